/*
 * Shows two bar series and lets the combo box restyle both at once. The chart layout comes from
 * the XML in ChartStream. On load, the combo box is filled, then two point lists are registered
 * under the names that the series' DataSource attributes expect, and Reload binds them. Changing
 * the selection looks each series up by name and sets the chosen ViewType on its bar view.
 */
namespace GarteTo.Examples.Charts.ChartTypes
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using GarteTo.Charts;
	using GarteTo.Charts.Windows.Forms;

	/// <summary>
	/// Bar chart of two series; the combo box sets the view type of both.
	/// </summary>
	public class Bar : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

		public Bar()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.viewTypes = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.viewTypes);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(560, 48);
			this.panel1.TabIndex = 5;
			// 
			// viewTypes
			// 
			this.viewTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.viewTypes.Location = new System.Drawing.Point(92, 12);
			this.viewTypes.Name = "viewTypes";
			this.viewTypes.Size = new System.Drawing.Size(212, 21);
			this.viewTypes.TabIndex = 1;
			this.viewTypes.SelectedIndexChanged += new System.EventHandler(this.viewTypes_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "View type:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Dock=""Outside"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""8"" Name=""ScaleLabels1"" Dock=""Outside"" Distance=""22.5"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""9"" Name=""AxisY"" Direction=""Y""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""11"" Name=""ScaleLabels2"" Dock=""Outside"" Distance=""-31"" Step=""2"" /><Item type=""GarteTo.Charts.GridLines"" id=""12"" Name=""GridLines1"" Step=""2"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""13"" Name=""ScaleTitle1"" Text=""Axis Y"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""14"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><View type=""GarteTo.Charts.BarSeriesView"" id=""15"" ViewType=""Bar"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""16""><Item type=""GarteTo.Charts.ValueLabels"" id=""17"" Distance=""10"" Name=""ValueLabels1"" /></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""18"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""19""><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""21"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Series"" id=""22"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points2""><View type=""GarteTo.Charts.BarSeriesView"" id=""23"" ViewType=""Bar"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""24""><Item type=""GarteTo.Charts.ValueLabels"" id=""25"" Distance=""10"" Name=""ValueLabels2"" /></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""26"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""27""><Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""29"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""30"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Bar"" Alignment=""Center"" /><Item type=""GarteTo.Charts.Legend"" id=""31"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" /></Elements></Item></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 368);
			this.chartViewer1.TabIndex = 0;
			// 
			// Bar
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "Bar";
			this.Size = new System.Drawing.Size(560, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region User code
		/// get a data for '1st' series
		private System.Collections.IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			// Six values give the points (0, 4) through (5, 3), and the index serves as the
			// argument on the discrete AxisX.
			double[] mas = { 4, 6, 9, 5.5, 7, 3 };
			for (int i=0; i<mas.Length; i++)
			{
				list.Add(new Point(i, mas[i]));
			}
			return list;
		}

		/// get a data for '2nd' series
		private System.Collections.IEnumerable GetDataForSeries2()
		{
			ArrayList list = new ArrayList();
			double[] mas = { 2, 5, 7, 8, 6.5, 4 };
			for (int i=0; i<mas.Length; i++)
			{
				list.Add(new Point(i, mas[i]));
			}
			return list;
		}

		/// fill viewTypes ComboBox
		private void FillViewTypes()
		{
			// The items are ViewType values rather than strings, so the handler can cast
			// SelectedItem straight back to ViewType.
			viewTypes.Items.Add(ViewType.Bar);
			viewTypes.Items.Add(ViewType.Bar3D);
			viewTypes.Items.Add(ViewType.Cylinder);
			viewTypes.Items.Add(ViewType.Ellipse3D);
			// Bar is the view both series carry in the chart stream; selecting it raises
			// SelectedIndexChanged, which sets it on them again.
			viewTypes.SelectedIndex = 0;
		}

		/// form load event handler
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			FillViewTypes();
			// Points1 and Points2 are the DataSource names of Series1 and Series2 in the chart stream.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			chartViewer1.Reload();
		}
		#endregion

		private void viewTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A series that is missing, or whose view is not a BarSeriesViewBase, is skipped, so
			// the other series is still updated.
			foreach (string name in new string[] { "Series1", "Series2" })
			{
				Series series = chartViewer1.Chart.GetByName(name) as Series;
				if (series != null && series.View is BarSeriesViewBase)
					(series.View as BarSeriesViewBase).ViewType = (ViewType)viewTypes.SelectedItem;
			}
		}
	}
}
