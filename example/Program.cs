/*
 * Drives a column-line appearance and a composite appearance through a few changes and prints the
 * results. PrintingChart writes out every UpdateAll that reaches it, so the console shows which
 * steps notify the chart. Print shows the part settings and ShouldSerialize after each step.
 */
using System;
using System.Collections;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Resources.Appearance;

namespace Example
{
	// A stand-in for the chart control (the renderer, which is not part of this library): it prints each UpdateAll it gets.
	class PrintingChart : IChartComponent
	{
		public void UpdateAll(bool dataChanged, bool invalidate)
		{
			Console.WriteLine("  chart: UpdateAll(dataChanged: {0}, invalidate: {1})", dataChanged, invalidate);
		}
	}

	class Program
	{
		static void Main()
		{
			var appearance = new ColumnLineChartAppearance(new PrintingChart());
			Print("new column-line appearance", appearance);

			Console.WriteLine("Line.Thickness = 4");
			appearance.Line.Thickness = 4;
			Console.WriteLine("Column.ColumnSpacing = 3");
			appearance.Column.ColumnSpacing = 3;
			Print("after the changes", appearance);

			Console.WriteLine("Line = null");
			// Print below still reads Line.Thickness, because the tests expect a null assignment
			// to leave a default line part with thickness 2 in place.
			appearance.Line = null;
			Print("after Line = null", appearance);

			Console.WriteLine("ResetColumn()");
			appearance.ResetColumn();
			Print("after ResetColumn", appearance);

			var composite = new CompositeChartAppearance(new PrintingChart());
			((IList)composite.ChartLayers).Add("layer");
			// The tests expect one item in any composite collection to make ShouldSerialize return
			// true, and Reset to clear it again.
			Console.WriteLine("composite with one layer: ShouldSerialize {0}", composite.ShouldSerialize());
			composite.Reset();
			Console.WriteLine("composite after Reset: ShouldSerialize {0}", composite.ShouldSerialize());
		}

		static void Print(string step, ColumnLineChartAppearance appearance)
		{
			Console.WriteLine("{0}: Column.SeriesSpacing {1}, Column.ColumnSpacing {2}, Line.Thickness {3}, ShouldSerialize {4}",
				step, appearance.Column.SeriesSpacing, appearance.Column.ColumnSpacing, appearance.Line.Thickness, appearance.ShouldSerialize());
		}
	}
}
