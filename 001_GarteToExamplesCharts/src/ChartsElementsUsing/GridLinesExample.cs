/*
 * Shows a chart, built from embedded XML, whose X axis has grid lines, with two spin boxes that
 * edit the grid's step and sub-line count. On load, a data source named "Points1" is attached for
 * the XML series to bind to and the chart is reloaded. The spin boxes are then set, and their
 * change handlers push the values into the element named "GridLines1".
 */
namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// GridLines usage example.
	/// </summary>
	public class GridLinesExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Label subLinesCountLabel;
		private System.Windows.Forms.NumericUpDown subLinesCountNumericUpDown;
		private System.Windows.Forms.Label stepLabel;
		private System.Windows.Forms.NumericUpDown stepNumericUpDown;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="GridLinesExample"/> class.
		/// </summary>
		public GridLinesExample()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.stepLabel = new System.Windows.Forms.Label();
			this.stepNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.subLinesCountLabel = new System.Windows.Forms.Label();
			this.subLinesCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subLinesCountNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.stepLabel);
			this.panel1.Controls.Add(this.stepNumericUpDown);
			this.panel1.Controls.Add(this.subLinesCountLabel);
			this.panel1.Controls.Add(this.subLinesCountNumericUpDown);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(648, 36);
			this.panel1.TabIndex = 0;
			// 
			// stepLabel
			// 
			this.stepLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.stepLabel.Location = new System.Drawing.Point(8, 8);
			this.stepLabel.Name = "stepLabel";
			this.stepLabel.Size = new System.Drawing.Size(36, 23);
			this.stepLabel.TabIndex = 0;
			this.stepLabel.Text = "Step:";
			// 
			// stepNumericUpDown
			// 
			this.stepNumericUpDown.Location = new System.Drawing.Point(44, 8);
			this.stepNumericUpDown.Maximum = new System.Decimal(new int[] {
			30,
			0,
			0,
			0});
			this.stepNumericUpDown.Minimum = new System.Decimal(new int[] {
			1,
			0,
			0,
			0});
			this.stepNumericUpDown.Name = "stepNumericUpDown";
			this.stepNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.stepNumericUpDown.TabIndex = 1;
			this.stepNumericUpDown.Value = new System.Decimal(new int[] {
			1,
			0,
			0,
			0});
			this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.stepNumericUpDown_ValueChanged);
			// 
			// subLinesCountLabel
			// 
			this.subLinesCountLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.subLinesCountLabel.Location = new System.Drawing.Point(120, 8);
			this.subLinesCountLabel.Name = "subLinesCountLabel";
			this.subLinesCountLabel.Size = new System.Drawing.Size(88, 23);
			this.subLinesCountLabel.TabIndex = 2;
			this.subLinesCountLabel.Text = "SubLines Count:";
			// 
			// subLinesCountNumericUpDown
			// 
			this.subLinesCountNumericUpDown.Location = new System.Drawing.Point(212, 8);
			this.subLinesCountNumericUpDown.Maximum = new System.Decimal(new int[] {
			20,
			0,
			0,
			0});
			this.subLinesCountNumericUpDown.Name = "subLinesCountNumericUpDown";
			this.subLinesCountNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.subLinesCountNumericUpDown.TabIndex = 3;
			this.subLinesCountNumericUpDown.ValueChanged += new System.EventHandler(this.subLinesCountNumericUpDown_ValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1100"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;550"" Margins=""31.25; 31.25; 31.25; 31.25"" Dock=""Client"" Size=""2025;1100"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" MinValue=""0%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Charts.GridLines"" id=""7"" Origin=""0"" Name=""GridLines1"" Step=""5""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""8"" Color=""SkyBlue"" /><SubStroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Style=""Dot"" Width=""1"" Color=""Gray"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""11"" Width=""1"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""12"" Color=""WhiteSmoke"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""13"" Length=""22.5"" Dock=""Outside"" Smooth=""false"" Distance=""0"" SubLength=""9.375"" Origin=""0"" Name=""Ticks1"" SubDivisions=""6"" Step=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""15"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""16"" Origin=""0"" Dock=""Outside"" Distance=""50"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""5""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""17"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""18"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""19"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""20"" Padding=""15.625"" Dock=""Inside"" Distance=""-43.125"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""21"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""22"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""24"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""26"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""27"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""28"" Direction=""Y"" Name=""AxisY""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""29""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""30"" Length=""31.25"" Dock=""Inside"" Distance=""0"" SubLength=""15.625"" Origin=""0"" Name=""Ticks2"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""31"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""32"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""33"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" Padding=""15.625"" OddLabelsDistance=""0"" Step=""2""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""34"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""35"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""37"" Padding=""15.625"" Dock=""Inside"" Distance=""112.3125"" Name=""ScaleTitle2"" Text=""Axis Y"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""38"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""41"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""43"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""44"" /></Item><Item type=""GarteTo.Charts.Series"" id=""45"" Name=""Series1"" LegendExpression=""&quot;Series&quot;"" AutoArgument=""false"" DataSource=""Points1"" ArgumentAxis=""5"" ScaleType=""Numerical"" ValueAxis=""28""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" /><View type=""GarteTo.Charts.LineSeriesView"" id=""47"" DefaultColor=""Black"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""48"" /><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""49"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""50""><Item type=""GarteTo.Charts.SeriesBinding"" id=""51"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""52"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""53"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""54"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""55"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""56"" /></Item><Item type=""GarteTo.Charts.Title"" id=""57"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;70.75"" Size=""2025;141.5"" DockingType=""Top"" Name=""Title1"" Text=""GridLines"" Alignment=""Center""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""58"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""59"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""60"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""61"" DockingStyle=""Outside"" Center=""131.4375;198.5"" BadgeIndent=""0"" Size=""262.875;114"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""62"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""63"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""64"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteRainbow"" id=""65"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""66"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""67"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""68"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""69"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""70"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 36);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 380);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 1;
			// 
			// GridLinesExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "GridLinesExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subLinesCountNumericUpDown)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Opens the designer.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private System.Collections.IEnumerable GetDataForSeries1()
		{
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
			double[] yValues = new double[] { 3.0, -5.0, 8.0, 10.0, 7.0, -2.0, 6.0 };
			for (int i = 0; i < yValues.Length; i++)
			{
				// Arguments are spaced 5 apart, so the seven values land at x = 0, 5, ..., 30.
				arrayList.Add(new Point(i * 5, yValues[i]));
			}
			return arrayList;
		}

		private GarteTo.Charts.GridLines GetGridLines()
		{
			GarteTo.Charts.GridLines gridLines1 = null;
			if (chartViewer1.Chart != null)
			{
				// Returns null when the element is missing or is not a GridLines, so callers must
				// check before use.
				gridLines1 = chartViewer1.Chart.GetByName("GridLines1") as GarteTo.Charts.GridLines;
			}
			return gridLines1;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
			// Reload has to run before the assignments below, or the handlers would find no chart
			// and skip.
			chartViewer1.Reload();

			// Both values differ from the designer defaults (0 and 1), so each assignment fires
			// its ValueChanged handler.
			this.subLinesCountNumericUpDown.Value = 5;
			this.stepNumericUpDown.Value = 5;
		}

		private void subLinesCountNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.GridLines gridLines = this.GetGridLines();
			if (gridLines != null)
			{
				gridLines.SubLinesCount = (int)subLinesCountNumericUpDown.Value;
			}
		}

		private void stepNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.GridLines gridLines = this.GetGridLines();
			if (gridLines != null)
			{
				// The spin box keeps the step within 1 to 30, and it is passed as a fixed value.
				gridLines.Step = new GarteTo.Instrumentation.Model.SmartValue(GarteTo.Instrumentation.Model.SmartValueKind.Fixed, (double)stepNumericUpDown.Value);
			}
		}
	}
}
