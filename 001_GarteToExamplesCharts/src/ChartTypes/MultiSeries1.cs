/*
 * A user control that hosts a chart viewer, configured by an embedded XML chart description with
 * four series, a title and a legend. When the control loads, it builds three point lists in code
 * and registers them under the names that the series' DataSource attributes refer to. It then
 * reloads the viewer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Licensing;
using GarteTo.Framework.Text;
using GarteTo.Reporting.Chart;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Export;
using GarteTo.Reporting.Rendering;
using GarteTo.Reporting.Export.Gdi;
using GarteTo.Reporting.Export.Xaml;
using GarteTo.Reporting.Export.Spreadsheet;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for MultiSeries1.
	/// </summary>
	public class MultiSeries1 : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MultiSeries1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
		    this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
		    "<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\"" +" GridStep=\"50\" Name=\"Chart\">" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
		    "<Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;606.25\" Dock=\"Client\"" +" Size=\"2025;1212.5\" Name=\"ChartArea1\">" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
		    "<Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" MaxValue=\"115%\" Name=\"AxisY\"" +" MinValue=\"0%\">" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
		    "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"25\" Dock=\"Outside\"" +" Distance=\"-25\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" Step=\"2\">" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"8\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\"" +" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Origin=\"0\"" +" Dock=\"Outside\" Distance=\"-56.0625\" Position=\"Far\" Name=\"ScaleLabels3\"" +" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\">" +
		    "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\"" +" UseGroupSeparator=\"true\" />" +
		    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\"" +" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"13\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLines2\"" +" Step=\"1\">" +
		    "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"PapayaWhip\"" +" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"16\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Style=\"Dot\" Width=\"1\"" +" Color=\"Indigo\" />" +
		    "<AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" Color=\"SeaShell\"" +" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"19\" Padding=\"15.625\"" +" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle1\" Text=\"Axis Y\" TextRotationMode=\"Screen\"" +" OddLabelsDistance=\"0\">" +
		    "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\"" +" UseGroupSeparator=\"true\" />" +
		    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"21\" FamilyName=\"Microsoft Sans Serif\"" +" Italic=\"On\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"22\" />" +
		    "<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\"" +" id=\"23\" Color=\"Blue\" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\"" +" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"25\" Width=\"3\" />" +
		    "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"26\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Axis\" id=\"27\" Name=\"AxisX\">" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"28\">" +
		    "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"29\" MinLimit=\"0\"" +" Length=\"25\" Dock=\"Outside\" Distance=\"0\" SubLength=\"9.375\" Name=\"Ticks2\""+" MaxLimit=\"99%\" SubDivisions=\"1\" Step=\"1\">" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"30\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"31\" Width=\"1\"" +" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"32\" Origin=\"0\"" +" Dock=\"Outside\" Distance=\"52.5\" MinLimit=\"0\" Name=\"ScaleLabels1\" MaxLimit=\"99%\""+" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1\">" +
		    "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\"" +" UseGroupSeparator=\"true\" />" +
		    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\"" +" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"35\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"36\" Padding=\"15.625\"" +" Dock=\"Inside\" Distance=\"-43.125\" Name=\"ScaleTitle2\" Text=\"Axis X\""+" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
		    "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"37\" UseCultureSettings=\"true\"" +" UseGroupSeparator=\"true\" />" +
		    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microsoft Sans Serif\"" +" Italic=\"On\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +" id=\"39\" />" +
		    "<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\"" +" id=\"40\" Color=\"Blue\" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\"" +" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"42\" Width=\"3\" />" +
		    "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"43\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Series\" id=\"44\" Name=\"Series1\" LegendExpression=\"&quot;Pyramide&quot;\"" +" AutoArgument=\"false\" DataSource=\"Points\">" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\"" +" />" +
		    "<View type=\"GarteTo.Charts.BarSeriesView\" id=\"46\" ViewType=\"Pyramide\">" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"47\" Width=\"1\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"48\" Angle=\"-90\">" +
		    "<Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"49\">" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"50\" Portion=\"0\"" +" Color=\"Green\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"51\" Portion=\"0.5\"" +" Color=\"Yellow\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"52\" Portion=\"1\"" +" Color=\"Red\" />" +
		    "</Colors>" +
		    "</Fill>" +
		    "</View>" +
		    "<Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"53\" Angle=\"-90\">" +
		    "<Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"54\">" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"55\" Portion=\"0\" Color=\"Green\""+" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"56\" Portion=\"0.5\" Color=\"Yellow\""+" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"57\" Portion=\"1\" Color=\"Red\""+" />" +
		    "</Colors>" +
		    "</Fill>" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"58\">" +
		    "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"59\" Size=\"20;20\" Distance=\"0\"" +" Name=\"ValueMarkers1\">" +
		    "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"60\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\""+" id=\"61\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"62\" Width=\"1\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"63\" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"64\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"65\" Width=\"1\"" +" />" +
		    "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"66\">" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"67\" PropertyName=\"Y\" SeriesValueName=\"Value\""+" />" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"68\" PropertyName=\"X\" SeriesValueName=\"Argument\""+" />" +
		    "</Bindings>" +
		    "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"69\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Title\" id=\"70\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\""+" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\""+" Name=\"Title1\" Text=\"MultiSeries\" Alignment=\"Center\">" +
		    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"71\" Underline=\"Off\""+" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" />" +
		    "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"72\" Color=\"Black\""+" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"73\""+" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Series\" id=\"74\" Name=\"Series2\" LegendExpression=\"&quot;Spline&quot;\""+" AutoArgument=\"false\" DataSource=\"Points\">" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\""+" />" +
		    "<View type=\"GarteTo.Charts.SplineSeriesView\" id=\"76\" DefaultColor=\"Black\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"77\" Angle=\"-90\">" +
		    "<Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"78\">" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"79\" Portion=\"0\""+" Color=\"Green\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"80\" Portion=\"0.5\""+" Color=\"Yellow\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"81\" Portion=\"1\""+" Color=\"Red\" />" +
		    "</Colors>" +
		    "</Fill>" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"82\">" +
		    "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"83\" Size=\"20;20\" Distance=\"0\""+" Name=\"ValueMarkers2\">" +
		    "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"84\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\""+" id=\"85\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"86\" Width=\"1\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"87\" Color=\"Blue\" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"88\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"89\" Width=\"6\" />" +
		    "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"90\">" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"91\" PropertyName=\"Y\" SeriesValueName=\"Value\""+" />" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"92\" PropertyName=\"X\" SeriesValueName=\"Argument\""+" />" +
		    "</Bindings>" +
		    "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"93\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Series\" id=\"94\" Name=\"Series3\" LegendExpression=\"&quot;Line&quot;\""+" AutoArgument=\"false\" DataSource=\"Points3\">" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"95\""+" />" +
		    "<View type=\"GarteTo.Charts.LineSeriesView\" id=\"96\" DefaultColor=\"Black\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"97\" Angle=\"-90\">" +
		    "<Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"98\">" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"99\" Portion=\"0\""+" Color=\"Green\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"100\" Portion=\"0.5\""+" Color=\"Yellow\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"101\" Portion=\"1\""+" Color=\"Red\" />" +
		    "</Colors>" +
		    "</Fill>" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"102\">" +
		    "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"103\" Size=\"20;20\" Distance=\"0\""+" Name=\"ValueMarkers3\">" +
		    "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"104\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\""+" id=\"105\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"106\" Width=\"1\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"107\" Color=\"Lime\" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"108\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"109\" Width=\"6\"" +" Color=\"SeaGreen\" />" +
		    "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"110\">" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"111\" PropertyName=\"Y\" SeriesValueName=\"Value\""+" />" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"112\" PropertyName=\"X\" SeriesValueName=\"Argument\""+" />" +
		    "</Bindings>" +
		    "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"113\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Series\" id=\"114\" Name=\"Series4\" LegendExpression=\"&quot;StepLine&quot;\""+" AutoArgument=\"false\" DataSource=\"Points4\">" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"115\""+" />" +
		    "<View type=\"GarteTo.Charts.StepLineSeriesView\" id=\"116\" DefaultColor=\"Black\""+" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"117\" Angle=\"-90\">" +
		    "<Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"118\">" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"119\" Portion=\"0\""+" Color=\"Green\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"120\" Portion=\"0.5\""+" Color=\"Yellow\" />" +
		    "<Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"121\" Portion=\"1\""+" Color=\"Red\" />" +
		    "</Colors>" +
		    "</Fill>" +
		    "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"122\">" +
		    "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"123\" Size=\"20;20\" Distance=\"0\""+" Name=\"ValueMarkers4\">" +
		    "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"124\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\""+" id=\"125\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"126\" Width=\"1\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"127\" Color=\"Red\" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"128\" />" +
		    "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"129\" Width=\"9\" Color=\"DarkSlateGray\""+" />" +
		    "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"130\">" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"131\" PropertyName=\"Y\" SeriesValueName=\"Value\""+" />" +
		    "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"132\" PropertyName=\"X\" SeriesValueName=\"Argument\""+" />" +
		    "</Bindings>" +
		    "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"133\" />" +
		    "</Item>" +
		    "<Item type=\"GarteTo.Charts.Legend\" id=\"134\" DockingStyle=\"Outside\" Center=\"161.125;309.5\""+" BadgeIndent=\"0\" Size=\"322.25;336\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\""+" Name=\"Legend1\" Alignment=\"Near\">" +
		    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"135\" FamilyName=\"Microsoft Sans Serif\""+" />" +
		    "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"136\" Color=\"Black\""+" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"137\""+" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"138\""+" />" +
		    "</Item>" +
		    "</Elements>" +
		    "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"139\" />" +
		    "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"140\" EndColor=\"LightCyan\""+" StartColor=\"LavenderBlush\" />" +
		    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"141\""+" />" +
		    "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"142\" />" +
		    "</root>";
		    this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
		    this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.chartViewer1.Location = new System.Drawing.Point(0, 0);
		    this.chartViewer1.Name = "chartViewer1";
		    this.chartViewer1.Size = new System.Drawing.Size(648, 416);
		    this.chartViewer1.StringRegKey = "{LICENSE_KEY_PLACEHOLDER}";
		    this.chartViewer1.TabIndex = 1;
		    // 
		    // MultiSeries1
		    // 
		    this.Controls.Add(this.chartViewer1);
		    this.Name = "MultiSeries1";
		    this.Size = new System.Drawing.Size(648, 416);
		    this.ResumeLayout(false);
		}
		#endregion
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			// The loop turns each value into a point whose X is its index, giving (0,8), (1,6) …
			// (9,5).
			int[] values = new int[]{8, 6, 11, 7, 10, 5, 6, 3, 11, 5, };
			for (int x = 0; x < values.Length; x++)
				points.Add(new Point(x, values[x]));
			return points;
		}
		private IEnumerable GetDataForSeries3()
		{
			// Raises every Y by 4 and keeps X, so (0,8) becomes (0,12).
			return GetModifiedData(GetDataForSeries1(),4);
		} 
		private IEnumerable GetDataForSeries4()
		{
			// Builds on the already shifted Series3 data, so the total shift is 8: (0,8) becomes
			// (0,16).
			return GetModifiedData(GetDataForSeries3(),4);
		} 
		private IEnumerable GetModifiedData(IEnumerable enumerable, int step)
		{
			ArrayList points = new ArrayList();
			// Every item must be a Point, or the cast in foreach throws.
			foreach(Point point in enumerable)
				points.Add(new Point(point.X, point.Y + step));
			return points;
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// These names must match the DataSource attributes in the chart XML. "Points" feeds
			// both Series1 and Series2.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries3(), "Points3"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries4(), "Points4"));
			// Called once, after all three sources have been registered.
			chartViewer1.Reload();
		}
	}
}
