/*
 * Displays a chart whose layout is restored from a serialized XML stream in InitializeComponent.
 * That layout has several titles docked to different sides and one free-floating, rotated title.
 * On load, a list of points is registered as the data source named Points1, which the serialized
 * series refers to. The viewer is then reloaded so the series picks up the data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Framework.Drawing;
using GarteTo.Charts.Windows.Forms;
using System.Collections;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Example illustrating the use of <see cref="GarteTo.Charts.Title"/> class.
	/// </summary>
	public class MultiTitle : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor method
		/// </summary>
		public MultiTitle() 
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clears resources used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" G" +
				"ridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
				"ementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cente" +
				"r=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Per" +
				"petuumSoft.Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.C" +
				"harts.GridLines\" id=\"7\" Name=\"GridLines1\"><Fill type=\"GarteTo.Framework.Dra" +
				"wing.SolidFill\" id=\"8\" Color=\"LemonChiffon\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"9\" /><AlternativeFill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SolidFill\" id=\"10\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.Ticks\" id=\"11\" Length=\"37.5\" Smooth=\"false\" Origin=\"0\" Doc" +
				"k=\"Outside\" Distance=\"-37.5\" SubLength=\"18.75\" RecalculateAll=\"true\" Name=\"Ticks" +
				"2\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /><Stroke type=\"Per" +
				"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item type=\"" +
				"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"14\" Origin=\"0\" Dock=\"Outside" +
				"\" Distance=\"-52.9375\" Name=\"ScaleLabels3\" TextRotationMode=\"Screen\" OddLabelsDist" +
				"ance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"15\" U" +
				"seCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Frame" +
				"work.Drawing.FontDescriptor\" id=\"16\" FamilyName=\"Microsoft Sans Serif\" /><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" " +
				"/></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" Paddin" +
				"g=\"15.625\" Dock=\"Inside\" Distance=\"35.75\" Name=\"ScaleTitle2\" Text=\"Y\" TextRotati" +
				"onMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Te" +
				"xtFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" Underline=\"Off\" Size=\"11." +
				"25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /><Colori" +
				"zer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"22\" " +
				"Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAng" +
				"leAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Name" +
				"=\"AxisX\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"28\" " +
				"Length=\"43.75\" Smooth=\"false\" Dock=\"Inside\" Distance=\"-43.75\" SubLength=\"18.75\" R" +
				"ecalculateAll=\"true\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=" +
				"\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"29\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" W" +
				"idth=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"3" +
				"1\" Origin=\"0\" Dock=\"Outside\" Distance=\"25\" Name=\"ScaleLabels1\" TextRotationMode=" +
				"\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Te" +
				"xt.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft" +
				" Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scal" +
				"eTitle\" id=\"35\" Dock=\"Inside\" Distance=\"-71.75\" Name=\"ScaleTitle1\" Text=\"X\" TextRo" +
				"tationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Tex" +
				"t.TextFormat\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font ty" +
				"pe=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"37\" Underline=\"Off\" Size=\"" +
				"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /><Colori" +
				"zer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"39\" " +
				"Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAng" +
				"leAxisArrow\" id=\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43\" Name" +
				"=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=" +
				"\"Points1\" ArgumentAxis=\"26\" ScaleType=\"Numerical\" ValueAxis=\"5\"><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><View t" +
				"ype=\"GarteTo.Charts.SplineSeriesView\" id=\"45\" DefaultLineWidth=\"6\"><Stroke ty" +
				"pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"46\" Width=\"6\" Color=\"Tomato\" " +
				"/></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4" +
				"7\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"48\" /><Bindings " +
				"type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"49\"><Item type=\"PerpetuumSo" +
				"ft.Charts.SeriesBinding\" id=\"50\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item ty" +
				"pe=\"GarteTo.Charts.SeriesBinding\" id=\"51\" PropertyName=\"X\" SeriesValueName=" +
				"\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
				"Labels\" id=\"52\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format ty" +
				"pe=\"GarteTo.Framework.Text.TextFormat\" id=\"53\" UseCultureSettings=\"true\" UseG" +
				"roupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
				"=\"54\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"55\" /></Item><Item type=\"GarteTo." +
				"Charts.Title\" id=\"56\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;52.625\" M" +
				"argins=\"15.625; 15.625; 15.625; 15.625\" Size=\"2025;105.25\" DockingType=\"Top\" Name=\"T" +
				"itle1\" Text=\"MultiTitle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"57\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"58\" EndColor" +
				"=\"Cornsilk\" Angle=\"30\" StartColor=\"LightSkyBlue\" /><TextFill type=\"GarteTo.Fr" +
				"amework.Drawing.SolidFill\" id=\"59\" Color=\"Black\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"61\" Width=\"1\" /></Item><Item type=\"Perpetu" +
				"umSoft.Charts.Title\" id=\"62\" TextAngle=\"-15\" Center=\"450;1350\" Margins=\"15.625; 15." +
				"625; 15.625; 15.625\" Size=\"548.80113093993862;216.54933212990954\" Name=\"Title2\" Tex" +
				"t=\"It is a Title too.\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
				"=\"63\" Underline=\"Off\" Size=\"11.25\" Bold=\"On\" FamilyName=\"Courier New\" Italic=\"Off" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"230, 0, 20" +
				"0, 200\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"65\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"66\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"" +
				"67\" Style=\"Dot\" Width=\"1\" Color=\"Chocolate\" /></Item><Item type=\"GarteTo.Cha" +
				"rts.Title\" id=\"68\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;1161.375\" M" +
				"argins=\"15.625; 15.625; 15.625; 15.625\" Size=\"2025;102.25\" DockingType=\"Bottom\" Name" +
				"=\"Title3\" Text=\"MultiTitle Example\"><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"69\" Underline=\"On\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Bookman O" +
				"ld Style\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"70\" Color=\"Cornsilk\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
				"id=\"71\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"72\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
				"leStroke\" id=\"73\" Style=\"Dash\" Width=\"8\" Color=\"Red\" /></Item><Item type=\"Perpetu" +
				"umSoft.Charts.Title\" id=\"74\" DockingStyle=\"Outside\" TextAngle=\"90\" Center=\"1973.87" +
				"5;607.75\" Margins=\"15.625; 15.625; 15.625; 15.625\" Size=\"102.25000000000001;1005\" Do" +
				"ckingType=\"Right\" Name=\"Title4\" Text=\"Right Title\"><Font type=\"GarteTo.Framew" +
				"ork.Drawing.FontDescriptor\" id=\"75\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" Family" +
				"Name=\"Times New Roman\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.So" +
				"lidFill\" id=\"76\" Color=\"Wheat\" /><TextFill type=\"GarteTo.Framework.Drawing.So" +
				"lidFill\" id=\"77\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"78\" /></Item><Item type=\"GarteTo.Charts." +
				"Legend\" id=\"79\" DockingStyle=\"Outside\" Center=\"127.6875;159.75\" Size=\"255.375;109\"" +
				" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"80\" FamilyName=\"Micros" +
				"oft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"81\" " +
				"Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"82\" /></Item></Elements><Palette type=\"GarteTo.Charts.Palette" +
				"Rainbow\" id=\"83\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"84\" /></Item></Elements><Parameters type=\"GarteTo.Instru" +
				"mentation.Model.ParameterCollection\" id=\"85\" /><Fill type=\"GarteTo.Framework.D" +
				"rawing.LinearGradientFill\" id=\"86\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"87\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"88\" " +
				"/></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTitle
			// 
			this.Controls.Add(chartViewer1);
			this.Name = "MultiTitle";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opens ChartDesigner to edit the chart.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList result = new ArrayList();
			double[] arr = new double[] { 3, -5, 8, 10, 7, 3, 6, 7 };

			// Each value is paired with an X of its index times 5, so the fourth value 10 yields
			// (15, 10).
			for(int i = 0; i < arr.Length; i++)
				result.Add(new Point(i*5, arr[i]));

			return result;
		}

		private GarteTo.Charts.Title GetTitle()
		{
			GarteTo.Charts.Title res = null;

			GarteTo.Charts.Chart chart = this.chartViewer1.Chart;
			// Yields null when the viewer has no chart or no element named Title1 that is a Title.
			if (chart != null)
				res = chart.GetByName("Title1") as GarteTo.Charts.Title;

			return res;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(
				GetDataForSeries1(), "Points1"));

			// Reloading comes after the source is added so the series binds to Points1.
			this.chartViewer1.Reload();
		}
	}
}
