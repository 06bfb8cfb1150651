/*
 * Shows a tank-style chart. InitializeComponent loads the whole chart layout from the XML in
 * ChartStream, and OnLoad then supplies that layout's data by registering a point list under the
 * name its series reads and reloading the viewer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Tank : BaseUserControl
	{		
		private ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Tank()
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
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1212.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Series"" id=""5"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><View type=""GarteTo.Charts.TankSeriesView"" id=""7"" TankWidth=""18.75"" AreaWidth=""0.5"" TankColor=""Gainsboro"" Effect3D=""Raised"" Depth=""93.75"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Charts.ValueLabels"" id=""9"" Distance=""10"" Name=""ValueLabels2"" Shift=""-15.625;43.75""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""10"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""11"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""12"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""14"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""15"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""16"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""17""><Item type=""GarteTo.Charts.SeriesBinding"" id=""18"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""19"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Axis"" id=""20"" IsDiscrete=""true"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""21""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""22"" MinLimit=""0"" Length=""22.5"" Dock=""Outside"" Distance=""0"" SubLength=""11.25"" Origin=""0"" Name=""Ticks2"" SubDivisions=""2"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""24"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""25"" Dock=""Outside"" Distance=""22.5"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""26"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""27"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""29"" Dock=""Inside"" Distance=""-30.500000000000004"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""30"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""31"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""32"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""33"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""34"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""35"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""36"" Margins=""78.125; 0; 0; 0"" Direction=""Y"" MaxValue=""110%"" Name=""AxisY"" MinValue=""-10%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""37""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""38"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" Padding=""15.625"" OddLabelsDistance=""0"" Step=""2""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""39"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""40"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""42"" Length=""22.5"" Distance=""0"" SubLength=""11.25"" Origin=""0"" Name=""Ticks1"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""43"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""44"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""45"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitle2"" Text=""Axis Y"" TextAlignment=""Near"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""46"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""47"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""48"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""49"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""50"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""51"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""52"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""53"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""54"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""55"" /></Item><Item type=""GarteTo.Charts.Title"" id=""56"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;70.75"" Size=""2025;141.5"" DockingType=""Top"" Name=""Title1"" Text=""Tank"" Alignment=""Center""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""57"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""58"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""59"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteRainbow"" id=""60"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""61"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""62"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""63"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""64"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""65"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// Tank
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Tank";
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
		//Creating DataSource - Series2
		IEnumerable GetDataForSeries2 ()
		{
			ArrayList arrayList = new ArrayList();
			// Each value becomes one point whose X is its index, giving (0, 6), (1, 4) up to (5,
			// 9).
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
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			
			// Runs after the source is added, so the series can find its data when the chart
			// reloads.
			chartViewer1.Reload();
		}
	}
}
