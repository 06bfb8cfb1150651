/*
 * A WinForms control that shows a bar chart of in-memory sales records. InitializeComponent builds
 * the viewer from a serialized chart whose series reads a data source named "Sales", taking Count
 * as values and getYear(Date) as arguments. OnLoad then registers GetData's list under that name
 * and reloads the viewer.
 */
namespace GarteTo.Examples.Charts.DataSources {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using GarteTo.Charts;
	using GarteTo.Charts.Windows.Forms;

	public class CustomBusinessObject : BaseUserControl {
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.ComponentModel.IContainer components;

		public CustomBusinessObject() {
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the container that owns both ChartDataSource components.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();

			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.SuspendLayout();

			chartDataSource.DataSourceName = "ChartDataSource";
			chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1287.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""925;643.75"" Dock=""Client"" Size=""1850;1287.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Series"" id=""5"" Name=""Series1"" DisplayingInLegendType=""Values"" AutoArgument=""false"" DataSource=""Sales""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><View type=""GarteTo.Charts.BarSeriesView"" id=""7""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""8"" Width=""1"" /></View><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""9""><Item type=""GarteTo.Charts.ValueLabels"" id=""10"" Distance=""10"" Name=""ValueLabels1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""12"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""13"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""15"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""16"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""17"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""18""><Item type=""GarteTo.Charts.SeriesBinding"" id=""19"" PropertyName=""Count"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""getYear(Date)"" SeriesValueName=""Argument"" /></Bindings><Palette type=""GarteTo.Charts.PaletteContrast"" id=""21"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""22"" IsDiscrete=""true"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""23""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""24"" Dock=""Outside"" Distance=""0"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""25"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""26"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""28"" Padding=""15.625"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Years"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""29"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""30"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""31"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""32"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""33"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""34"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""35"" Direction=""Y"" MaxValue=""110%"" Name=""AxisY"" MinValue=""0""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""36""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""37"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" OddLabelsDistance=""0"" Step=""100""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""38"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""41"" Length=""19.375"" Origin=""0"" Distance=""0"" Name=""Ticks1"" Step=""100""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""43"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""44"" Padding=""15.625"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitle2"" Text=""Sales"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""45"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""46"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""47"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""48"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""49"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""50"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""51"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""52"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""53"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""54"" /></Item><Item type=""GarteTo.Charts.Title"" id=""55"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""925;68.25"" Size=""1850;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Busines objects source""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""56"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""57"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""58"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""59"" DockingStyle=""Outside"" Center=""50;186.5"" Size=""100;100"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""60"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""61"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""62"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteRainbow"" id=""63"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""64"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""65"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""66"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""67"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""68"" /></root>";
			chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {this.chartDataSource1});
			chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			chartViewer1.Location = new System.Drawing.Point(0, 0);
			chartViewer1.Name = "chartViewer1";
			chartViewer1.Size = new System.Drawing.Size(592, 440);
			chartViewer1.TabIndex = 1;
			chartDataSource1.DataSourceName = "Data";

			this.Controls.Add(this.chartViewer1);
			this.Name = "CustomBusinessObject";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);
		}

		public override void RunDesigner() {
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Only the year reaches the chart, so the four 2005 sales share one argument.
		/// </summary>
		private IEnumerable GetData() {
			ArrayList data = new ArrayList();
			data.Add(new Sale(50, new DateTime(2003, 11, 1)));
			data.Add(new Sale(75, new DateTime(2003, 12, 1)));
			data.Add(new Sale(80, new DateTime(2004, 3, 1)));
			data.Add(new Sale(110, new DateTime(2004, 4, 1)));
			data.Add(new Sale(250, new DateTime(2005, 1, 1)));
			data.Add(new Sale(200, new DateTime(2005, 2, 1)));
			data.Add(new Sale(180, new DateTime(2005, 3, 1)));
			data.Add(new Sale(70, new DateTime(2005, 3, 1)));
			data.Add(new Sale(270, new DateTime(2006, 1, 1)));
			data.Add(new Sale(230, new DateTime(2006, 2, 1)));
			data.Add(new Sale(240, new DateTime(2006, 3, 1)));

			return data;
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The name must match the series' DataSource attribute "Sales".
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(), "Sales"));
			chartViewer1.Reload();
		}
	}
}
