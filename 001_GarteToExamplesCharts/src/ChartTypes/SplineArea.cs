/*
 * Shows a spline area chart whose layout comes from the serialized definition set on the viewer;
 * on load it adds nine sample points as the "Points" data source, which that definition's series
 * reads, then reloads the viewer to draw them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class SplineArea : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public SplineArea()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"P" +
				"erpetuumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;12" +
				"12.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.M" +
				"odel.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" " +
				"Center=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elem" +
				"ents type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item " +
				"type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" MaxValue=\"115%\" Name=\"AxisY" +
				"\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
				"tion\" id=\"6\"><Item type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0\" Name=\"" +
				"GridLines2\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"8\" Color=\"AliceBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"9\" /><Stroke type=\"GarteTo.Framework.Drawing.Sim" +
				"pleStroke\" id=\"10\" Style=\"Dot\" Width=\"1\" Color=\"Indigo\" /><AlternativeFill type=" +
				"\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"SeaShell\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"12\" Length=\"25\" Dock=\"Outside" +
				"\" Distance=\"-25\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks1\" SubTicksPosition=\"Far" +
				"\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"13\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"" +
				" id=\"14\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLa" +
				"bels\" id=\"15\" Origin=\"0\" Dock=\"Outside\" Distance=\"-56.0625\" Position=\"Far\" Name=\"S" +
				"caleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"Perpet" +
				"uumSoft.Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSepara" +
				"tor=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"18\" /></Item><Item type=\"GarteTo.Instr" +
				"umentation.Model.ScaleTitle\" id=\"19\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.06" +
				"25\" Name=\"ScaleTitle2\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"Perpetuu" +
				"mSoft.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\" UseGroupSeparato" +
				"r=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"21\" Fam" +
				"ilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"22\" /><Colorizer type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"23\" Color=\"Blue\" /></It" +
				"em></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"24\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
				"\" id=\"25\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"2" +
				"6\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"27\" Name=\"AxisX\" MinValue=" +
				"\"-2%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
				"28\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"29\" Length=\"25\" Do" +
				"ck=\"Outside\" Distance=\"0\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks2\" SubDivisions" +
				"=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"30\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
				"\" id=\"31\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleL" +
				"abels\" id=\"32\" Origin=\"0\" Dock=\"Outside\" Distance=\"52.5\" Name=\"ScaleLabels1\" TextR" +
				"otationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Fra" +
				"mework.Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /" +
				"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"35\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleTitle\" id=\"36\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-43.125\" Name=\"ScaleT" +
				"itle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistanc" +
				"e=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"37\" UseCultureSett" +
				"ings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"38\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /><C" +
				"olorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=" +
				"\"40\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo.Framewor" +
				"k.Drawing.SimpleStroke\" id=\"42\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpA" +
				"ngleAxisArrow\" id=\"43\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"44\" Nam" +
				"e=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource" +
				"=\"Points\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"45\" /><View type=\"GarteTo.Charts.SplineAreaSeriesView\" id=\"46\"" +
				" /><Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"47\" Angle=\"-9" +
				"0\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"48\"><" +
				"Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"49\" Portion=\"0\" Color" +
				"=\"Green\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"50\" Porti" +
				"on=\"0.5\" Color=\"Yellow\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor" +
				"\" id=\"51\" Portion=\"1\" Color=\"Red\" /></Colors></Fill><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"52\"><Item type=\"GarteTo.Charts" +
				".ValueMarkers\" id=\"53\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers1\"><Shape type=" +
				"\"GarteTo.Framework.Drawing.DiamondShape\" id=\"54\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"55\" /><Stroke type=\"Per" +
				"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"56\" Width=\"1\" /><Fill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SolidFill\" id=\"57\" /></Item><Item type=\"GarteTo.Charts" +
				".ValueLabels\" id=\"58\" Angle=\"0\" Distance=\"25.624999999999996\" Name=\"ValueLabels1\"><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Micro" +
				"soft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Col" +
				"or=\"PaleGreen\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" " +
				"Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"62\" /><LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
				"id=\"63\" Width=\"1\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"6" +
				"4\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"65\" UseCultureSe" +
				"ttings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Values type=\"PerpetuumSof" +
				"t.Charts.SeriesValueCollection\" id=\"66\" /><Stroke type=\"GarteTo.Framework.Drawi" +
				"ng.SimpleStroke\" id=\"67\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBinding" +
				"Collection\" id=\"68\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"69\" Property" +
				"Name=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id" +
				"=\"70\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"Perpet" +
				"uumSoft.Charts.PaletteRed\" id=\"71\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.ScaleLabels\" id=\"72\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"73\" UseCultureSettings=\"t" +
				"rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
				"riptor\" id=\"74\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" /></Item><Item type=\"Per" +
				"petuumSoft.Charts.Title\" id=\"76\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" Text" +
				"Angle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" " +
				"Text=\"SplineArea\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.Fon" +
				"tDescriptor\" id=\"77\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Ita" +
				"lic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"78\" Color" +
				"=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"79\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"80\" Docking" +
				"Style=\"Outside\" Center=\"142.375;198.5\" BadgeIndent=\"0\" Size=\"284.75;114\" DockingType" +
				"=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"82\" Color=\"Black" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"83\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"84\" /></Item></Elements><Parameters type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ParameterCollection\" id=\"85\" /><Fill type=\"GarteTo" +
				".Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"LightCyan\" StartColor=\"Lavend" +
				"erBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"87\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollectio" +
				"n\" id=\"88\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{REGISTRATION_KEY}";
			this.chartViewer1.TabIndex = 1;
			// 
			// SplineArea
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "SplineArea";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Each value's array index becomes its X, so 11.0 sits at X 2.
		/// </summary>
		private IEnumerable GetData()
		{
			ArrayList lst = new ArrayList();			

			double[] data = new double[] { 4.0, 6.0, 11.0, 6.6, 8.5, 4.4, 6.0, 7.5, 8.5 };

			for (int i =0; i<data.Length; i++)
				lst.Add(new Point(i, data[i]));

			return lst;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The name must match the series DataSource "Points" in ChartStream, or the series
			// gets no data.
			this.chartViewer1.DataSources.Add(new ChartDataSource(this.GetData(), "Points"));

			// Reload after adding the source so the chart picks it up.
			this.chartViewer1.Reload();
		}
	}
}
