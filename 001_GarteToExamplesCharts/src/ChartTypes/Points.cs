/*
 * Shows a chart with two point series. The chart's layout comes from XML assigned in
 * InitializeComponent, while the data is built in code and attached on load. OnLoad wraps each
 * generated list in a data source whose name matches a series' DataSource in that XML, then
 * reloads the viewer so the series pick up the values.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Points : GarteTo.Examples.Charts.BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Points()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpet" +
				"uumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5" +
				"\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" " +
				"Center=\"1012.5;606.25\" Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"2025;1212" +
				".5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"AxisX\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"21.875\" Dock=" +
				"\"Outside\" Distance=\"0\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=" +
				"\"2\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
				"troke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleLabels\" id=\"10\" Origin=\"0\" Dock=\"Outside\" Distance=\"49.375\" Name=\"ScaleLab" +
				"els1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"Pe" +
				"rpetuumSoft.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupS" +
				"eparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"Perpetu" +
				"umSoft.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"LavenderBlush\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Styl" +
				"e=\"Dot\" Width=\"1\" Color=\"LightSkyBlue\" /><AlternativeFill type=\"GarteTo.Fr" +
				"amework.Drawing.SolidFill\" id=\"18\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ScaleTitle\" id=\"19\" Dock=\"Inside\" Distance=\"-34.000000000000007\" Name=\"" +
				"ScaleTitle1\" Text=\"Axis X\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Forma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\"" +
				" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"21\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.D" +
				"rawing.SimpleStroke\" id=\"24\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpA" +
				"ngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Dir" +
				"ection=\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentati" +
				"on.Model.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model" +
				".Ticks\" id=\"28\" MinLimit=\"0\" Length=\"21.875\" Dock=\"Outside\" Distance=\"-21.875\" S" +
				"ubLength=\"12.5\" Origin=\"0\" Name=\"Ticks1\" SubTicksPosition=\"Far\" Step=\"2\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
				"9\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"1" +
				"\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"31\" Or" +
				"igin=\"0\" Dock=\"Outside\" Distance=\"-52.9375\" Position=\"Far\" Name=\"ScaleLabels3\" P" +
				"adding=\"15.625\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Framew" +
				"ork.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Mi" +
				"crosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.GridLine" +
				"s\" id=\"35\" Origin=\"0\" Name=\"GridLines2\" Step=\"1\"><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"Perpe" +
				"tuumSoft.Framework.Drawing.SimpleStroke\" id=\"37\" Style=\"Dash\" Width=\"1\" Color=\"Lig" +
				"htSteelBlue\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" i" +
				"d=\"38\" Dock=\"Inside\" Distance=\"77.9375\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextRota" +
				"tionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text" +
				".TextFormat\" id=\"39\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font ty" +
				"pe=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"40\" Size=\"12\" FamilyName=" +
				"\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"41\" /></Item></Elements><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><Str" +
				"oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"3\" /><Arrow " +
				"type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"44\" /></Item><Item type=\"Perpe" +
				"tuumSoft.Charts.Series\" id=\"45\" Name=\"Series1\" LegendExpression=\"&quot;Series1" +
				"&quot;\" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"46\" /><View type=\"Perp" +
				"etuumSoft.Charts.PointSeriesView\" id=\"47\" MaxRadius=\"6%\" /><Elements type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ElementCollection\" id=\"48\"><Item type=\"GarteTo." +
				"Charts.ValueLabels\" id=\"49\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels1\"><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"50\" Underline=\"Off\" Size=" +
				"\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.EmptyFill\" id=\"51\" /><TextFill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"52\" Color=\"Black\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><Stroke type=\"Perpe" +
				"tuumSoft.Framework.Drawing.EmptyStroke\" id=\"54\" /><TextFormat type=\"GarteTo.F" +
				"ramework.Text.TextFormat\" id=\"55\" FormatMask=\"### ### ##0.00\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Charts.ValueMarkers\" id=\"56\" Size=\"62.5;62.5\" Distance=\"0\" Name=\"ValueMarke" +
				"rs1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"57\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5" +
				"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Red\" /><" +
				"/Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"61\"" +
				" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"62\"><Item typ" +
				"e=\"GarteTo.Charts.SeriesBinding\" id=\"63\" PropertyName=\"Y\" SeriesValueName=" +
				"\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"64\" PropertyName=\"" +
				"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts" +
				".Series\" id=\"65\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" Auto" +
				"Argument=\"false\" DataSource=\"Points2\"><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"66\" /><View type=\"GarteTo.Chart" +
				"s.PointSeriesView\" id=\"67\" MaxRadius=\"5%\" /><Elements type=\"GarteTo.Instrume" +
				"ntation.Model.ElementCollection\" id=\"68\"><Item type=\"GarteTo.Charts.ValueLab" +
				"els\" id=\"69\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels2\" Shift=\"0;93.75\"><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" Underline=\"Off\" Size" +
				"=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.EmptyFill\" id=\"71\" /><TextFill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"72\" Color=\"Black\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"73\" /><Stroke type=\"Perpe" +
				"tuumSoft.Framework.Drawing.EmptyStroke\" id=\"74\" /><TextFormat type=\"GarteTo.F" +
				"ramework.Text.TextFormat\" id=\"75\" FormatMask=\"### ### ##0.00\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Charts.ValueMarkers\" id=\"76\" Size=\"78.125;78.125\" Distance=\"0\" Name=\"ValueMa" +
				"rkers2\"><Shape type=\"GarteTo.Framework.Drawing.StarShape\" id=\"77\" Points=\"5" +
				"\" StartAngle=\"0\" KeepRoundForm=\"false\" InternalRadius=\"0.37999999523162842\" /><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"78\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"79\" Width=" +
				"\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"80\" Color=\"0, 192" +
				", 0\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" " +
				"id=\"81\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"82\"><I" +
				"tem type=\"GarteTo.Charts.SeriesBinding\" id=\"83\" PropertyName=\"Y\" SeriesValue" +
				"Name=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"84\" PropertyNam" +
				"e=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ScaleLabels\" id=\"85\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsD" +
				"istance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"86\" UseCult" +
				"ureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
				"awing.FontDescriptor\" id=\"87\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"88\" /></Item" +
				"><Item type=\"GarteTo.Charts.Title\" id=\"89\" Padding=\"62.5; 0; 0; 0\" DockingSty" +
				"le=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top" +
				"\" Name=\"Title1\" Text=\"Points\" Alignment=\"Center\"><Font type=\"GarteTo.Framew" +
				"ork.Drawing.FontDescriptor\" id=\"90\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" Famil" +
				"yName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"91\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"92\" /></Item><Item type=\"GarteTo.Charts.L" +
				"egend\" id=\"93\" DockingStyle=\"Outside\" Center=\"142.375;235.5\" BadgeIndent=\"0\" Size" +
				"=\"284.75;188\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alig" +
				"nment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"94\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.So" +
				"lidFill\" id=\"95\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"96\" /></Item></Elements><Palette type=\"Perpe" +
				"tuumSoft.Charts.PaletteContrast\" id=\"97\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"98\" /></Item></Elements><Parameters t" +
				"ype=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"99\" /><Fill type=" +
				"\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"100\" EndColor=\"LightCyan\"" +
				" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"101\" /><Styles type=\"GarteTo.Instrumentation." +
				"Styles.StyleCollection\" id=\"102\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY}";
			this.chartViewer1.TabIndex = 1;
			// 
			// Points
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Points";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Each item pairs its array index, used as the argument, with the value; for example, the
		/// third item is (2, 10).
		/// </summary>
		private System.Collections.IEnumerable GetDataForFirstSeries()
		{
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			double[] val = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i = 0; i < val.Length; i++)
				result.Add(new Point(i, val[i]));

			return result;
		}

		private System.Collections.IEnumerable GetDataForSecondSeries()
		{
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			double[] val = new double[] { 5, 8.5, 7, 3.6, 4.5, 3 };
			for (int i = 0; i < val.Length; i++)
				result.Add(new Point(i, val[i]));

			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// "Points1" and "Points2" must match the DataSource names of Series1 and Series2 in
			// ChartStream.
			this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForFirstSeries(),"Points1"));
			this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSecondSeries(),"Points2"));

			// Reload runs after both sources are added, so the chart rebinds with both.
			this.chartViewer1.Reload();
		}
	}
}
