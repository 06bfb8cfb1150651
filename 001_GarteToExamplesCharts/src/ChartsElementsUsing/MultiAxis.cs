/*
 * Plots temperatures as a line and rainfall as bars against two Y axes in one chart area. In
 * ChartStream, each series' ValueAxis holds the element id of its axis (9 for AxisY, 14 for
 * AxisY2), and AxisY2 has a CrossValue of 100%. OnLoad supplies the two point lists under Points1
 * and Points2 and then reloads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Two value axes of the same direction: Series1 is read on AxisY, Series2 on AxisY2 (its ValueAxis).
	/// </summary>
	public class MultiAxis : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public MultiAxis()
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
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Dock=""Outside"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""8"" Name=""ScaleLabels1"" Dock=""Outside"" Distance=""22.5"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""9"" Name=""AxisY"" Direction=""Y""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""11"" Name=""ScaleLabels2"" Dock=""Outside"" Distance=""-31"" Step=""2"" /><Item type=""GarteTo.Charts.GridLines"" id=""12"" Name=""GridLines1"" Step=""2"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""13"" Name=""ScaleTitle1"" Text=""Temperature, C"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""14"" Name=""AxisY2"" Direction=""Y"" CrossValue=""100%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""15""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""16"" Name=""ScaleLabels3"" Dock=""Outside"" Distance=""-31"" Step=""2"" /><Item type=""GarteTo.Charts.GridLines"" id=""17"" Name=""GridLines2"" Step=""2"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""18"" Name=""ScaleTitle2"" Text=""Rainfall, mm"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""19"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1"" ValueAxis=""9""><View type=""GarteTo.Charts.LineSeriesView"" id=""20"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""21""></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""22"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""23""><Item type=""GarteTo.Charts.SeriesBinding"" id=""24"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""25"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Series"" id=""26"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points2"" ValueAxis=""14""><View type=""GarteTo.Charts.BarSeriesView"" id=""27"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""28""></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""29"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""30""><Item type=""GarteTo.Charts.SeriesBinding"" id=""31"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""32"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""33"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Multi Axis"" Alignment=""Center"" /><Item type=""GarteTo.Charts.Legend"" id=""34"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" /></Elements></Item></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiAxis
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiAxis";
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
		/// Both series get their X values 0 to 5 from this index mapping, so the line point and the
		/// bar at the same index share an argument. For example, { -5, -3, 4 } gives (0, -5), (1,
		/// -3) and (2, 4).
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
			base.OnLoad(e);

			// Temperatures go to Series1 (AxisY), rainfall to Series2 (AxisY2), by their DataSource names.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { -5, -3, 4, 11, 17, 21 }), "Points1"));
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 40, 35, 45, 50, 70, 85 }), "Points2"));
			// Reload after adding the sources so the chart rebinds to them.
			this.chartViewer1.Reload();
		}
	}
}
