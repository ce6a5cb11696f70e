/*
 * xUnit tests for the column-line and composite appearances. They check that parts assigned or set
 * to null are kept or replaced and reach the owning chart, and that resets restore defaults that
 * are not persisted. They also check that ShouldSerialize follows every part, that SetComponent
 * moves notifications to a new chart, and that property texts come from the string resource. Chart
 * counts UpdateAll calls so each test can assert how many notifications a step sends.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Xunit;

namespace Infragistics.UltraChart.Tests
{
	public class AppearanceTests
	{
		// Records the UpdateAll calls that the chart control gets.
		private class Chart : IChartComponent
		{
			public int Updates;

			public void UpdateAll(bool dataChanged, bool invalidate)
			{
				this.Updates++;
			}
		}

		[Fact]
		public void PartsAreKeptReplacedAndReachTheChart()
		{
			var chart = new Chart();
			var appearance = new ColumnLineChartAppearance(chart);
			var line = new LineChartAppearance(null);
			appearance.Line = line;
			Assert.Same(line, appearance.Line);
			// Zeroed after the assignment so only the Thickness setter is counted. One update
			// shows that the line, built with no component, now reports to this chart.
			chart.Updates = 0;
			line.Thickness = 5;
			Assert.Equal(1, chart.Updates);

			appearance.Line = null;
			// A null assignment leaves a fresh line part with the LineChartAppearance default
			// thickness of 2.
			Assert.Equal(2, appearance.Line.Thickness);
			chart.Updates = 0;
			appearance.Column = null;
			// The column part put in place for null has SeriesSpacing 0, not the
			// ColumnChartAppearance default of 1, and its setup sends exactly one update.
			Assert.Equal(0, appearance.Column.SeriesSpacing);
			Assert.Equal(1, chart.Updates);

			var data = new DataAppearance(null);
			appearance.ColumnData = data;
			Assert.Same(data, appearance.ColumnData);
			// Assigning a data part marks it dirty so the chart reads it again; a null LineData
			// likewise yields a new dirty part.
			Assert.True(data.GetDirty());
			appearance.LineData = null;
			Assert.True(appearance.LineData.GetDirty());
		}

		[Fact]
		public void ResetsRestoreTheDefaults()
		{
			var appearance = new ColumnLineChartAppearance(new Chart());
			appearance.Line.Thickness = 7;
			appearance.Line.DrawStyle = DashStyle.Dot;
			appearance.Line.MidPointAnchors = false;
			appearance.Column.ColumnSpacing = 3;
			appearance.Column.NullHandling = NullHandling.DontPlot;
			// Kept to show that the data resets build new parts instead of clearing the old ones.
			var columnData = appearance.ColumnData;
			var lineData = appearance.LineData;

			appearance.ResetLine();
			appearance.ResetColumn();
			appearance.ResetColumnData();
			appearance.ResetLineData();

			Assert.False(appearance.Line.ShouldSerialize());
			Assert.False(appearance.Column.ShouldSerialize());
			Assert.Equal(1, appearance.Column.SeriesSpacing);
			Assert.NotSame(columnData, appearance.ColumnData);
			Assert.NotSame(lineData, appearance.LineData);
			Assert.True(appearance.ColumnData.GetDirty() && appearance.LineData.GetDirty());
		}

		[Fact]
		public void ShouldSerializeFollowsEachPart()
		{
			// A new appearance already persists, and ResetColumn alone clears that. Each later
			// step changes one part and resets it before the next, so each part is seen on its
			// own.
			var appearance = new ColumnLineChartAppearance();
			Assert.True(appearance.ShouldSerialize());
			appearance.ResetColumn();
			Assert.False(appearance.ShouldSerialize());

			appearance.Line.EndStyle = LineCap.Round;
			Assert.True(appearance.ShouldSerialize());
			appearance.ResetLine();
			appearance.LineData.SwapRowsAndColumns = true;
			Assert.True(appearance.ShouldSerialize());
			appearance.ResetLineData();
			appearance.ColumnData.SwapRowsAndColumns = true;
			Assert.True(appearance.ShouldSerialize());
			appearance.ResetColumnData();
			appearance.Column.SeriesSpacing = 4;
			Assert.True(appearance.ShouldSerialize());
		}

		[Fact]
		public void SetComponentMovesThePartsToTheOtherChart()
		{
			var oldChart = new Chart();
			var newChart = new Chart();
			var appearance = new ColumnLineChartAppearance(oldChart);
			appearance.SetComponent(newChart);
			appearance.Column.ColumnSpacing = 2;
			appearance.Line.Thickness = 3;
			appearance.ColumnData.SwapRowsAndColumns = true;
			appearance.LineData.SwapRowsAndColumns = true;
			// Each of the four setters calls UpdateAll once, so 4 on the new chart and 0 on the
			// old one show that SetComponent sends nothing itself and hands the new chart to all
			// four parts.
			Assert.Equal(0, oldChart.Updates);
			Assert.Equal(4, newChart.Updates);
		}

		[Fact]
		public void CompositeCollectionsArePersistedUntilReset()
		{
			var appearance = new CompositeChartAppearance(new Chart());
			Assert.False(appearance.ShouldSerialize());
			IList[] collections = { appearance.Series, appearance.ChartLayers, appearance.ChartAreas, appearance.Legends };
			foreach (IList collection in collections)
			{
				// These collections add no validation, so CollectionBase accepts any object, and
				// one item in any collection is enough to persist.
				collection.Add(new object());
				Assert.True(appearance.ShouldSerialize());
				appearance.Reset();
				Assert.False(appearance.ShouldSerialize());
			}
			foreach (IList collection in collections)
			{
				collection.Add(new object());
			}
			appearance.ResetSeries();
			appearance.ResetChartLayers();
			appearance.ResetChartAreas();
			appearance.ResetLegends();
			Assert.False(appearance.ShouldSerialize());
		}

		[Fact]
		public void PropertyGridShowsTheResourceTexts()
		{
			// TypeDescriptor reads the localized description and category attributes, so these
			// texts come from the string resource in the library assembly.
			PropertyDescriptorCollection columnLine = TypeDescriptor.GetProperties(typeof(ColumnLineChartAppearance));
			Assert.Equal("Appearance attributes for the lines in the Column Line.", columnLine["Line"].Description);
			Assert.Equal("Property that holds all of the attributes to be used by the column chart.", columnLine["Column"].Description);
			Assert.Equal("DataAppearance to be used to describe the data of the columns or of the lines.", columnLine["ColumnData"].Description);
			Assert.Equal(columnLine["ColumnData"].Description, columnLine["LineData"].Description);
			foreach (string name in new[] { "Line", "Column", "ColumnData", "LineData" })
			{
				Assert.Equal("Column Line Chart", columnLine[name].Category);
			}
			PropertyDescriptorCollection composite = TypeDescriptor.GetProperties(typeof(CompositeChartAppearance));
			Assert.Equal("A collection of Series objects.", composite["Series"].Description);
			Assert.Equal("A Collection of Layer that are used to construct a composite chart.", composite["ChartLayers"].Description);
			Assert.Equal("Gets the object that specifies various settings for how chart areas are rendered.", composite["ChartAreas"].Description);
			Assert.Equal("Gets the object that specifies various settings for how legends are rendered.", composite["Legends"].Description);
		}
	}
}
