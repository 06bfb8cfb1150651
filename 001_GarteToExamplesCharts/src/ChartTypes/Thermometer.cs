/*
 * Shows a thermometer chart with a spline drawn over it. The chart layout comes from the XML in
 * ChartStream, and OnLoad registers two point lists by name and then reloads the viewer. In that
 * layout, both the spline Series2 and the thermometer Series1 name "Points1" as their DataSource.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Thermometer : BaseUserControl
	{		
		private ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Thermometer()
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
		
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1212.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Series"" id=""5"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><View type=""GarteTo.Charts.SplineSeriesView"" id=""7"" DefaultColor=""Black"" DefaultLineWidth=""20"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8"" /><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""9"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""10""><Item type=""GarteTo.Charts.SeriesBinding"" id=""11"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""12"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings><Palette type=""GarteTo.Charts.PaletteCold"" id=""13"" /></Item><Item type=""GarteTo.Charts.Series"" id=""14"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""15"" /><View type=""GarteTo.Charts.ThermometerSeriesView"" id=""16"" CoreWidth=""37.5"" Smooth=""true"" AreaWidth=""0.3""><AciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""17"" StartColor=""Red"" EndCap=""Rounded"" Divisions=""0"" Effect3D=""Raised"" StartCap=""Flat"" EndColor=""Red""><DivisionsStroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""18"" /><Colors type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""19"" /></AciveLayer><InaciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""20"" StartColor=""Gray"" EndCap=""Rounded"" Divisions=""0"" Effect3D=""Lowered"" StartCap=""Flat"" EndColor=""Gray""><DivisionsStroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""21"" /><Colors type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""22"" /></InaciveLayer></View><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""23"" /><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""24"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""25""><Item type=""GarteTo.Charts.SeriesBinding"" id=""26"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Axis"" id=""28"" IsDiscrete=""true"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""29""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""30"" MinLimit=""0"" Length=""22.5"" Dock=""Outside"" Distance=""0"" SubLength=""11.25"" Origin=""0"" Name=""Ticks2"" SubDivisions=""2"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""31"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""32"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""33"" Dock=""Outside"" Distance=""22.5"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""34"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""35"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""37"" Dock=""Inside"" Distance=""-30.500000000000004"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""38"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""42"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""43"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""44"" Direction=""Y"" MaxValue=""110%"" Name=""AxisY"" MinValue=""-10%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""45""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""46"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" Padding=""15.625"" OddLabelsDistance=""0"" Step=""2""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""47"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""48"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""49"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""50"" Length=""22.5"" Distance=""0"" SubLength=""11.25"" Origin=""0"" Name=""Ticks1"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""52"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""53"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitle2"" Text=""Axis Y"" TextAlignment=""Near"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""54"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""55"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""56"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""57"" UseRoundValues=""true"" Name=""GridLines1""><SubStroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""58"" Width=""1"" Color=""Gainsboro"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""59"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""60"" Width=""1"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""61"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""62"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""63"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""64"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""65"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""66"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""67"" /></Item><Item type=""GarteTo.Charts.Title"" id=""68"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;70.75"" Size=""2025;141.5"" DockingType=""Top"" Name=""Title1"" Text=""Thermometer"" Alignment=""Center""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""69"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""70"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""71"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""72"" DockingStyle=""Outside"" Center=""142.375;371.75"" BadgeIndent=""0"" Size=""284.75;460.5"" DockingType=""Left"" ItemMargins=""78.125; 78.125; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""73"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""74"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""75"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteGreen"" id=""76"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""77"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""78"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""79"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""80"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""81"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// Thermometer
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Thermometer";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Passes the request to the hosted viewer, so the user edits this control's chart.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region Chart Data
		
		//////////////////////////////////////////////////////////////////////////////////
		//Creating DataSource - Series1
		IEnumerable GetDataForSeries1 ()
		{
			ArrayList arrayList = new ArrayList();
			// Each value becomes one point whose X is its index, so (2, 10) is the highest point
			// both series draw.
			double[] measurements = new double[6] {3d, 5, 10, 5.6, 7.5, 3.4, };
			for (int i=0; i<measurements.Length; i++)
			{
				arrayList.Add(new Point(i, measurements[i]));
			}
			return arrayList;
		}
		//////////////////////////////////////////////////////////////////////////////////
		//Creating DataSource - Series2
		IEnumerable GetDataForSeries2 ()
		{
			ArrayList arrayList = new ArrayList();
			double[] measurements = new double[6] {6d, 4, 3, 6, 7.5, 9, };
			for (int i=0; i<measurements.Length; i++)
			{
				arrayList.Add(new Point(i, measurements[i]));
			}
			return arrayList;
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Adding data sources to ChartViewer.DataSources collection.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			
			// Runs after both sources are added, so the series can find their data when the chart
			// reloads.
			chartViewer1.Reload();
		}
	}
}
