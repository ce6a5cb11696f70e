using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI;
using System.Xml.Serialization;
using Infragistics.UltraChart.Shared;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance settings for a combined column and line chart.
	/// </summary>
	public class ColumnLineChartAppearance : ChartTypeAppearance
	{
		private ColumnChartAppearance columnAppearance;
		private LineChartAppearance lineAppearance;
		private DataAppearance dataAppearanceColumn;
		private DataAppearance dataAppearanceLine;
		
		/// <summary>
		/// Constructor for ColumnLineChartAppearance.
		/// </summary>
		public ColumnLineChartAppearance()
			: this(null)
		{ }

		/// <summary>
		/// Constructor for ColumnLineChartAppearance.
		/// </summary>
		public ColumnLineChartAppearance(IChartComponent component)
			:base(component)
		{
			columnAppearance = new ColumnChartAppearance(component);
			// Updates are suppressed while SeriesSpacing is set to 0, so building this object does
			// not start a refresh. The earlier no-update state is restored instead of set to
			// false, which keeps any suppression already in force.
			bool bPreviousNoUpdate = columnAppearance.GetNoUpdate();
			columnAppearance.SetNoUpdate(true);
			columnAppearance.SeriesSpacing = 0;	//Inverted to turn off doubling
			columnAppearance.SetNoUpdate(bPreviousNoUpdate);
			
			lineAppearance = new LineChartAppearance(component);

			dataAppearanceColumn = new DataAppearance(component);
			dataAppearanceLine = new DataAppearance(component);
		}

		#region Line Appearance

		/// <summary>
		/// Appearance attributes for the lines in the Column Line.
		/// </summary>
		[LocalizedDescription("Win_SR_17")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), LocalizedCategory("Win_SR_1"), TypeConverter(typeof(ExpandableObjectConverter))]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		public LineChartAppearance Line
		{
			get
			{
				return lineAppearance;
			}
			set
			{
				// A null Line is replaced with a new appearance for the same component. Because of
				// this the field is never null, and ShouldSerializeLine, ResetLine and
				// ShouldSerialize can use it without a check.
				if (value == null)
				{
					//Shouldn't allow Line to be set to null.  Need to have something to set to.
					value = new LineChartAppearance(component);
				}
				this.lineAppearance = value;
				// The assigned appearance may have been built for another component. It is rebound
				// to this chart's component before UpdateAll runs.
				this.lineAppearance.SetComponent(component);
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the Line member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLine()
		{
			return this.lineAppearance.ShouldSerialize();
		}

		/// <summary>
		/// Resets the contained line appearance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLine()
		{
			// The existing instance is reset one property at a time, not replaced. Any reference
			// held elsewhere still points to the same object, and no UpdateAll is called here.
			this.lineAppearance.ResetDrawStyle();
			this.lineAppearance.ResetEndStyle();
			this.lineAppearance.ResetMidPointAnchors();
			this.lineAppearance.ResetNullHandling();
			this.lineAppearance.ResetStartStyle();
			this.lineAppearance.ResetThickness();
		}
		#endregion //Line Appearance

		#region Column Appearance

		/// <summary>
		/// Property that holds all of the attributes to be used by the column chart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("Win_SR_1"), TypeConverter(typeof(ExpandableObjectConverter)), NotifyParentProperty(true), LocalizedDescription("Web_SR_21"), PersistenceMode(PersistenceMode.InnerProperty)]
		public ColumnChartAppearance Column
		{
			get
			{
				return this.columnAppearance;
			}
			set
			{
				// Replacing null repeats the constructor's setup, including SeriesSpacing 0 with
				// updates suppressed. A non-null value is taken as given and keeps its own
				// SeriesSpacing.
				if (value == null)
				{
					//Shouldn't allow Column to be set to null.  Need to have something to set to.
					this.columnAppearance = new ColumnChartAppearance(component);
					bool bPreviousNoUpdate = columnAppearance.GetNoUpdate();
					columnAppearance.SetNoUpdate(true);
					columnAppearance.SeriesSpacing = 0;	//Inverted to turn off doubling
					columnAppearance.SetNoUpdate(bPreviousNoUpdate);
				}
				else
				{
					this.columnAppearance = value;
					this.columnAppearance.SetComponent(component);
				}
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the Column member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumn()
		{
			return this.columnAppearance.ShouldSerialize();
		}

		/// <summary>
		/// Resets the contained column appearance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumn()
		{
			// Only these three properties are reset, on the same instance, and no update is
			// triggered.
			this.columnAppearance.ResetColumnSpacing();
			this.columnAppearance.ResetNullHandling();
			this.columnAppearance.ResetSeriesSpacing();
		}

		#endregion //Column Appearance

		#region ColumnData

		/// <summary>
		/// DataAppearance to be used to describe the columns data (when the chart type is column chart).
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("Win_SR_1"), TypeConverter(typeof(ExpandableObjectConverter)), NotifyParentProperty(true), LocalizedDescription("Win_SR_13"), PersistenceMode(PersistenceMode.InnerProperty)]
		public DataAppearance ColumnData
		{
			get
			{
				return dataAppearanceColumn;
			}
			set
			{
				if (value == null)
				{
					value = new DataAppearance(component);
				}
				this.dataAppearanceColumn = value;
				this.dataAppearanceColumn.SetComponent(component);
				// The new appearance is marked dirty on every assignment. This includes the new
				// instance created for null, which is the path ResetColumnData takes.
				this.dataAppearanceColumn.SetDirty(true);
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the ColumnData member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnData()
		{
			return dataAppearanceColumn.ShouldSerialize();
		}

		/// <summary>
		/// Resets the contained ColumnData appearance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnData()
		{
			// The reset goes through the setter, so the new DataAppearance is also rebound, marked
			// dirty and followed by UpdateAll.
			this.ColumnData = null;
		}
		
		#endregion //ColumnData

		#region LineData

		/// <summary>
		/// DataAppearance to be used to describe the lines data.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("Win_SR_1"), TypeConverter(typeof(ExpandableObjectConverter)), NotifyParentProperty(true), LocalizedDescription("Win_SR_13"), PersistenceMode(PersistenceMode.InnerProperty)]
		public DataAppearance LineData
		{
			get
			{
				return dataAppearanceLine;
			}
			set
			{
				if (value == null)
				{
					value = new DataAppearance(component);
				}
				this.dataAppearanceLine = value;
				this.dataAppearanceLine.SetComponent(component);
				this.dataAppearanceLine.SetDirty(true);
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns a flag to indicate whether the LineData member should be persisted. This should not be used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineData()
		{
			return dataAppearanceLine.ShouldSerialize();
		}

		/// <summary>
		/// Resets the contained LineData appearance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineData()
		{
			// The reset goes through the setter, like ResetColumnData, and gets the same rebind,
			// dirty flag and update.
			this.LineData = null;
		}
		#endregion //LineData


		#region SetComponent

		/// <summary>
		/// Sets the component to the specified component
		/// </summary>
		/// <param name="component">An IChartComponent object</param>
		public override void SetComponent(IChartComponent component)
		{
			// The base is bound first, then each nested appearance, so that all four share the
			// same component.
			base.SetComponent(component);
			if (Column != null)
				Column.SetComponent(component);

			if (ColumnData != null)
				ColumnData.SetComponent(component);

			if (Line != null)
				Line.SetComponent(component);

			if (LineData != null)
				LineData.SetComponent(component);
		}

		#endregion

		#region ShouldSerialize
		/// <summary>
		/// Used to determine whether or not the object needs to be persisted.
		/// </summary>
		/// <returns>True if anything in the object needs to be persisted.  False if nothing in the object needs to be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool ShouldSerialize()
		{
			// Short-circuit OR: if any one of the four nested members needs persisting, the whole
			// appearance is persisted.
			return this.columnAppearance.ShouldSerialize() || this.lineAppearance.ShouldSerialize() || this.dataAppearanceColumn.ShouldSerialize() || this.dataAppearanceLine.ShouldSerialize();
		}

		#endregion
	}
}
