/*
 * Shows a Windows Forms control holding a chart viewer whose layout comes from an embedded XML
 * chart definition with two thermometer series. On load, two six-item point lists are built and
 * registered under the data-source names that the definition's series refer to, and then the
 * viewer is reloaded to draw them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for Thermometers.
	/// </summary>
	public class Thermometers : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private Container components = null;

		public Thermometers()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is created only when the designer adds components, so it can still be
			// null here.
			if( disposing && components != null )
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
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" Grid" +
				"Step=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012" +
				".5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo" +
				".Charts.Series\" id=\"5\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\"" +
				" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Cha" +
				"rts.ThermometerSeriesView\" id=\"7\" CoreWidth=\"37.5\" Smooth=\"true\" AreaWidth=\"0.5\"><Aci" +
				"veLayer type=\"GarteTo.Charts.LevelSeriesView+LevelProperties\" id=\"8\" StartColo" +
				"r=\"255, 128, 128\" EndCap=\"Rounded\" Divisions=\"0\" Effect3D=\"Raised\" StartCap=\"Flat\" E" +
				"ndColor=\"255, 128, 128\"><DivisionsStroke type=\"GarteTo.Framework.Drawing.EmptyS" +
				"troke\" id=\"9\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSec" +
				"tionCollection\" id=\"10\" /></AciveLayer><InaciveLayer type=\"GarteTo.Charts.Leve" +
				"lSeriesView+LevelProperties\" id=\"11\" StartColor=\"Gray\" EndCap=\"Rounded\" Divisions=\"0" +
				"\" Effect3D=\"Lowered\" StartCap=\"Flat\" EndColor=\"Gray\"><DivisionsStroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.EmptyStroke\" id=\"12\" /><Colors type=\"GarteTo.Instrumen" +
				"tation.Model.Drawing.ColorSectionCollection\" id=\"13\" /></InaciveLayer></View><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\"><Item type=" +
				"\"GarteTo.Charts.ValueLabels\" id=\"15\" Distance=\"10\" Name=\"ValueLabels1\" Shift=" +
				"\"-18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"16\" Under" +
				"line=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fi" +
				"ll type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"17\" /><TextFill type=\"Perpetu" +
				"umSoft.Framework.Drawing.SolidFill\" id=\"18\" Color=\"Black\" /><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.EmptyStroke\" id=\"20\" /><TextFormat type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"21\" FormatMask=\"### ### ##0.00\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=" +
				"\"GarteTo.Charts.SeriesValueCollection\" id=\"22\" /><Bindings type=\"PerpetuumSof" +
				"t.Charts.SeriesBindingCollection\" id=\"23\"><Item type=\"GarteTo.Charts.SeriesBin" +
				"ding\" id=\"24\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Cha" +
				"rts.SeriesBinding\" id=\"25\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings><" +
				"/Item><Item type=\"GarteTo.Charts.Series\" id=\"26\" Name=\"Series2\" LegendExpress" +
				"ion=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /><V" +
				"iew type=\"GarteTo.Charts.ThermometerSeriesView\" id=\"28\" CoreWidth=\"37.5\" Smooth" +
				"=\"true\" AreaWidth=\"0.5\"><AciveLayer type=\"GarteTo.Charts.LevelSeriesView+LevelP" +
				"roperties\" id=\"29\" StartColor=\"128, 128, 255\" EndCap=\"Rounded\" Divisions=\"0\" Effect3" +
				"D=\"Raised\" StartCap=\"Flat\" EndColor=\"128, 128, 255\"><DivisionsStroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.EmptyStroke\" id=\"30\" /><Colors type=\"GarteTo.Instrumen" +
				"tation.Model.Drawing.ColorSectionCollection\" id=\"31\" /></AciveLayer><InaciveLayer typ" +
				"e=\"GarteTo.Charts.LevelSeriesView+LevelProperties\" id=\"32\" StartColor=\"Navy\" En" +
				"dCap=\"Rounded\" Divisions=\"0\" Effect3D=\"Lowered\" StartCap=\"Flat\" EndColor=\"Maroon\"><Di" +
				"visionsStroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"33\" /><Colors ty" +
				"pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"34\" /></I" +
				"naciveLayer></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"35\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"36\" Distance=\"10\" Name" +
				"=\"ValueLabels2\" Shift=\"18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
				"iptor\" id=\"37\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Seri" +
				"f\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"38\" /><Te" +
				"xtFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color=\"Black\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\"" +
				" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"41\" /><TextFormat t" +
				"ype=\"GarteTo.Framework.Text.TextFormat\" id=\"42\" FormatMask=\"### ### ##0.00\" Use" +
				"CultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Eleme" +
				"nts><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"43\" /><Bindings typ" +
				"e=\"GarteTo.Charts.SeriesBindingCollection\" id=\"44\"><Item type=\"GarteTo.Ch" +
				"arts.SeriesBinding\" id=\"45\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"Pe" +
				"rpetuumSoft.Charts.SeriesBinding\" id=\"46\" PropertyName=\"X\" SeriesValueName=\"Argument" +
				"\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"47\" IsDiscrete=\"true" +
				"\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
				"n\" id=\"48\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"49\" MinLimit=" +
				"\"0\" Length=\"22.5\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" Origin=\"0\" Name=\"Ti" +
				"cks2\" SubDivisions=\"2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"51\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ScaleLabels\" id=\"52\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" Text" +
				"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Tex" +
				"t.TextFormat\" id=\"53\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"54\" FamilyName=\"Microsoft San" +
				"s Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"55\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" i" +
				"d=\"56\" Dock=\"Inside\" Distance=\"-30.500000000000004\" Name=\"ScaleTitle1\" Text=\"Axis X\" T" +
				"extAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perp" +
				"etuumSoft.Framework.Text.TextFormat\" id=\"57\" UseCultureSettings=\"true\" UseGroupSepar" +
				"ator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"58\" Under" +
				"line=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5" +
				"9\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"60\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"61\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"62" +
				"\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"63\" Direction=\"Y\" MaxValue=\"110" +
				"%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"64\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels" +
				"\" id=\"65\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3\" Padding" +
				"=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text." +
				"TextFormat\" id=\"66\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=\"Microsoft Sans" +
				" Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"68\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"69" +
				"\" Length=\"22.5\" Distance=\"0\" SubLength=\"11.25\" Origin=\"0\" Name=\"Ticks1\" Step=\"2\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70" +
				"\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"71\" Width=\"1\" /></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"72\" Dock=\"Inside" +
				"\" Distance=\"73.25\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextAlignment=\"Near\" TextRotatio" +
				"nMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"73\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"74\" Underline=\"Off\" Size=\"11.25\" Bold" +
				"=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" /></Item><Item type=\"Per" +
				"petuumSoft.Charts.GridLines\" id=\"76\" UseRoundValues=\"true\" Name=\"GridLines1\"><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"77\" /><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"78\" Width=\"1\" /></Item" +
				"></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"79\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"80" +
				"\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"81\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"82\" Distance=\"0\" Na" +
				"me=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Te" +
				"xtFormat\" id=\"83\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"P" +
				"erpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"84\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"85\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"86\" Padding=\"62.5; 0; 0;" +
				" 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" Docki" +
				"ngType=\"Top\" Name=\"Title1\" Text=\"Thermometer\" Alignment=\"Center\"><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"87\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off" +
				"\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.S" +
				"olidFill\" id=\"88\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"89\" /></Item><Item type=\"GarteTo.Charts.Le" +
				"gend\" id=\"90\" DockingStyle=\"Outside\" Center=\"142.375;371.75\" BadgeIndent=\"0\" Size=\"2" +
				"84.75;460.5\" DockingType=\"Left\" ItemMargins=\"78.125; 78.125; 10; 10\" Name=\"Legend1\" A" +
				"lignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"91\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.Soli" +
				"dFill\" id=\"92\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"93\" /></Item></Elements><Palette type=\"PerpetuumSo" +
				"ft.Charts.PaletteRainbow\" id=\"94\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"95\" /></Item></Elements><Parameters type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ParameterCollection\" id=\"96\" /><Fill type=\"PerpetuumSo" +
				"ft.Framework.Drawing.LinearGradientFill\" id=\"97\" EndColor=\"LightCyan\" StartColor=\"Lav" +
				"enderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"98\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollectio" +
				"n\" id=\"99\" /></root>";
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

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private System.Collections.IEnumerable GetDataForSeries1()
		{
			// Create an ArrayList object.
			System.Collections.ArrayList col = new System.Collections.ArrayList();
			// Add data to ArrayList object using the Point structure.
			double[] p_arr = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i = 0; i < p_arr.Length; i++) 
			{
				// The array index becomes the point's X, so the six values sit at X = 0 to 5.
				col.Add(new Point ( i, p_arr[i] ) );
			}
			return col;
		}

		private System.Collections.IEnumerable GetDataForSeries2()
		{
			// Create an ArrayList object.
			System.Collections.ArrayList col = new System.Collections.ArrayList();
			// Add data to ArrayList object using the Point structure.
			double[] p_arr = new double[] { 6, 4, 3, 6, 7.5, 9 };
            for (int i = 0; i < p_arr.Length; i++)
            {
				col.Add(new Point ( i, p_arr[i] ) );
			}
			return col;
		}

		protected override void OnLoad(System.EventArgs e) 
		{
			base.OnLoad(e);
			// The names "Points1" and "Points2" must match the series DataSource attributes in the
			// chart definition, or those series get no data.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			// This runs after both sources are added, so one reload picks up both series.
			chartViewer1.Reload();
		}
	}
}
