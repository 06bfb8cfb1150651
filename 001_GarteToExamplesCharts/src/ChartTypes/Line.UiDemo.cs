/*
 * Shows a two-series line chart in a user control. The chart's layout comes from the stream set on
 * the viewer in InitializeComponent. On load, two point lists are added as data sources named
 * Points1 and Points2, which the stream's series name as their DataSource, and then Reload redraws
 * the chart.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	// Demo User Control.
	public class Line : BaseUserControl
	{
		private ChartViewer chartViewer1;

		private Container components = null;

		public Line()
		{
			InitializeComponent();		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.C" +
				"harts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"50" +
				"\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
				"n\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;606.25\" " +
				"Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements " +
				"type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perp" +
				"etuumSoft.Charts.Axis\" id=\"5\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation" +
				".Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Tic" +
				"ks\" id=\"7\" Length=\"21.875\" Dock=\"Outside\" Distance=\"0\" SubLength=\"12.5\" Origin=\"0\" Name=\"" +
				"Ticks2\" SubDivisions=\"2\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.ScaleLabels\" id=\"10\" Origin=\"0\" Dock=\"Outside\" Distance=\"49.375\" Name=\"ScaleLabels1\" " +
				"TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Fr" +
				"amework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0" +
				"\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"15\" Color=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
				"leStroke\" id=\"17\" Style=\"Dot\" Width=\"1\" Color=\"LightSkyBlue\" /><AlternativeFill type=\"" +
				"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" /></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ScaleTitle\" id=\"19\" Dock=\"Inside\" Distance=\"-34.000000000000007\" N" +
				"ame=\"ScaleTitle1\" Text=\"Axis X\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format " +
				"type=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\" UseG" +
				"roupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"2" +
				"1\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"3\" /" +
				"><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"Per" +
				"petuumSoft.Charts.Axis\" id=\"26\" Direction=\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Ticks\" id=\"28\" MinLimit=\"0\" Length=\"21.875\" Dock=\"Outside\" Dista" +
				"nce=\"-21.875\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks1\" SubTicksPosition=\"Far\" Step=\"2" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"29\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"1\" /" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"31\" UseRoundVa" +
				"lues=\"true\" Origin=\"0\" Dock=\"Outside\" Divisions=\"12\" Distance=\"-37.5\" Position=\"Far\" " +
				"Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\"><Format type=\"GarteTo." +
				"Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /" +
				"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"35\" Origin=" +
				"\"0\" Name=\"GridLines2\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Drawing.Sim" +
				"pleStroke\" id=\"37\" Style=\"Dash\" Width=\"1\" Color=\"LightSteelBlue\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ScaleTitle\" id=\"38\" Dock=\"Inside\" Distance=\"77.9375\" Name" +
				"=\"ScaleTitle2\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format typ" +
				"e=\"GarteTo.Framework.Text.TextFormat\" id=\"39\" UseCultureSettings=\"true\" UseGroupS" +
				"eparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"40\" Si" +
				"ze=\"12\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /></Item></Elements><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"3\" /><Arrow ty" +
				"pe=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"44\" /></Item><Item type=\"GarteTo." +
				"Charts.Series\" id=\"45\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgumen" +
				"t=\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"46\" /><View type=\"GarteTo.Charts.LineSeriesVie" +
				"w\" id=\"47\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"48\"><Item type=\"GarteTo.Charts.Value" +
				"Labels\" id=\"49\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo." +
				"Framework.Drawing.FontDescriptor\" id=\"50\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyN" +
				"ame=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.Em" +
				"ptyFill\" id=\"51\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Co" +
				"lor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"54\" " +
				"/><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" FormatMask=\"### ###" +
				" ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item" +
				"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"56\" Size=\"20;20\" Distance=\"0\" Name=" +
				"\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"57\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\"" +
				" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1\" /><Fill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" /></Item></Elements><Values type" +
				"=\"GarteTo.Charts.SeriesValueCollection\" id=\"61\" /><Bindings type=\"GarteTo.Ch" +
				"arts.SeriesBindingCollection\" id=\"62\"><Item type=\"GarteTo.Charts.SeriesBinding\" id" +
				"=\"63\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.Serie" +
				"sBinding\" id=\"64\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item " +
				"type=\"GarteTo.Charts.Series\" id=\"65\" Name=\"Series2\" LegendExpression=\"&quot;Series" +
				"2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"66\" /><View type=\"GarteTo.Char" +
				"ts.LineSeriesView\" id=\"67\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"68\"><Item type=\"PerpetuumSo" +
				"ft.Charts.ValueLabels\" id=\"69\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels2\" Shift=\"0;93.7" +
				"5\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" Underline=\"Off\" " +
				"Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"Perpet" +
				"uumSoft.Framework.Drawing.EmptyFill\" id=\"71\" /><TextFill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"72\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"73\" /><Stroke type=\"GarteTo.Framework.Dra" +
				"wing.EmptyStroke\" id=\"74\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" i" +
				"d=\"75\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" Fo" +
				"rmatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"76\" Size=" +
				"\"20;20\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"GarteTo.Framework.Drawing" +
				".DiamondShape\" id=\"77\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"78\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStr" +
				"oke\" id=\"79\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"80\"" +
				" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"81\" />" +
				"<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"82\"><Item type=\"Perpe" +
				"tuumSoft.Charts.SeriesBinding\" id=\"83\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item t" +
				"ype=\"GarteTo.Charts.SeriesBinding\" id=\"84\" PropertyName=\"X\" SeriesValueName=\"Argum" +
				"ent\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=" +
				"\"85\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo." +
				"Framework.Text.TextFormat\" id=\"86\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /" +
				"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"88\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"89\" Padding=\"" +
				"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141" +
				".5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Line\" Alignment=\"Center\"><Font type=\"Perpet" +
				"uumSoft.Framework.Drawing.FontDescriptor\" id=\"90\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off" +
				"\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.Soli" +
				"dFill\" id=\"91\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"92\" /></Item><Item type=\"GarteTo.Charts.Legend" +
				"\" id=\"93\" DockingStyle=\"Outside\" Center=\"142.375;235.5\" BadgeIndent=\"0\" Size=\"284.75;1" +
				"88\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"94\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"95\" Color=\"Bla" +
				"ck\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"96\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"97" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"98\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Param" +
				"eterCollection\" id=\"99\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill" +
				"\" id=\"100\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"101\" /><Styles type=\"Perpetu" +
				"umSoft.Instrumentation.Styles.StyleCollection\" id=\"102\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{LICENSE-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			// 
			// Line
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Line";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		IEnumerable GetDataForFirstSeries()
		{
			ArrayList arrayList = new ArrayList();

			double[] pointsY = {3, 5, 10, 5.6, 7.5, 3.4};
			// Each value's index becomes its X, so the six values land at X = 0 through 5.
			for (int i = 0; i < pointsY.Length; ++i)
				arrayList.Add(new Point(i, pointsY[i]));

			return arrayList;
		}		
		
		IEnumerable GetDataForSecondSeries()
		{
			ArrayList arrayList = new ArrayList();

			double[] pointsY = {5, 8.5, 7, 3.6, 4.5, 3};
			for (int i = 0; i < pointsY.Length; ++i)
				arrayList.Add(new Point(i, pointsY[i]));

			return arrayList;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// These names must match the series DataSource names in the chart stream, and Reload
			// runs only after both sources are added.
			this.chartViewer1.DataSources.Add(new ChartDataSource(this.GetDataForFirstSeries(), "Points1"));
			this.chartViewer1.DataSources.Add(new ChartDataSource(this.GetDataForSecondSeries(), "Points2"));
			this.chartViewer1.Reload();
		}
	}
}
