#region Using directives
using System;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI;

using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Shared;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;
#endregion //Using directives
namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance settings for a composite chart.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CompositeChartAppearance : ChartTypeAppearance
	{
		#region fields

		#region chart data

		/// <summary>
		/// This null is always replaced in the constructor, so Series is never null after
		/// construction.
		/// </summary>
		private Infragistics.UltraChart.Data.Series.SeriesCollection _Series = null;
		
		#endregion //chart data

		private Infragistics.UltraChart.Core.Layers.ChartLayerCollection _ChartLayers;
		private ChartAreaCollection _ChartAreas;
		private CompositeLegendCollection _Legends;

		#endregion //fields

		#region constructor
		public CompositeChartAppearance() : this(null)
		{ }


		/// <summary>
		/// All four collections are built with the same component. That component is null when the
		/// parameterless constructor is used, and SetComponent rebinds them later.
		/// </summary>
		public CompositeChartAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
			
			this._Series = new Infragistics.UltraChart.Data.Series.SeriesCollection(chartComponent);

			this._ChartLayers = new Infragistics.UltraChart.Core.Layers.ChartLayerCollection(chartComponent);
			this._ChartAreas = new ChartAreaCollection(chartComponent);
			this._Legends = new CompositeLegendCollection(chartComponent);
		}
		
		#endregion //constructor
	
		#region chart data properties

		/// <summary>
		/// A collection of Series object.  Used with this class.
		/// </summary>
		
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesCollectionEditor, Midenix.WebUI.UltraChart.v9.1.Design, Version=9.1.20091.1015, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true), LocalizedDescription("SR_20053_4")]
		public Infragistics.UltraChart.Data.Series.SeriesCollection Series
		{
			// There is no setter, so this collection instance lasts as long as this object.
			// Serialization with Content visibility fills it in place instead of assigning a new
			// one.
			get
			{
				return this._Series;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeSeries()
		{
			// An empty collection is not persisted. Only a collection with at least one series is
			// written out.
			return Series.Count > 0;
		}

		/// <summary>
		/// Resets the Series attribute.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeries()
		{
			Series.Clear();
		}

		#endregion //chart data properties
		#region SetComponent
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetComponent(IChartComponent component)
		{
			// The base is bound first, then each collection, so that series, layers, areas and
			// legends all point to the same component.
			base.SetComponent (component);

			this.Series.SetComponent(component);

			this.ChartLayers.SetComponent(component);
			this.ChartAreas.SetComponent(component);
			Legends.SetComponent(component);
		}
		#endregion //SetComponent
		#region chart data new styles
		/// <summary>
		/// A Collection of Layer that are used to construct a composite chart.
		/// </summary>
		
		[Editor("Infragistics.UltraChart.Resources.Editor.ChartLayerCollectionEditor, Midenix.WebUI.UltraChart.v9.1.Design, Version=9.1.20091.1015, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedDescription("SR_20053_6"), PersistenceMode(PersistenceMode.InnerProperty)]

		public Infragistics.UltraChart.Core.Layers.ChartLayerCollection ChartLayers
		{
			get
			{
				return this._ChartLayers;
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the ChartLayers member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartLayers()
		{
			// This follows the same rule as Series: persisted only when at least one layer exists.
			return this.ChartLayers.Count > 0;
		}

		/// <summary>
		/// Resets the contained ChartLayers collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartLayers()
		{
			this.ChartLayers.Clear();
		}

		/// <summary>
		/// Gets the object that specifies various settings for how chart areas are rendered in the current instance of the ChartArea class.
		/// </summary>
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedDescription("SR_20053_7"), PersistenceMode(PersistenceMode.InnerProperty)]
		public ChartAreaCollection ChartAreas
		{
			get
			{
				return this._ChartAreas;
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the ChartAreas member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartAreas()
		{
			return this.ChartAreas.Count > 0;
		}

		/// <summary>
		/// Resets the contained ChartArea collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartAreas()
		{
			this.ChartAreas.Clear();
		}

		/// <summary>
		/// Gets the object that specifies various settings for how legends are rendered in the current instance of the Legend class.
		/// </summary>
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedDescription("SR_20053_8"), PersistenceMode(PersistenceMode.InnerProperty)]
		public CompositeLegendCollection Legends
		{
			get
			{
				return this._Legends;
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the Legends member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLegends()
		{
			return this.Legends.Count > 0;
		}

		/// <summary>
		/// Resets the contained Legend collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLegends()
		{
			this.Legends.Clear();
		}
		#endregion //chart data new styles
		#region Serialization methods
		/// <summary>
		/// Used to determine if any objects need to be persisted (serialized).
		/// </summary>
		/// <returns>Returns true if anything within the object requires persistence.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ShouldSerialize()
		{
			// Returns true as soon as any of the four collections is non-empty. It returns false
			// only when all four are empty.
			return this.ShouldSerializeChartAreas() || this.ShouldSerializeChartLayers() || this.ShouldSerializeLegends() || this.ShouldSerializeSeries();
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Reset()
		{
			// Each collection is cleared in place. The instances stay the same because none of the
			// properties has a setter.
			this.ResetChartAreas();
			this.ResetChartLayers();
			this.ResetLegends();
			this.ResetSeries();
		}
		#endregion //Serialization methods
	}
}
