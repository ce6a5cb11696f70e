using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data
{
	/// <summary>
	/// Describes how a chart reads its data.
	/// </summary>
	public class DataAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// Starts false, so a new data appearance is not marked for reading until a setting changes
		/// or SetDirty is called.
		/// </summary>
		private bool dirty = false;
		private bool swapRowsAndColumns = false;

		/// <summary>
		/// Constructor for DataAppearance.
		/// </summary>
		public DataAppearance(IChartComponent component)
			: base(component)
		{ }

		/// <summary>
		/// Whether the rows of the data are read as series instead of the columns.
		/// </summary>
		public bool SwapRowsAndColumns
		{
			get
			{
				return this.swapRowsAndColumns;
			}
			set
			{
				this.swapRowsAndColumns = value;
				// The flag is set before the chart is told, so the chart already sees it during
				// UpdateAll. dataChanged stays false.
				this.SetDirty(true);
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Marks this data appearance as changed (true), so that the chart reads it again, or as read (false).
		/// </summary>
		public void SetDirty(bool dirty)
		{
			this.dirty = dirty;
		}

		/// <summary>
		/// Returns true when the chart must read this data appearance again.
		/// </summary>
		public bool GetDirty()
		{
			return this.dirty;
		}

		/// <summary>
		/// Used to determine whether or not the object needs to be persisted.
		/// </summary>
		public override bool ShouldSerialize()
		{
			// Only SwapRowsAndColumns is persisted. The dirty flag is runtime state.
			return this.swapRowsAndColumns;
		}
	}
}
