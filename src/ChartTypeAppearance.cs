using Infragistics.UltraChart.Core;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Base class of the appearance settings that belong to a chart component.
	/// </summary>
	public abstract class ChartTypeAppearance
	{
		/// <summary>
		/// The chart component that owns this appearance.
		/// </summary>
		protected IChartComponent component;
		/// <summary>
		/// Starts false, so a new appearance reports every change at once.
		/// </summary>
		private bool noUpdate = false;

		/// <summary>
		/// Constructor for ChartTypeAppearance.
		/// </summary>
		protected ChartTypeAppearance(IChartComponent component)
		{
			this.component = component;
		}

		/// <summary>
		/// Sets the component to the specified component
		/// </summary>
		/// <param name="component">An IChartComponent object</param>
		public virtual void SetComponent(IChartComponent component)
		{
			// Later changes go only to the new component. The old one is not told anything.
			this.component = component;
		}

		/// <summary>
		/// Used to determine whether or not the object needs to be persisted.
		/// </summary>
		public abstract bool ShouldSerialize();

		/// <summary>
		/// Returns true while changes are not passed on to the component.
		/// </summary>
		public bool GetNoUpdate()
		{
			return this.noUpdate;
		}

		/// <summary>
		/// Turns the passing on of changes to the component off (true) or on (false).
		/// </summary>
		public void SetNoUpdate(bool noUpdate)
		{
			// Changes made while updates are off are not reported later, not even when updates are
			// turned on again.
			this.noUpdate = noUpdate;
		}

		/// <summary>
		/// Passes a change on to the component, unless updates are turned off or there is no component.
		/// </summary>
		protected void UpdateAll(bool dataChanged, bool invalidate)
		{
			// An appearance built with a null component still stores its settings. They are just
			// not reported.
			if (!this.noUpdate && this.component != null)
			{
				this.component.UpdateAll(dataChanged, invalidate);
			}
		}
	}
}
