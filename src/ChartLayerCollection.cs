using System.Collections;
using Infragistics.UltraChart.Core;

namespace Infragistics.UltraChart.Core.Layers
{
	/// <summary>
	/// The layers that make up a composite chart.
	/// </summary>
	public class ChartLayerCollection : CollectionBase
	{
		/// <summary>
		/// The chart component that owns this collection.
		/// </summary>
		protected IChartComponent component;

		/// <summary>
		/// Constructor for ChartLayerCollection.
		/// </summary>
		public ChartLayerCollection(IChartComponent component)
		{
			// Null is accepted. The component is only stored here and never called.
			this.component = component;
		}

		/// <summary>
		/// Sets the component to the specified component
		/// </summary>
		/// <param name="component">An IChartComponent object</param>
		public void SetComponent(IChartComponent component)
		{
			// Only the owner changes. The layers already in the collection are kept.
			this.component = component;
		}
	}
}
