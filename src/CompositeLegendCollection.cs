using System.Collections;
using Infragistics.UltraChart.Core;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The legends of a composite chart.
	/// </summary>
	public class CompositeLegendCollection : CollectionBase
	{
		/// <summary>
		/// The chart component that owns this collection.
		/// </summary>
		protected IChartComponent component;

		/// <summary>
		/// Constructor for CompositeLegendCollection.
		/// </summary>
		public CompositeLegendCollection(IChartComponent component)
		{
			// Null is accepted here. The legends only keep the component and never call it.
			this.component = component;
		}

		/// <summary>
		/// Sets the component to the specified component
		/// </summary>
		/// <param name="component">An IChartComponent object</param>
		public void SetComponent(IChartComponent component)
		{
			// Moves the legends to another owner. Items already added are kept.
			this.component = component;
		}
	}
}
