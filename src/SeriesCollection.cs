using System.Collections;
using Infragistics.UltraChart.Core;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// The series of a composite chart.
	/// </summary>
	public class SeriesCollection : CollectionBase
	{
		/// <summary>
		/// The chart component that owns this collection.
		/// </summary>
		protected IChartComponent component;

		/// <summary>
		/// Constructor for SeriesCollection.
		/// </summary>
		public SeriesCollection(IChartComponent component)
		{
			// Null is accepted. The series collection only stores the component and never calls
			// it.
			this.component = component;
		}

		/// <summary>
		/// Sets the component to the specified component
		/// </summary>
		/// <param name="component">An IChartComponent object</param>
		public void SetComponent(IChartComponent component)
		{
			// Moves the series to another owner. The series already added stay.
			this.component = component;
		}
	}
}
