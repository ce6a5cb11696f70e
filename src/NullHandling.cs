namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// How a chart draws a missing (null) value.
	/// </summary>
	public enum NullHandling
	{
		/// <summary>
		/// The value is drawn as zero.
		/// </summary>
		Zero,
		/// <summary>
		/// The value is not drawn.
		/// </summary>
		DontPlot,
		/// <summary>
		/// The value is drawn between its neighbours.
		/// </summary>
		InterpolateSimple
	}
}
