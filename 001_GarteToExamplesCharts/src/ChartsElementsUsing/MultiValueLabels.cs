/*
 * Hosts a chart viewer whose layout comes from the XML chart stream set in InitializeComponent. On
 * load it registers four points as data source "Points1", which the stream's bar series names,
 * then reloads the viewer.
 */
using System;
using System.ComponentModel;
using System.Collections;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class MultiValueLabels : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public MultiValueLabels()
		{
			InitializeComponent();
		}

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

		//Required method for Designer support - do not modify
		//the contents of this method with the code editor
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" Gr" +
				"idStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
				"ementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center" +
				"=\"1012.5;606.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;12" +
				"12.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\"" +
				" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" i" +
				"d=\"7\" Length=\"28.125\" Origin=\"0\" Dock=\"Outside\" Distance=\"-28.125\" SubLength=\"12" +
				".5\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"2\" Step=\"1\"><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><S" +
				"troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Padding=\"15" +
				".625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-59.1875\" Name=\"ScaleLabels3\" OddLabel" +
				"sDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin" +
				"=\"0\" Name=\"GridLines1\" Step=\"2\"><Fill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"15\" Color=\"MistyRose\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill type=\"PerpetuumS" +
				"oft.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Snow\" /></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distan" +
				"ce=\"81.0625\" Name=\"ScaleTitle3\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsD" +
				"istance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCult" +
				"ureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework." +
				"Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColo" +
				"rColorizer\" id=\"22\" Color=\"255, 128, 64\" /></Item></Elements><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke typ" +
				"e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"P" +
				"erpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo." +
				"Charts.Axis\" id=\"26\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Ticks\" id=\"28\" Length=\"28.125\" Origin=\"0\" Dock=\"Outside\" Distance=" +
				"\"0\" SubLength=\"12.5\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\" Step" +
				"=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"29\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" i" +
				"d=\"30\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLab" +
				"els\" id=\"31\" Dock=\"Outside\" Distance=\"28.125\" Name=\"ScaleLabels1\" TextRotationMo" +
				"de=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextF" +
				"ormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"34\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTit" +
				"le\" id=\"35\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" " +
				"Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><" +
				"Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"36\" UseCultureSettings=\"t" +
				"rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /><Colo" +
				"rizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"3" +
				"9\" Color=\"255, 128, 64\" /></Item></Elements><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo." +
				"Framework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Char" +
				"ts.SharpAngleAxisArrow\" id=\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id" +
				"=\"43\" Name=\"Series1\" LegendExpression=\"Value\" DisplayingInLegendType=\"Values\" AutoA" +
				"rgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"26\" ValueAxis=\"5\"><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" />" +
				"<View type=\"GarteTo.Charts.BarSeriesView\" id=\"45\" /><Elements type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ElementCollection\" id=\"46\"><Item type=\"GarteTo" +
				".Charts.ValueLabels\" id=\"47\" Formula=\"'Value = ' &amp; Value\" Margins=\"6.25; 6" +
				".25; 6.25; 6.25\" Distance=\"31.25\" Position=\"Center\" Name=\"ValueLabels1\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"48\" Underline=\"Off\" Size=\"9\" B" +
				"old=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\" /><Fill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"49\" Color=\"Khaki\" /><TextFill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SolidFill\" id=\"50\" Color=\"Black\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type" +
				"=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"52\" /><TextFormat type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"53\" FormatMask=\"### ### ##0.00\" UseCultureSettings" +
				"=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.ValueLabels\" id=\"54\" Formula=\"'Argument = ' &amp; Argument\" Margins=\"6.2" +
				"5; 6.25; 6.25; 6.25\" Distance=\"46.875\" Name=\"ValueLabels2\"><Font type=\"GarteTo." +
				"Framework.Drawing.FontDescriptor\" id=\"55\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" Fami" +
				"lyName=\"Arial\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFil" +
				"l\" id=\"56\" Color=\"Lime\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFil" +
				"l\" id=\"57\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"58\" /><LineStroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"59\" Width=\"1\" /><Stroke type=\"GarteTo.Framework.Drawi" +
				"ng.EmptyStroke\" id=\"60\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"61\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=" +
				"\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.S" +
				"eriesValueCollection\" id=\"62\" /><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"63\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingColl" +
				"ection\" id=\"64\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"65\" PropertyNam" +
				"e=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"6" +
				"6\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Perpet" +
				"uumSoft.Charts.Title\" id=\"67\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAng" +
				"le=\"0\" Center=\"1012.5;68.25\" Size=\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Text" +
				"=\"Multi Value Labels\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
				"=\"68\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><Te" +
				"xtFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"69\" Color=\"Black\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"70\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"71\" DockingStyle=\"Outside" +
				"\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" N" +
				"ame=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDes" +
				"criptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"73\" Color=\"Black\" /><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /></Item><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ScaleTitle\" id=\"75\" Distance=\"0\" Name=\"ScaleTitle" +
				"2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"76\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"77\" FamilyName=\"Microsoft Sans Serif\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"78\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainb" +
				"ow\" id=\"79\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"80\" /></Item></Elements><Parameters type=\"GarteTo.Instrume" +
				"ntation.Model.ParameterCollection\" id=\"81\" /><Fill type=\"GarteTo.Framework.Dr" +
				"awing.LinearGradientFill\" id=\"82\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"83\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id" +
				"=\"84\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiValueLabels
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiValueLabels";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			double[] values = new double[] {3, 10, 7, 6};
			// Each value's index becomes its X, so the bars sit at arguments 0 to 3; for example,
			// the second bar is (1, 10).
			for(int i=0; i<values.Length; i++)
				points.Add( new Point(i, values[i]) );
			return points;
		}

		private ValueLabels GetLabels()
		{
			ValueLabels res = null;
			Chart ch = chartViewer1.Chart;
			// Yields null when there is no chart or no ValueLabels element named ValueLabels1.
			if(ch!=null)
				res = ch.GetByName("ValueLabels1") as ValueLabels;
			return res;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			// Reload follows the Add so the series can pick up the newly registered "Points1"
			// source.
			chartViewer1.Reload();
		}
	}
}
