/*
 * Shows one bar series whose axes carry CustomLabels text items at fixed axis values instead of
 * numeric scale labels. OnLoad feeds four points so that each bar lands on a labelled argument.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// CustomLabels put arbitrary strings on the axes: seasons at the arguments and words at values of AxisY.
	/// </summary>
	public class CustomLabelsExample : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public CustomLabelsExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.CustomLabels"" id=""8"" Dock=""Outside"" Name=""CustomLabelsX"" Distance=""22.5""><Labels type=""GarteTo.Instrumentation.Model.TextItemCollection"" id=""9""><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""10"" Text=""Winter"" Value=""0"" /><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""11"" Text=""Spring"" Value=""1"" /><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""12"" Text=""Summer"" Value=""2"" /><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""13"" Text=""Autumn"" Value=""3"" /></Labels></Item></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""14"" Name=""AxisY"" Direction=""Y"" MinValue=""0"" MaxValue=""30""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""15""><Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLines1"" Step=""10"" /><Item type=""GarteTo.Instrumentation.Model.CustomLabels"" id=""17"" Dock=""Outside"" Name=""CustomLabelsY"" Distance=""-31""><Labels type=""GarteTo.Instrumentation.Model.TextItemCollection"" id=""18""><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""19"" Text=""Cold"" Value=""5"" /><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""20"" Text=""Mild"" Value=""15"" /><Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""21"" Text=""Hot"" Value=""25"" /></Labels></Item></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""22"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><View type=""GarteTo.Charts.BarSeriesView"" id=""23"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""24""><Item type=""GarteTo.Charts.ValueLabels"" id=""25"" Distance=""10"" Name=""ValueLabels1"" /></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""26"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""27""><Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""29"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""30"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Custom Labels"" Alignment=""Center"" /></Elements></Item></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// CustomLabelsExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "CustomLabelsExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opens the chart designer on this viewer's chart.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// The X values run from 0 to values.Length - 1, so the four values here fall on arguments
		/// 0 to 3, which match the Values of the Winter to Autumn text items. An empty array gives
		/// an empty list.
		/// </summary>
		private IEnumerable GetData(double[] values)
		{
			ArrayList result = new ArrayList();
			// Each index becomes the point's X, which the series binds as its argument.
			for (int i = 0; i < values.Length; i++)
				result.Add(new Point(i, values[i]));
			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			// AxisY is fixed at 0 to 30 in ChartStream, so the values 2, 14, 26 and 12 all lie in
			// range, around the Cold (5), Mild (15) and Hot (25) labels.
			base.OnLoad(e);

			// "Points1" is the DataSource name of the series in ChartStream.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 2, 14, 26, 12 }), "Points1"));
			// Reload after adding the sources so the chart rebinds to them.
			this.chartViewer1.Reload();
		}
	}
}
