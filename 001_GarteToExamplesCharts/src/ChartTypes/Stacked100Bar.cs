/*
 * A user control that shows a stacked 100% bar chart of two series, with a drop-down that switches
 * how the bars are drawn. The chart layout is loaded from the XML in ChartStream. OnLoad fills the
 * drop-down, attaches one data source per series and reloads the viewer. Picking an item applies
 * that view type to both series.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Stacked100Bar : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.Windows.Forms.Label label1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Stacked100Bar()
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
				if( components != null )
					components.Dispose();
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.viewTypes = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.viewTypes,
																				 this.label1});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(560, 48);
			this.panel1.TabIndex = 6;
			// 
			// viewTypes
			// 
			this.viewTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.viewTypes.Location = new System.Drawing.Point(92, 12);
			this.viewTypes.Name = "viewTypes";
			this.viewTypes.Size = new System.Drawing.Size(212, 21);
			this.viewTypes.TabIndex = 1;
			this.viewTypes.SelectedIndexChanged += new System.EventHandler(this.viewTypes_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "View type:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Char" +
				"ts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1750;1062.5\" GridStep=\"50\"" +
				" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"875;531.25\"" +
				" Margins=\"31.25; 10; 10; 31.25\" Dock=\"Client\" Size=\"1750;1062.5\" Name=\"ChartArea1\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><I" +
				"tem type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" MaxValue=\"110%\" Name=\"Axi" +
				"sY\" AxisIdent=\"1%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"" +
				"7\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3" +
				"\" MaxLimit=\"100\" OddLabelsDistance=\"0\" Step=\"10\"><Format type=\"GarteTo.Frame" +
				"work.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsof" +
				"t Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks" +
				"\" id=\"11\" Length=\"31.25\" Origin=\"0\" Distance=\"0\" SubLength=\"9.375\" Name=\"Ticks1\" SubD" +
				"ivisions=\"5\" Step=\"10\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"12\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
				"ke\" id=\"13\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomL" +
				"abels\" id=\"14\" Dock=\"Inside\" Distance=\"26.375\" Name=\"CustomLabels2\" TextAlignment=\"Near" +
				"\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framewor" +
				"k.Text.TextFormat\" id=\"15\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"16\" Underline=\"Off\" Size=" +
				"\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /><Labels typ" +
				"e=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"18\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.TextItem\" id=\"19\" Text=\"%\" Value=\"101%\" /></Labels><" +
				"Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"2" +
				"0\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"21\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"22\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAx" +
				"isArrow\" id=\"23\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"24\" IsDiscrete=\"" +
				"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"25\"><Item type=\"GarteTo.Charts.GridLines\" id=\"26\" Origin=\"0.5\" Name=\"" +
				"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"27\" " +
				"Color=\"Linen\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"28\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFi" +
				"ll\" id=\"29\" Color=\"Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Ticks\" id=\"30\" Length=\"31.25\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength=\"9.37" +
				"5\" Name=\"Ticks2\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"31\" /><Stroke type=\"GarteTo.Framework" +
				".Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ScaleLabels\" id=\"33\" Dock=\"Outside\" Distance=\"31.25\" Name=\"ScaleLabels1\" Te" +
				"xtRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Tex" +
				"t.TextFormat\" id=\"34\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"35\" FamilyName=\"Microsoft Sans Se" +
				"rif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"36\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=" +
				"\"37\" Dock=\"Inside\" Distance=\"-28.000000000000004\" Name=\"CustomLabels1\" TextAlignment=" +
				"\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fra" +
				"mework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" Underline=\"Off\" Siz" +
				"e=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Labels ty" +
				"pe=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"41\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.TextItem\" id=\"42\" Text=\"Axis X\" Value=\"101%\" /></Labels>" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=" +
				"\"43\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.D" +
				"rawing.SimpleStroke\" id=\"45\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxi" +
				"sArrow\" id=\"46\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"47\" Name=\"Serie" +
				"s1\" LegendExpression=\"Value\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" Data" +
				"Source=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"48\" /><View type=\"GarteTo.Charts.Stacked100BarSeriesView\" id=" +
				"\"49\" ViewType=\"Cylinder\" TopValue=\"100\"><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"50\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"51\"><Item type=\"GarteTo.Charts.ValueLabels\" id=" +
				"\"52\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"53\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyN" +
				"ame=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.Emp" +
				"tyFill\" id=\"54\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"55\" Co" +
				"lor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"56\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"57" +
				"\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"58\" FormatMask=\"### " +
				"### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" />" +
				"</Item><Item type=\"GarteTo.Charts.ValueLabels\" id=\"59\" Distance=\"10\" Position=\"C" +
				"enter\" Name=\"ValueLabels3\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"60\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" It" +
				"alic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"61\" /><TextFill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"62\" Color=\"Black\" /><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /><Strok" +
				"e type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"64\" /><TextFormat type=\"Perpet" +
				"uumSoft.Framework.Text.TextFormat\" id=\"65\" FormatMask=\"### ### ##0.00\" UseCultureSetti" +
				"ngs=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values ty" +
				"pe=\"GarteTo.Charts.SeriesValueCollection\" id=\"66\" /><Stroke type=\"GarteTo.Fr" +
				"amework.Drawing.SimpleStroke\" id=\"67\" Width=\"1\" /><Bindings type=\"GarteTo.Charts" +
				".SeriesBindingCollection\" id=\"68\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=" +
				"\"69\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.Series" +
				"Binding\" id=\"70\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item" +
				" type=\"GarteTo.Charts.Series\" id=\"71\" Name=\"Series2\" LegendExpression=\"Value\" Di" +
				"splayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" /><View t" +
				"ype=\"GarteTo.Charts.Stacked100BarSeriesView\" id=\"73\" ViewType=\"Cylinder\" TopValue=" +
				"\"100\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"74\" Width=\"1\" />" +
				"</View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"75\"><I" +
				"tem type=\"GarteTo.Charts.ValueLabels\" id=\"76\" Distance=\"10\" Position=\"Center\" Name" +
				"=\"ValueLabels2\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"77\" Un" +
				"derline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><F" +
				"ill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"78\" /><TextFill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Black\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.EmptyStroke\" id=\"81\" /><TextFormat type=\"GarteTo.Framework." +
				"Text.TextFormat\" id=\"82\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroup" +
				"Separator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Ch" +
				"arts.SeriesValueCollection\" id=\"83\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
				"leStroke\" id=\"84\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollecti" +
				"on\" id=\"85\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"86\" PropertyName=\"Y\" S" +
				"eriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"87\" Propert" +
				"yName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instr" +
				"umentation.Model.ScaleLabels\" id=\"88\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistanc" +
				"e=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"89\" UseCultureSetting" +
				"s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDes" +
				"criptor\" id=\"90\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"91\" /></Item><Item type=\"Perpetuum" +
				"Soft.Charts.Title\" id=\"92\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\"" +
				" Center=\"875;68.25\" Size=\"1750;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Stacked100" +
				" Bar\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"93\" Underline=\"Of" +
				"f\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"94\" Color=\"Black\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"95\" /></Item><Item type=\"Perp" +
				"etuumSoft.Charts.Legend\" id=\"96\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100" +
				"\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"97\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"98\" Color=\"B" +
				"lack\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"99\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id" +
				"=\"100\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"101\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mod" +
				"el.ParameterCollection\" id=\"102\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGr" +
				"adientFill\" id=\"103\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"104\" /><Styles" +
				" type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"105\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 368);
			this.chartViewer1.TabIndex = 7;
			// 
			// Stacked100Bar
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chartViewer1,
																		  this.panel1});
			this.Name = "Stacked100Bar";
			this.Size = new System.Drawing.Size(560, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			// Hands the request to the chart viewer so it opens its own designer for this chart.
			this.chartViewer1.RunDesigner();
		}

		private void FillViewTypes()
		{
			this.viewTypes.Items.Add( ViewType.Bar );
			this.viewTypes.Items.Add( ViewType.Cylinder );
			this.viewTypes.Items.Add( ViewType.Pyramid );
			// Selecting index 2 (Pyramid) raises SelectedIndexChanged. Both series then switch
			// from the Cylinder view stored in ChartStream to Pyramid before any data is attached.
			this.viewTypes.SelectedIndex = 2;
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			// Each value is paired with its index 0 to 5 as X. Values with the same X in both
			// series are stacked into one bar.
			double[] values = new double[]{ 3, 5, 10, 5.6, 7.5, 3.4 };
			for(int i=0; i<values.Length; i++)
				list.Add(new Point(i,values[i]));
			
			return list;
		}

		private IEnumerable GetDataForSeries2()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[]{ 6, 4, 3, 6, 7.5, 9 };
			for(int i=0; i<values.Length; i++)
				list.Add(new Point(i,values[i]));
			
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			FillViewTypes();

			// The names "Points1" and "Points2" must match the DataSource attributes of Series1
			// and Series2 in ChartStream. Reload then draws the chart with this data.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(),"Points1"));
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(),"Points2"));
			this.chartViewer1.Reload();
		}

		private void viewTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The series is looked up by the name used in ChartStream. If it is not found, or its
			// view is not bar-based, it is skipped.
			Series series = this.chartViewer1.Chart.GetByName("Series1") as Series;
			if (series != null && series.View is BarSeriesViewBase)
			{
				((BarSeriesViewBase)series.View).ViewType = 
					(ViewType)this.viewTypes.Items[this.viewTypes.SelectedIndex];
			}

			series = this.chartViewer1.Chart.GetByName("Series2") as Series;
			if (series != null && series.View is BarSeriesViewBase)
			{
				((BarSeriesViewBase)series.View).ViewType = 
					(ViewType)this.viewTypes.Items[this.viewTypes.SelectedIndex];
			}
		}
	}
}
