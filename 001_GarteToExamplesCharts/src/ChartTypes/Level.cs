/*
 * Shows a single series drawn with LevelSeriesView (AreaWidth 0.5 in ChartStream) over a discrete
 * AxisX. OnLoad registers six points under the source name the series expects and calls Reload so
 * the series binds to them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Level chart: one series shown as level bars.
	/// </summary>
	public class Level : BaseUserControl
	{
		private ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Level()
		{
			InitializeComponent();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose (disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Dock=""Outside"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""8"" Name=""ScaleLabels1"" Dock=""Outside"" Distance=""22.5"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""9"" Name=""AxisY"" Direction=""Y""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""11"" Name=""ScaleLabels2"" Dock=""Outside"" Distance=""-31"" Step=""2"" /><Item type=""GarteTo.Charts.GridLines"" id=""12"" Name=""GridLines1"" Step=""2"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""13"" Name=""ScaleTitle1"" Text=""Axis Y"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""14"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><View type=""GarteTo.Charts.LevelSeriesView"" id=""15"" AreaWidth=""0.5"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""16""><Item type=""GarteTo.Charts.ValueLabels"" id=""17"" Distance=""10"" Name=""ValueLabels1"" /></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""18"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""19""><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""21"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""22"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Level"" Alignment=""Center"" /></Elements></Item></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// Level
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Level";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region Chart Data

		IEnumerable GetDataForSeries1 ()
		{
			ArrayList arrayList = new ArrayList();
			// Each index i becomes the X argument and each level the Y value.
			double[] levels = new double[6] {3d, 7.5, 5, 9, 6, 8};
			// Six levels give the X values 0 to 5, one for each step of Ticks1 (Step 1) on the
			// discrete axis.
			for (int i=0; i<levels.Length; i++)
			{
				arrayList.Add(new Point(i, levels[i]));
			}
			return arrayList;
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// "Points1" is the DataSource name of the series in ChartStream.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			// Reload follows the Add so that the chart rebinds with Points1 present.
			chartViewer1.Reload();
		}
	}
}
