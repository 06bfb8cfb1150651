/*
 * Hosts a report viewer showing an inline report template whose chart controls draw sales data. In
 * InitializeComponent the sales table is registered with the report manager as "Sales", the name
 * the template's charts use as their data source. OnLoad sets the connection string, fills the
 * table, then refreshes the viewer, so the charts render the loaded rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Styles;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.View;

namespace GarteTo.Examples.Charts.UsingInRSS {
	/// <summary>
	/// Summary description for ChartsTypesInRSS.
	/// </summary>
	public class ChartsTypesInRSS : BaseUserControl {

        private GarteTo.Reporting.View.ReportViewer reportViewer;
        private GarteTo.Reporting.Components.InlineReportSlot reportSlot;
        /// <summary>
        /// Maps the name "Sales" to the sales table, which lets the template's chart bindings find
        /// their data.
        /// </summary>
        private GarteTo.Reporting.Components.ReportManager reportManager;
        private System.Data.OleDb.OleDbConnection salesConnection;
        private System.Data.DataSet dataSet;
        /// <summary>
        /// Rows come from salesAdapter; the UnitPrice, Discount, Quantity and OrderDate columns
        /// feed the chart series expressions.
        /// </summary>
        private System.Data.DataTable sales;
        private System.Data.DataColumn categoryNameColumn;
        private System.Data.DataColumn productNameColumn;
        private System.Data.DataColumn quantityColumn;
        private System.Data.DataColumn unitPriceColumn;
        private System.Data.DataColumn discountColumn;
        private System.Data.DataColumn companyNameColumn;
        private System.Data.DataColumn orderDateColumn;
        private System.Data.OleDb.OleDbDataAdapter salesAdapter;
        private System.Data.OleDb.OleDbCommand selectCommand;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Sample constructor
		/// </summary>
		public ChartsTypesInRSS() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only a disposing call releases the components container and the report slot and
			// manager held in it.
			if( disposing ) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void  InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.reportViewer = new GarteTo.Reporting.View.ReportViewer();
            this.reportSlot = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.reportManager = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.sales = new System.Data.DataTable();
            this.categoryNameColumn = new System.Data.DataColumn();
            this.productNameColumn = new System.Data.DataColumn();
            this.quantityColumn = new System.Data.DataColumn();
            this.unitPriceColumn = new System.Data.DataColumn();
            this.discountColumn = new System.Data.DataColumn();
            this.companyNameColumn = new System.Data.DataColumn();
            this.orderDateColumn = new System.Data.DataColumn();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.dataSet = new System.Data.DataSet();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.PageIndex = 0;
            this.reportViewer.Size = new System.Drawing.Size(592, 416);
            this.reportViewer.Source = this.reportSlot;
            this.reportViewer.TabIndex = 0;
            this.reportViewer.ViewMode = GarteTo.Reporting.View.ViewMode.Zoom;
            // 
            // reportSlot
            // 
            this.reportSlot.DocumentStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Reporting.DOM.Document\" id=\"1\" version=\"2\" Name=\"doc1\" GridStep=\"59.055118560791016\" IsTemplate=\"true\" ScriptLanguage=\"CSharp\">" +
                "<Parameters type=\"GarteTo.Reporting.DOM.ParameterCollection\" id=\"2\" /><Pages type=\"GarteTo.Reporting.DOM.PageCollection\" id=\"3\">" +
                "<Item type=\"GarteTo.Reporting.DOM.Page\" id=\"4\" Size=\"2480.3149606299212;3507.8740157480315\" Margins=\"118.11; 141.732; 177.165; 118.11\" Name=\"page1\" Location=\"0;0\">" +
                "<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"5\">" +
                "<Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"6\" Size=\"2480.3149606299212;177.16535949707031\" Name=\"detail1\" Location=\"0;177.16535568237305\">" +
                "<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"7\">" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"8\" Name=\"textBox2\" Size=\"2185.0390625;118.11023712158203\" Location=\"177.16535568237305;0\" Text=\"Chart types \">" +
                "<TextFill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"9\" EndColor=\"Black\" Angle=\"87\" StartColor=\"DarkGray\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"10\" Size=\"25\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"11\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"12\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item></Controls>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"14\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"15\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"16\" Size=\"2480.3149606299212;944.88189697265625\" Name=\"detail2\" Location=\"0;413.38582992553711\">" +
                "<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"17\">" +
                "<Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"18\" DataSource=\"Sales\" Name=\"chartControl1\" Size=\"1062.9921875;826.77166748046875\" Location=\"177.16535568237305;59.055118560791016\">" +
                "<Chart type=\"GarteTo.Charts.Chart\" id=\"19\" MeasureUnit=\"Pixel\" Size=\"1062.9921875;826.77166748046875\" GridStep=\"50\" Name=\"Chart\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"20\">" +
                "<Item type=\"GarteTo.Charts.ChartArea\" id=\"21\" Center=\"531.49609375;413.38583374023438\" Margins=\"156.25; 10; 10; 125\" Dock=\"Client\" Size=\"1062.9921875;826.77166748046875\" Name=\"ChartArea1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"22\">" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"23\" IsDiscrete=\"true\" Name=\"AxisX\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"24\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"25\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"26\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"27\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"29\" Dock=\"Inside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"30\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"31\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"33\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"36\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"38\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"39\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"40\" Direction=\"Y\" Name=\"AxisY\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"41\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"42\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"43\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"44\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"46\" Padding=\"-93.75\" Origin=\"0\" Dock=\"Outside\" Distance=\"-69.9375\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"0.1\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"47\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"48\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\" /></Item>" +
                "<Item type=\"GarteTo.Charts.GridLines\" id=\"50\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"53\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"55\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"56\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Series\" id=\"57\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=\"Sales\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" />" +
                "<View type=\"GarteTo.Charts.BarSeriesView\" id=\"59\" ViewType=\"Cylinder\" />" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"60\">" +
                "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"61\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"62\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"63\" Color=\"LightCoral\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" />" +
                "<LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"66\" Width=\"1\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"67\" Width=\"1\" />" +
                "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"68\" FormatMask=\"0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>" +
                "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"69\" Size=\"25;25\" Distance=\"15.625\" Name=\"ValueMarkers1\">" +
                "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"70\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"72\" Width=\"1\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"73\" Color=\"LightCoral\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"74\">" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"75\" Value=\"0.1\"><Argument type=\"System.Double\" id=\"76\" value=\"2000\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"77\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"78\" value=\"2001\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"79\" Value=\"0.8\"><Argument type=\"System.Double\" id=\"80\" value=\"2002\" /></Item></Values>" +
                "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"81\">" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"82\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000000\" SeriesValueName=\"Value\" />" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"83\" PropertyName=\"getYear(OrderDate)\" SeriesValueName=\"Argument\" /></Bindings>" +
                "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"84\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Legend\" id=\"85\" DockingStyle=\"Outside\" Center=\"127.6875;54.5\" Size=\"255.375;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"86\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"87\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"88\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"89\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"90\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"91\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"92\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"93\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"94\" /></Chart>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"95\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"96\" DataSource=\"Sales\" Name=\"chartControl2\" Size=\"1062.9921875;826.77166748046875\" Location=\"1299.2126083374023;59.055118560791016\">" +
                "<Chart type=\"GarteTo.Charts.Chart\" id=\"97\" MeasureUnit=\"Pixel\" Size=\"1062.9921875;826.77166748046875\" GridStep=\"50\" Name=\"Chart\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"98\">" +
                "<Item type=\"GarteTo.Charts.ChartArea\" id=\"99\" Center=\"531.49609375;413.38583374023438\" Margins=\"93.75; 93.75; 93.75; 93.75\" Dock=\"Client\" Size=\"1062.9921875;826.77166748046875\" Name=\"ChartArea1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"100\">" +
                "<Item type=\"GarteTo.Charts.Series\" id=\"101\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=\"Sales\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"102\" />" +
                "<View type=\"GarteTo.Charts.PieSeriesView\" id=\"103\" InternalRadius=\"0\" StartAngle=\"0\" />" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"104\">" +
                "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"105\" Formula=\"Argument\" Distance=\"62.5\" Position=\"Center\" RecalculateAll=\"true\" Name=\"ValueLabels1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"106\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"107\" Color=\"LightCoral\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"108\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"109\" />" +
                "<LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"110\" Width=\"1\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"111\" Width=\"1\" />" +
                "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"112\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"113\">" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"114\" Value=\"0.1\"><Argument type=\"System.Double\" id=\"76\" value=\"2000\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"115\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"78\" value=\"2001\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"116\" Value=\"0.8\"><Argument type=\"System.Double\" id=\"80\" value=\"2002\" /></Item></Values>" +
                "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"117\">" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"118\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000000\" SeriesValueName=\"Value\" />" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"119\" PropertyName=\"getYear(OrderDate)\" SeriesValueName=\"Argument\" /></Bindings>" +
                "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"120\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Title\" id=\"121\" TextAngle=\"0\" Center=\"659.18359375;55.75\" Margins=\"62.5; 0; 0; 0\" Size=\"0;111.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Sales($MIO)\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"122\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"123\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"124\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Legend\" id=\"125\" DockingStyle=\"Outside\" Center=\"127.6875;54.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"126\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"127\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"128\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"129\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"130\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"131\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"132\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"133\" /></Chart>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"134\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"135\" Name=\"textBox1\" Size=\"1062.9921875;59.055118560791016\" Location=\"177.16535568237305;0\" Text=\"Bar(Cylinder)\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"136\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"137\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"138\" Name=\"textBox8\" Size=\"1062.9921875;59.055118560791016\" Location=\"1299.2126083374023;0\" Text=\"Pie\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"139\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"140\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item></Controls>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"141\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"142\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"143\" Size=\"2480.3149606299212;944.88189697265625\" Name=\"detail3\" Location=\"0;1417.3228454589844\">" +
                "<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"144\">" +
                "<Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"145\" DataSource=\"Sales\" Name=\"chartControl3\" Size=\"1062.9921875;826.77166748046875\" Location=\"177.16535568237305;59.055118560791016\">" +
                "<Chart type=\"GarteTo.Charts.Chart\" id=\"146\" MeasureUnit=\"Pixel\" Size=\"1062.9921875;826.77166748046875\" GridStep=\"50\" Name=\"Chart\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"147\">" +
                "<Item type=\"GarteTo.Charts.ChartArea\" id=\"148\" Center=\"531.49609375;413.38583374023438\" Margins=\"156.25; 31.25; 93.75; 125\" Dock=\"Client\" Size=\"1062.9921875;826.77166748046875\" Name=\"ChartArea1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"149\">" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"150\" IsDiscrete=\"true\" Name=\"AxisX\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"151\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"152\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"153\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"154\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"155\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"156\" Dock=\"Inside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"157\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"158\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"159\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"160\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"161\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"162\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"163\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"164\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"165\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"166\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"167\" Direction=\"Y\" Name=\"AxisY\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"168\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"169\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"170\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"171\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"172\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"173\" Padding=\"-93.75\" Origin=\"0\" Dock=\"Outside\" Distance=\"-69.9375\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"0.1\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"174\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"175\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"176\" /></Item>" +
                "<Item type=\"GarteTo.Charts.GridLines\" id=\"177\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"178\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"179\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"180\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"181\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"182\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"183\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Series\" id=\"184\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Sales\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"185\" />" +
                "<View type=\"GarteTo.Charts.StackedAreaSeriesView\" id=\"186\" />" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"187\">" +
                "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"188\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"189\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"190\" Color=\"LightCoral\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"191\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"192\" />" +
                "<LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"193\" Width=\"1\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"194\" Width=\"1\" />" +
                "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"195\" FormatMask=\"0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>" +
                "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"196\" Size=\"25;25\" Distance=\"15.625\" Name=\"ValueMarkers1\">" +
                "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"197\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"198\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"199\" Width=\"1\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"200\" Color=\"LightCoral\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"201\">" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"202\" Value=\"0.1\"><Argument type=\"System.Double\" id=\"76\" value=\"2000\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"203\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"78\" value=\"2001\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"204\" Value=\"0.8\"><Argument type=\"System.Double\" id=\"80\" value=\"2002\" /></Item></Values>" +
                "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"205\">" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"206\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000000\" SeriesValueName=\"Value\" />" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"207\" PropertyName=\"getYear(OrderDate)\" SeriesValueName=\"Argument\" /></Bindings>" +
                "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"208\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Legend\" id=\"209\" DockingStyle=\"Outside\" Center=\"127.6875;54.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"210\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"211\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"212\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"213\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"214\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"215\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"216\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"217\" /></Chart>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"218\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"219\" DataSource=\"Sales\" Name=\"chartControl4\" Size=\"1062.9921875;826.77166748046875\" Location=\"1299.2126083374023;59.055118560791016\">" +
                "<Chart type=\"GarteTo.Charts.Chart\" id=\"220\" MeasureUnit=\"Pixel\" Size=\"1062.9921875;826.77166748046875\" GridStep=\"50\" Name=\"Chart\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"221\">" +
                "<Item type=\"GarteTo.Charts.ChartArea\" id=\"222\" Center=\"531.49609375;413.38583374023438\" Margins=\"156.25; 31.25; 31.25; 125\" Dock=\"Client\" Size=\"1062.9921875;826.77166748046875\" Name=\"ChartArea1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"223\">" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"224\" IsDiscrete=\"true\" Name=\"AxisX\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"225\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"226\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"227\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"228\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"229\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"230\" Dock=\"Inside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"231\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"232\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"233\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"234\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"235\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"236\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"237\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"238\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"239\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"240\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"241\" Direction=\"Y\" Name=\"AxisY\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"242\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"243\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"244\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"245\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"246\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"247\" Padding=\"-93.75\" Origin=\"0\" Dock=\"Outside\" Distance=\"-69.9375\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"0.1\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"248\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"249\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"250\" /></Item>" +
                "<Item type=\"GarteTo.Charts.GridLines\" id=\"251\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"252\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"253\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"254\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"255\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"256\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"257\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Series\" id=\"258\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Sales\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"259\" />" +
                "<View type=\"GarteTo.Charts.SplineSeriesView\" id=\"260\" />" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"261\">" +
                "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"262\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"263\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"264\" Color=\"LightCoral\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"265\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"266\" />" +
                "<LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"267\" Width=\"1\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"268\" Width=\"1\" />" +
                "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"269\" FormatMask=\"0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>" +
                "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"270\" Size=\"25;25\" Distance=\"15.625\" Name=\"ValueMarkers1\">" +
                "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"271\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"272\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"273\" Width=\"1\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"274\" Color=\"LightCoral\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"275\">" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"276\" Value=\"0.1\"><Argument type=\"System.Double\" id=\"76\" value=\"2000\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"277\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"78\" value=\"2001\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"278\" Value=\"0.8\"><Argument type=\"System.Double\" id=\"80\" value=\"2002\" /></Item></Values>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"279\" Width=\"5\" />" +
                "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"280\">" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"281\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000000\" SeriesValueName=\"Value\" />" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"282\" PropertyName=\"getYear(OrderDate)\" SeriesValueName=\"Argument\" /></Bindings>" +
                "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"283\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Legend\" id=\"284\" DockingStyle=\"Outside\" Center=\"127.6875;54.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"285\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"286\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"287\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"288\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"289\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"290\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"291\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"292\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"293\" /></Chart>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"294\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"295\" Name=\"textBox3\" Size=\"1062.9921875;59.055118560791016\" Location=\"177.16535568237305;0\" Text=\"Bar(Cylinder)\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"296\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"297\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"298\" Name=\"textBox9\" Size=\"1062.9921875;59.055118560791016\" Location=\"177.16535568237305;0\" Text=\"SplineArea\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"299\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"300\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"301\" Name=\"textBox10\" Size=\"1062.9921875;59.055118560791016\" Location=\"1299.2126083374023;0\" Text=\"Spline\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"302\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"303\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item></Controls>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"304\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"305\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"306\" Size=\"2480.3149606299212;885.8267822265625\" Name=\"detail4\" Location=\"0;2480.3149795532227\">" +
                "<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"307\">" +
                "<Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"308\" DataSource=\"Sales\" Name=\"chartControl5\" Size=\"1062.9921875;826.77166748046875\" Location=\"177.16535568237305;59.055118560791016\">" +
                "<Chart type=\"GarteTo.Charts.Chart\" id=\"309\" MeasureUnit=\"Pixel\" Size=\"1062.9921875;826.77166748046875\" GridStep=\"50\" Name=\"Chart\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"310\">" +
                "<Item type=\"GarteTo.Charts.ChartArea\" id=\"311\" Center=\"531.49609375;413.38583374023438\" Margins=\"156.25; 31.25; 31.25; 125\" Dock=\"Client\" Size=\"1062.9921875;826.77166748046875\" Name=\"ChartArea1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"312\">" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"313\" IsDiscrete=\"true\" Name=\"AxisX\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"314\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"315\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"316\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"317\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"318\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"319\" Dock=\"Inside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"320\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"321\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"322\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"323\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"324\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"325\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"326\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"327\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"328\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"329\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"330\" Direction=\"Y\" Name=\"AxisY\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"331\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"332\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"333\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"334\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"335\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"336\" Padding=\"-93.75\" Origin=\"0\" Dock=\"Outside\" Distance=\"-69.9375\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"0.1\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"337\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"338\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"339\" /></Item>" +
                "<Item type=\"GarteTo.Charts.GridLines\" id=\"340\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"341\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"342\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"343\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"344\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"345\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"346\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Series\" id=\"347\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=\"Sales\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"348\" />" +
                "<View type=\"GarteTo.Charts.BarSeriesView\" id=\"349\" ViewType=\"Pyramide\" />" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"350\">" +
                "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"351\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"352\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"353\" Color=\"LightCoral\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"354\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"355\" />" +
                "<LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"356\" Width=\"1\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"357\" Width=\"1\" />" +
                "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"358\" FormatMask=\"0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>" +
                "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"359\" Size=\"25;25\" Distance=\"15.625\" Name=\"ValueMarkers1\">" +
                "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"360\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"361\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"362\" Width=\"1\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"363\" Color=\"LightCoral\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"364\">" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"365\" Value=\"0.1\"><Argument type=\"System.Double\" id=\"76\" value=\"2000\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"366\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"78\" value=\"2001\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"367\" Value=\"0.8\"><Argument type=\"System.Double\" id=\"80\" value=\"2002\" /></Item></Values>" +
                "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"368\">" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"369\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000000\" SeriesValueName=\"Value\" />" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"370\" PropertyName=\"getYear(OrderDate)\" SeriesValueName=\"Argument\" /></Bindings>" +
                "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"371\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Legend\" id=\"372\" DockingStyle=\"Outside\" Center=\"127.6875;54.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"373\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"374\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"375\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"376\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"377\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"378\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"379\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"380\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"381\" /></Chart>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"382\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"383\" DataSource=\"Sales\" Name=\"chartControl6\" Size=\"1062.9921875;826.77166748046875\" Location=\"1299.2126083374023;59.055118560791016\">" +
                "<Chart type=\"GarteTo.Charts.Chart\" id=\"384\" MeasureUnit=\"Pixel\" Size=\"1062.9921875;826.77166748046875\" GridStep=\"50\" Name=\"Chart\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"385\">" +
                "<Item type=\"GarteTo.Charts.ChartArea\" id=\"386\" Center=\"531.49609375;413.38583374023438\" Margins=\"156.25; 31.875; 31.25; 156.25\" Dock=\"Client\" Size=\"1062.9921875;826.77166748046875\" Name=\"ChartArea1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"387\">" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"388\" IsDiscrete=\"true\" Name=\"AxisX\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"389\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"390\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"391\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"392\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"393\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"394\" Dock=\"Inside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"395\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"396\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"397\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"398\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"399\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"400\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"401\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"402\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"403\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"404\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Axis\" id=\"405\" Direction=\"Y\" Name=\"AxisY\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"406\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"407\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"408\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"409\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"410\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"411\" Padding=\"-93.75\" Origin=\"0\" Dock=\"Outside\" Distance=\"-69.9375\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"0.1\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"412\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"413\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"414\" /></Item>" +
                "<Item type=\"GarteTo.Charts.GridLines\" id=\"415\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"416\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"417\" Width=\"1\" /></Item></Elements>" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"418\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"419\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"420\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"421\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Series\" id=\"422\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=\"Sales\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"423\" />" +
                "<View type=\"GarteTo.Charts.BarSeriesView\" id=\"424\" ViewType=\"Bar3D\" />" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"425\">" +
                "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"426\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"427\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"428\" Color=\"LightCoral\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"429\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"430\" />" +
                "<LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"431\" Width=\"1\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"432\" Width=\"1\" />" +
                "<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"433\" FormatMask=\"0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>" +
                "<Item type=\"GarteTo.Charts.ValueMarkers\" id=\"434\" Size=\"25;25\" Distance=\"15.625\" Name=\"ValueMarkers1\">" +
                "<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"435\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"436\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"437\" Width=\"1\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"438\" Color=\"LightCoral\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"439\">" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"440\" Value=\"0.1\"><Argument type=\"System.Double\" id=\"76\" value=\"2000\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"441\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"78\" value=\"2001\" /></Item>" +
                "<Item type=\"GarteTo.Charts.SeriesValue\" id=\"442\" Value=\"0.8\"><Argument type=\"System.Double\" id=\"80\" value=\"2002\" /></Item></Values>" +
                "<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"443\">" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"444\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000000\" SeriesValueName=\"Value\" />" +
                "<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"445\" PropertyName=\"getYear(OrderDate)\" SeriesValueName=\"Argument\" /></Bindings>" +
                "<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"446\" /></Item>" +
                "<Item type=\"GarteTo.Charts.Legend\" id=\"447\" DockingStyle=\"Outside\" Center=\"127.6875;54.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"448\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"449\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"450\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"451\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"452\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"453\" EndColor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"454\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"455\" /></Chart>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"456\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"457\" Name=\"textBox4\" Size=\"1062.9921875;59.055118560791016\" Location=\"177.16535568237305;0\" Text=\"Bar(Pyramide)\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"458\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"459\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item>" +
                "<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"460\" Name=\"textBox5\" Size=\"1062.9921875;59.055118560791016\" Location=\"1299.2126083374023;0\" Text=\"Bar(Bar3D)\">" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"461\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"462\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" />" +
                "<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"13\" All=\"1 Solid Black\" /></Item></Controls>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"463\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"464\" /></Item></Controls>" +
                "<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"465\" /></Item></Pages>" +
                "<StyleSheet type=\"GarteTo.Reporting.DOM.StyleSheet\" id=\"466\"><Styles type=\"GarteTo.Reporting.DOM.StyleCollection\" id=\"467\" /></StyleSheet></root>";
            this.reportSlot.ReportName = "";
            this.reportSlot.StyleSheet = null;
            this.reportManager.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
                            "Sales"}, new object[] {
                            this.sales});
            this.reportManager.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
                            this.reportSlot});
            this.sales.Columns.AddRange(new System.Data.DataColumn[] {
                            this.categoryNameColumn,
                            this.productNameColumn,
                            this.quantityColumn,
                            this.unitPriceColumn,
                            this.discountColumn,
                            this.companyNameColumn,
                            this.orderDateColumn});
            this.sales.TableName = "Sales";
            this.categoryNameColumn.Caption = "CategoryName";
            this.categoryNameColumn.ColumnName = "CategoryName";
            this.productNameColumn.Caption = "ProductName";
            this.productNameColumn.ColumnName = "ProductName";
            this.quantityColumn.Caption = "Quantity";
            this.quantityColumn.ColumnName = "Quantity";
            this.quantityColumn.DataType = typeof(short);
            this.unitPriceColumn.Caption = "UnitPrice";
            this.unitPriceColumn.ColumnName = "UnitPrice";
            this.unitPriceColumn.DataType = typeof(double);
            this.discountColumn.Caption = "Discount";
            this.discountColumn.ColumnName = "Discount";
            this.discountColumn.DataType = typeof(double);
            this.companyNameColumn.Caption = "CompanyName";
            this.companyNameColumn.ColumnName = "CompanyName";
            this.orderDateColumn.ColumnName = "OrderDate";
            this.orderDateColumn.DataType = typeof(System.DateTime);
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
                            this.sales});
            this.salesAdapter.SelectCommand = this.selectCommand;
            this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                            new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
                                        new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                                        new System.Data.Common.DataColumnMapping("City", "City"),
                                        new System.Data.Common.DataColumnMapping("Country", "Country"),
                                        new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                                        new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                                        new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                                        new System.Data.Common.DataColumnMapping("Discount", "Discount"),
                                        new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                                        new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                                        new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                                        new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                                        new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                                        new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
            this.selectCommand.CommandText = "SELECT Suppliers.CompanyName, Suppliers.City, Suppliers.Country, Categories.Catego" +
                "ryName, [Order Details].UnitPrice, [Order Details].Quantity, [Order Details].Di" +
                "scount, Products.ProductName, Categories.CategoryID, [Order Details].OrderID, [" +
                "Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID, Ord" +
                "ers.OrderDate FROM ((((Categories INNER JOIN Products ON Categories.CategoryID =" +
                " Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.Su" +
                "pplierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].Pro" +
                "ductID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID)";
            this.selectCommand.Connection = this.salesConnection;
            this.Controls.Add(this.reportViewer);
            this.Name = "ChartsTypesInRSS";
            this.Size = new System.Drawing.Size(592, 416);
            ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        public override void RunDesigner() {
			// Opens the template designer on the inline report slot.
			reportSlot.DesignTemplate();
        }
        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            // The select command uses salesConnection, so its connection string must be set before
            // Fill runs.
            salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            salesAdapter.Fill(sales);

            reportManager.OwnerForm = this.ParentForm;
            // Refreshing only after Fill lets the charts read the filled table.
            this.reportViewer.RefreshReport();
        }
    }
}
