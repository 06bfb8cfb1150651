/*
 * A sample user control that draws a two-series spline chart. Its layout comes from a serialized
 * chart stream set in InitializeComponent. On load, two point lists are added as data sources
 * under the names the stream's series refer to, and the viewer is then reloaded.
 */
namespace GarteTo.Examples.Charts.ChartTypes
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using GarteTo.Charts.Windows.Forms;
	
	public class Spline : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Spline()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
				components.Dispose();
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

			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" Gr" +
				"idStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
				"ementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cente" +
				"r=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Per" +
				"petuumSoft.Charts.Axis\" id=\"5\" Name=\"AxisX\"><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Charts.GridL" +
				"ines\" id=\"7\" UseDescreteValues=\"true\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"8\" Color=\"Linen\" /><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\"" +
				" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"10\" /><Alternativ" +
				"eFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.Ticks\" id=\"12\" Length=\"28.125\" Origin=\"0\" Do" +
				"ck=\"Outside\" Distance=\"0\" SubLength=\"9.375\" Name=\"Ticks2\" SubDivisions=\"5\" Step=" +
				"\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"13\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"14\" W" +
				"idth=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"" +
				"15\" Origin=\"0\" Dock=\"Outside\" Distance=\"53.125\" Name=\"ScaleLabels1\" TextRotationM" +
				"ode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Framework.T" +
				"ext.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"18\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleT" +
				"itle\" id=\"19\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle2\"" +
				" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"" +
				"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"21\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=" +
				"\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item ty" +
				"pe=\"GarteTo.Charts.Series\" id=\"26\" Name=\"Series1\" LegendExpression=\"&quot;Series" +
				"1&quot;\" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"27\" /><View type=\"GarteTo.Ch" +
				"arts.SplineSeriesView\" id=\"28\" /><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"29\"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"30\" Size" +
				"=\"20;20\" Distance=\"0\" Name=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Dra" +
				"wing.DiamondShape\" id=\"31\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"32\" /><Stroke type=\"GarteTo.Framework.Drawing.Si" +
				"mpleStroke\" id=\"33\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"34\" Color=\"SpringGreen\" /></Item></Elements><Values type=\"GarteTo.Chart" +
				"s.SeriesValueCollection\" id=\"35\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
				"leStroke\" id=\"36\" Style=\"DashDotDot\" Width=\"10\" Color=\"Red\" /><Bindings type=\"Perpetu" +
				"umSoft.Charts.SeriesBindingCollection\" id=\"37\"><Item type=\"GarteTo.Charts.Serie" +
				"sBinding\" id=\"38\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"PerpetuumSof" +
				"t.Charts.SeriesBinding\" id=\"39\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindin" +
				"gs></Item><Item type=\"GarteTo.Charts.Series\" id=\"40\" Name=\"Series2\" LegendExpre" +
				"ssion=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /><View type" +
				"=\"GarteTo.Charts.SplineSeriesView\" id=\"42\" /><Elements type=\"GarteTo.Inst" +
				"rumentation.Model.ElementCollection\" id=\"43\"><Item type=\"GarteTo.Charts.ValueMa" +
				"rkers\" id=\"44\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"Perpetuum" +
				"Soft.Framework.Drawing.DiamondShape\" id=\"45\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"46\" /><Stroke type=\"GarteTo.F" +
				"ramework.Drawing.SimpleStroke\" id=\"47\" Width=\"1\" /><Fill type=\"GarteTo.Framework" +
				".Drawing.SolidFill\" id=\"48\" Color=\"Red\" /></Item></Elements><Values type=\"GarteTo" +
				".Charts.SeriesValueCollection\" id=\"49\" /><Stroke type=\"GarteTo.Framework.Drawin" +
				"g.SimpleStroke\" id=\"50\" Width=\"10\" Color=\"MediumBlue\" /><Bindings type=\"GarteTo" +
				".Charts.SeriesBindingCollection\" id=\"51\"><Item type=\"GarteTo.Charts.SeriesBindin" +
				"g\" id=\"52\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Chart" +
				"s.SeriesBinding\" id=\"53\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Ite" +
				"m><Item type=\"GarteTo.Charts.Axis\" id=\"54\" Direction=\"Y\" MaxValue=\"120%\" Name=" +
				"\"AxisY\" MinValue=\"0%\" AxisIdent=\"1%\"><Elements type=\"GarteTo.Instrumentation.Mo" +
				"del.ElementCollection\" id=\"55\"><Item type=\"GarteTo.Charts.GridLines\" id=\"56\" Min" +
				"Limit=\"0\" Origin=\"0\" Divisions=\"6\" Name=\"GridLines2\" MaxLimit=\"100%\" Step=\"2\"><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\"" +
				" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"58\" Style=\"Dot\" W" +
				"idth=\"1\" Color=\"Silver\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scal" +
				"eLabels\" id=\"59\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Posi" +
				"tion=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"Perpetuum" +
				"Soft.Framework.Text.TextFormat\" id=\"60\" UseCultureSettings=\"true\" UseGroupSeparator=\"tr" +
				"ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"61\" FamilyName=\"" +
				"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"62\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ti" +
				"cks\" id=\"63\" Length=\"28.125\" Origin=\"0\" Distance=\"0\" SubLength=\"9.375\" Name=\"Ticks1\"" +
				" SubDivisions=\"5\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"64\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
				"leStroke\" id=\"65\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.S" +
				"caleTitle\" id=\"66\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTit" +
				"le1\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Te" +
				"xtFormat\" id=\"67\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"68\" FamilyName=\"Microsoft Sans Serif" +
				"\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"69\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"70\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"71\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAn" +
				"gleAxisArrow\" id=\"72\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
				"Labels\" id=\"73\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"74\" UseCultureSettings=\"true\" UseGrou" +
				"pSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"7" +
				"5\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"76\" /></Item><Item type=\"GarteTo.Char" +
				"ts.Title\" id=\"77\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Cente" +
				"r=\"1012.5;68.25\" Size=\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Spline\"><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"78\" Underline=\"Off\" Size" +
				"=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo" +
				".Framework.Drawing.SolidFill\" id=\"79\" Color=\"Black\" /><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item><Item type=\"Per" +
				"petuumSoft.Charts.Legend\" id=\"81\" DockingStyle=\"Outside\" Center=\"138.625;225.5\" Size=" +
				"\"277.25;178\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignmen" +
				"t=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyN" +
				"ame=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"83\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"84\" /></Item></Elements><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"85\" /></Item></Elements><Param" +
				"eters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"86\" /><Fill t" +
				"ype=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"87\" EndColor=\"LightCyan" +
				"\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"88\" /><Styles type=\"GarteTo.Instrumentation.Sty" +
				"les.StyleCollection\" id=\"89\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 1;

			this.Controls.Add(this.chartViewer1);
			this.Name = "Spline";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs the current sample in the designer.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetData1()
		{
			ArrayList result = new ArrayList();
			// Each value is paired with its index i, giving pairs (0, 3) through (5, 3.4).
			double[] values = {3, 5, 10, 5.6, 7.5, 3.4};
			for (int i = 0; i < values.Length; i++)
			{
				result.Add(new Point(i, values[i]));
			}

			return result;
		}

		private IEnumerable GetData2()
		{
			ArrayList result = new ArrayList();
			double[] values = {6, 8, 7, 5.6, 4, 5};
			for (int i = 0; i < values.Length; i++)
			{
				result.Add(new Point(i, values[i]));
			}

			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The names "Points1" and "Points2" match the DataSource values of Series1 and Series2
			// in the chart stream.
			chartViewer1.DataSources.Add(new ChartDataSource(GetData1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetData2(), "Points2"));
			// This runs after both sources are added, so one reload covers both.
			chartViewer1.Reload();
		}
	}
}
