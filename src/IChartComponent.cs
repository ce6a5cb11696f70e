namespace Infragistics.UltraChart.Core
{
	/// <summary>
	/// The chart control that owns the appearances. The chart control implements it and hands it in.
	/// </summary>
	public interface IChartComponent
	{
		/// <summary>
		/// Tells the chart that a setting changed.
		/// </summary>
		/// <param name="dataChanged">True if the chart's data must be read again.</param>
		/// <param name="invalidate">True if the chart must be drawn again.</param>
		void UpdateAll(bool dataChanged, bool invalidate);
	}
}
