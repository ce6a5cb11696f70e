using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance settings for a line chart.
	/// </summary>
	public class LineChartAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// Each default must match its Reset method and the test in ShouldSerialize.
		/// </summary>
		private DashStyle drawStyle = DashStyle.Solid;
		private LineCap startStyle = LineCap.Flat;
		private LineCap endStyle = LineCap.Flat;
		/// <summary>
		/// Anchors are on by default, so turning them off is what gets persisted.
		/// </summary>
		private bool midPointAnchors = true;
		/// <summary>
		/// Lines default to InterpolateSimple, while columns default to Zero.
		/// </summary>
		private NullHandling nullHandling = NullHandling.InterpolateSimple;
		/// <summary>
		/// No range is checked, so zero or negative thickness is stored as given.
		/// </summary>
		private int thickness = 2;

		/// <summary>
		/// Constructor for LineChartAppearance.
		/// </summary>
		public LineChartAppearance(IChartComponent component)
			: base(component)
		{ }

		/// <summary>
		/// Dash style of the lines.
		/// </summary>
		public DashStyle DrawStyle
		{
			get
			{
				return this.drawStyle;
			}
			set
			{
				this.drawStyle = value;
				// Style changes only redraw. The data is not read again.
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Cap at the start of the lines.
		/// </summary>
		public LineCap StartStyle
		{
			get
			{
				return this.startStyle;
			}
			set
			{
				this.startStyle = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Cap at the end of the lines.
		/// </summary>
		public LineCap EndStyle
		{
			get
			{
				return this.endStyle;
			}
			set
			{
				this.endStyle = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Whether an anchor is drawn at each data point.
		/// </summary>
		public bool MidPointAnchors
		{
			get
			{
				return this.midPointAnchors;
			}
			set
			{
				this.midPointAnchors = value;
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
		/// Thickness of the lines in pixels.
		/// </summary>
		public int Thickness
		{
			get
			{
				return this.thickness;
			}
			set
			{
				this.thickness = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Resets DrawStyle to Solid.
		/// </summary>
		public void ResetDrawStyle()
		{
			// Resets use the setters, so each one sends one UpdateAll to the chart.
			this.DrawStyle = DashStyle.Solid;
		}

		/// <summary>
		/// Resets StartStyle to Flat.
		/// </summary>
		public void ResetStartStyle()
		{
			this.StartStyle = LineCap.Flat;
		}

		/// <summary>
		/// Resets EndStyle to Flat.
		/// </summary>
		public void ResetEndStyle()
		{
			this.EndStyle = LineCap.Flat;
		}

		/// <summary>
		/// Resets MidPointAnchors to true.
		/// </summary>
		public void ResetMidPointAnchors()
		{
			this.MidPointAnchors = true;
		}

		/// <summary>
		/// Resets NullHandling to InterpolateSimple.
		/// </summary>
		public void ResetNullHandling()
		{
			this.NullHandling = NullHandling.InterpolateSimple;
		}

		/// <summary>
		/// Resets Thickness to 2.
		/// </summary>
		public void ResetThickness()
		{
			this.Thickness = 2;
		}

		/// <summary>
		/// Used to determine whether or not the object needs to be persisted.
		/// </summary>
		public override bool ShouldSerialize()
		{
			// Persisted if any one of the six values differs from its default. For example,
			// Thickness 4 alone, or MidPointAnchors false alone, makes this true.
			return this.drawStyle != DashStyle.Solid || this.startStyle != LineCap.Flat || this.endStyle != LineCap.Flat
				|| !this.midPointAnchors || this.nullHandling != NullHandling.InterpolateSimple || this.thickness != 2;
		}
	}
}
