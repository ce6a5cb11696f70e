using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance settings for a column chart.
	/// </summary>
	public class ColumnChartAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// These defaults must match the Reset methods and ShouldSerialize below. Change all three
		/// places together.
		/// </summary>
		private int columnSpacing = 0;
		private int seriesSpacing = 1;
		private NullHandling nullHandling = NullHandling.Zero;

		/// <summary>
		/// Constructor for ColumnChartAppearance.
		/// </summary>
		public ColumnChartAppearance(IChartComponent component)
			: base(component)
		{ }

		/// <summary>
		/// Space between the columns of one group.
		/// </summary>
		public int ColumnSpacing
		{
			get
			{
				return this.columnSpacing;
			}
			set
			{
				this.columnSpacing = value;
				// Every setter redraws without reading the data again, and it does so even when
				// the value did not change.
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Space between the groups of columns.
		/// </summary>
		public int SeriesSpacing
		{
			get
			{
				return this.seriesSpacing;
			}
			set
			{
				this.seriesSpacing = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// How a missing value is drawn.
		/// </summary>
		public NullHandling NullHandling
		{
			get
			{
				return this.nullHandling;
			}
			set
			{
				this.nullHandling = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Resets ColumnSpacing to 0.
		/// </summary>
		public void ResetColumnSpacing()
		{
			// Goes through the property, so a reset also sends one update to the chart.
			this.ColumnSpacing = 0;
		}

		/// <summary>
		/// Resets SeriesSpacing to 1.
		/// </summary>
		public void ResetSeriesSpacing()
		{
			this.SeriesSpacing = 1;
		}

		/// <summary>
		/// Resets NullHandling to Zero.
		/// </summary>
		public void ResetNullHandling()
		{
			this.NullHandling = NullHandling.Zero;
		}

		/// <summary>
		/// Used to determine whether or not the object needs to be persisted.
		/// </summary>
		public override bool ShouldSerialize()
		{
			// True as soon as any value differs from its default. For example, ColumnSpacing 3
			// alone makes this true, while SeriesSpacing 1 is not persisted.
			return this.columnSpacing != 0 || this.seriesSpacing != 1 || this.nullHandling != NullHandling.Zero;
		}
	}
}
