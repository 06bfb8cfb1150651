/*
 * Shows a two-series stacked bar chart whose axes, series and labels come from a serialized chart
 * definition assigned to the viewer in InitializeComponent. On load, the control fills the
 * view-type list, registers two generated point lists as named data sources and reloads the
 * viewer. Picking a view type in the list applies that type to the bar view of both series.
 */
namespace GarteTo.Examples.Charts.ChartTypes
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using GarteTo.Charts;
	using GarteTo.Charts.Windows.Forms;

	public class StackedBar : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		public StackedBar()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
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
			this.panel1.Controls.Add(this.viewTypes);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(560, 48);
			this.panel1.TabIndex = 5;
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1750;1062.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"875;531.25\" Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"1750;106" +
				"2.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"25.624999999999996\" Origin=\"0\" Dock" +
				"=\"Outside\" Distance=\"0\" SubLength=\"14.374999999999998\" Name=\"Ticks2\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Dock=\"Outsi" +
				"de\" Distance=\"25.624999999999996\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettin" +
				"gs=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" SubLinesCount=\"0\" Origin=\"0.5\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SolidFill\" id=\"15\" Color=\"MistyRose\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Lavender\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distanc" +
				"e=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSe" +
				"ttings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"22\" Color=\"Blue\" /></Item></Elements><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"Perpetuu" +
				"mSoft.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"28\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" " +
				"Distance=\"-31.0625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" " +
				"UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"32\" Length=\"25.624999999999996\" Origin=\"0\" Distance=\"0\" SubLength=\"14.3" +
				"74999999999998\" Name=\"Ticks1\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /><Stroke type=\"GarteTo.Framework.Drawing.S" +
				"impleStroke\" id=\"34\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"35\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Te" +
				"xt=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"37\" Underline=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"38\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"39\" Color=\"Blue\" /></Item></Elements><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Ch" +
				"arts.SharpAngleAxisArrow\" id=\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"P" +
				"oints1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><View type=\"GarteTo.Charts.StackedBarSeriesView\" id=\"45\" ViewType=\"Bar3D\" /><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"46\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"47\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.7" +
				"5;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"48\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=" +
				"\"GarteTo.Framework.Drawing.EmptyFill\" id=\"49\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"50\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"52\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"53\" Fo" +
				"rmatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueLabels\" id=\"54\" Distance=\"10\" Position=" +
				"\"Center\" Name=\"ValueLabels3\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"55\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"O" +
				"n\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"56\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"57\" Color=\"Black\" /><Expressions type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"59\" /><TextFormat type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"60\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.Seri" +
				"esValueCollection\" id=\"61\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"62\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"63\" PropertyName=\"Y\" SeriesV" +
				"alueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"64\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Serie" +
				"s\" id=\"65\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"66\" /><View type=\"GarteTo.Charts.StackedBarSeriesView\" id=\"67\" ViewType=\"Bar3D\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"68\"" +
				"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"69\" Distance=\"10\" Position=\"Center\" Name=\"ValueLabels2\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" Underl" +
				"ine=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"71\" /><TextFill type=\"GarteTo.Frame" +
				"work.Drawing.SolidFill\" id=\"72\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"73\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.EmptyStroke\" id=\"74\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"75\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" For" +
				"matStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"76\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"77\"><Item ty" +
				"pe=\"GarteTo.Charts.SeriesBinding\" id=\"78\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"79\" PropertyName=\"X\" SeriesValueName=" +
				"\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"80\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"Perpetuu" +
				"mSoft.Framework.Text.TextFormat\" id=\"81\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"83\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"84\" Padding=\"62.5; 0; " +
				"0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"875;68.25\" Size=\"1750;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Stacked Bar\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"85\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"86\" Color=\"Bl" +
				"ack\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"87\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"88\" DockingStyle=\"Outside\" Ce" +
				"nter=\"138.625;225.5\" Size=\"277.25;178\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"89\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"90\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"91\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"92\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"93\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"94\" /><Fill type=\"GarteTo.Framework.Drawing.Linear" +
				"GradientFill\" id=\"95\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"96\" /><Styles type=" +
				"\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"97\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 368);
			this.chartViewer1.TabIndex = 0;
			// 
			// StackedBar
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "StackedBar";
			this.Size = new System.Drawing.Size(560, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region User code
		/// get a data for '1st' series
		private System.Collections.IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			// Each value becomes a point whose first coordinate is its index, so 3, 5, 10 sit at
			// 0, 1, 2.
			double[] mas = { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i=0; i<mas.Length; i++)
			{
				list.Add(new Point(i, mas[i]));
			}
			return list;
		}

		/// get a data for '2rd' series
		private System.Collections.IEnumerable GetDataForSeries2()
		{
			ArrayList list = new ArrayList();
			double[] mas = {6, 4, 3, 6, 7.5, 9 };
			for (int i=0; i<mas.Length; i++)
			{
				list.Add(new Point(i, mas[i]));
			}
			return list;
		}

		/// fill viewTypes ComboBox
		private void FillViewTypes()
		{
			viewTypes.Items.Add(ViewType.Bar);
			viewTypes.Items.Add(ViewType.Bar3D);
			viewTypes.Items.Add(ViewType.Ellipse3D);
			// Setting index 1 (Bar3D) raises SelectedIndexChanged, so both series are switched to
			// Bar3D before any data is added.
			viewTypes.SelectedIndex = 1;
		}

		/// form load event handler
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			FillViewTypes();
			// The names Points1 and Points2 match the DataSource attributes of Series1 and Series2
			// in the chart definition.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			chartViewer1.Reload();
		}
		#endregion

		private void viewTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Series series1 = chartViewer1.Chart.GetByName("Series1") as Series;
			// A missing series, or one whose view is not bar-based, is left unchanged. The cast
			// relies on the list holding only ViewType values.
			if(series1 != null && series1.View is BarSeriesViewBase)
			{
				(series1.View as BarSeriesViewBase).ViewType = (ViewType)viewTypes.Items[viewTypes.SelectedIndex];
			}
			Series series2 = chartViewer1.Chart.GetByName("Series2") as Series;
			if(series2 != null && series2.View is BarSeriesViewBase)
			{
				(series2.View as BarSeriesViewBase).ViewType = (ViewType)viewTypes.Items[viewTypes.SelectedIndex];
			}
		}
	}
}
