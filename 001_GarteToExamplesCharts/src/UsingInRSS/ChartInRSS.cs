/*
 * Hosts a report viewer showing an embedded report template whose data band repeats for each
 * Categories row and draws a chart of that category's order details by country.
 * InitializeComponent builds the dataset, its relation, its constraints and the OLE DB adapters,
 * and OnLoad then fills the tables and refreshes the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.UsingInRSS
{	
	public class ChartInRSS : BaseUserControl
	{
		GarteTo.Reporting.View.ReportViewer reportViewer;
		GarteTo.Reporting.Components.InlineReportSlot reportSlot;
		GarteTo.Reporting.Components.ReportManager reportManager;
		System.Data.OleDb.OleDbConnection connection;
		System.Data.DataTable dataTable1;
		System.Data.OleDb.OleDbCommand selectCommand1;
		System.Data.OleDb.OleDbDataAdapter categoriesAdapter;
		System.Data.OleDb.OleDbCommand selectCommand2;
		/// <summary>
		/// Registered with the report manager under the name Data, so template paths such as
		/// Data.Categories.CategoriesToOrderDetails resolve to this set's tables and relation.
		/// </summary>
		System.Data.DataSet dataSet;
		System.Data.DataTable orderDetailsDataTable;
		System.Data.DataColumn quantityDataColumn;
		System.Data.DataColumn unitPriceDataColumn;
		System.Data.DataColumn discountDataColumn;
		System.Data.DataColumn productNameDataColumn;
		System.Data.DataColumn cityDataColumn;
		System.Data.DataColumn countryDataColumn;
		System.Data.DataColumn regionDataColumn;
		System.Data.DataColumn CategoryIDDataColumn;
		System.Data.DataTable CategoriesDataTable;
		System.Data.DataColumn dataColumn1;
		System.Data.DataColumn CategoryNameDataColumn;
		System.Data.DataColumn companyNameDataColumn;
		System.Data.OleDb.OleDbDataAdapter orderDetailsAdapter;

		private System.ComponentModel.IContainer components = null;
		
		public ChartInRSS()
		{
			InitializeComponent();
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.reportViewer = new GarteTo.Reporting.View.ReportViewer();
			this.reportSlot = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
			this.reportManager = new GarteTo.Reporting.Components.ReportManager(this.components);
			this.dataSet = new System.Data.DataSet();
			this.orderDetailsDataTable = new System.Data.DataTable();
			this.quantityDataColumn = new System.Data.DataColumn();
			this.unitPriceDataColumn = new System.Data.DataColumn();
			this.discountDataColumn = new System.Data.DataColumn();
			this.productNameDataColumn = new System.Data.DataColumn();
			this.cityDataColumn = new System.Data.DataColumn();
			this.countryDataColumn = new System.Data.DataColumn();
			this.regionDataColumn = new System.Data.DataColumn();
			this.CategoryIDDataColumn = new System.Data.DataColumn();
			this.companyNameDataColumn = new System.Data.DataColumn();
			this.CategoriesDataTable = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.CategoryNameDataColumn = new System.Data.DataColumn();
			this.connection = new System.Data.OleDb.OleDbConnection();
			this.dataTable1 = new System.Data.DataTable();
			this.orderDetailsAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.categoriesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand2 = new System.Data.OleDb.OleDbCommand();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderDetailsDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CategoriesDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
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
			this.reportViewer.ViewMode = GarteTo.Reporting.View.ViewMode.CustomStep;
			// 
			// reportSlot
			// 
			this.reportSlot.DocumentStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
				"oft.Reporting.DOM.Document\" id=\"1\" version=\"2\" Name=\"doc1\" GridStep=\"59.055118560791" +
				"016\" IsTemplate=\"true\" ScriptLanguage=\"CSharp\"><Parameters type=\"GarteTo.Re" +
				"porting.DOM.ParameterCollection\" id=\"2\" /><Pages type=\"GarteTo.Reporting.DO" +
				"M.PageCollection\" id=\"3\"><Item type=\"GarteTo.Reporting.DOM.Page\" id=\"4\" Size=" +
				"\"2480.3149606299212;3507.8740157480315\" Margins=\"118.11; 141.732; 177.165; 118.11" +
				"\" Name=\"page1\" Location=\"0;0\"><Controls type=\"GarteTo.Reporting.DOM.ReportC" +
				"ontrolCollection\" id=\"5\"><Item type=\"GarteTo.Reporting.DOM.PageHeader\" id=" +
				"\"6\" Size=\"2480.3149606299212;118.11019897460938\" Name=\"pageHeader1\" Location=\"0;11" +
				"8.11023712158203\"><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindi" +
				"ngCollection\" id=\"7\" /><Controls type=\"GarteTo.Reporting.DOM.ReportControlC" +
				"ollection\" id=\"8\"><Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"9\" TextAlig" +
				"n=\"MiddleRight\" Name=\"textBox1\" Size=\"2185.0390625;59.055118560791016\" Location=\"" +
				"177.1654;0\"><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingColle" +
				"ction\" id=\"10\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"11\"" +
				" Expression=\"&quot;Page #&quot; + PageNumber.ToString()\" PropertyName=\"Value\" /></D" +
				"ataBindings><Border type=\"GarteTo.Framework.Drawing.Border\" id=\"12\" BottomL" +
				"ine=\"1 Solid Black\" /></Item></Controls></Item><Item type=\"GarteTo.Reporting" +
				".DOM.Detail\" id=\"13\" Size=\"2480.3149606299212;177.16535949707031\" Name=\"detail1\" Lo" +
				"cation=\"0;295.27559280395508\"><Controls type=\"GarteTo.Reporting.DOM.ReportCo" +
				"ntrolCollection\" id=\"14\"><Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"15\"" +
				" Name=\"textBox2\" Size=\"2185.0390625;118.11023712158203\" Location=\"177.1653556823730" +
				"5;0\" Text=\"Sales\"><TextFill type=\"GarteTo.Framework.Drawing.LinearGradientF" +
				"ill\" id=\"16\" EndColor=\"Black\" Angle=\"87\" StartColor=\"DarkGray\" /><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"17\" Size=\"25\" Bold=\"On\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" /><DataBindings type=\"GarteTo.Reporting.DOM.Report" +
				"DataBindingCollection\" id=\"18\" /><Fill type=\"GarteTo.Framework.Drawing.Linea" +
				"rGradientFill\" id=\"19\" EndColor=\"LightSalmon\" StartColor=\"AntiqueWhite\" /><Border " +
				"type=\"GarteTo.Framework.Drawing.Border\" id=\"20\" All=\"1 Solid Black\" /></Item" +
				"></Controls><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingColle" +
				"ction\" id=\"21\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection" +
				"\" id=\"22\" /></Item><Item type=\"GarteTo.Reporting.DOM.PageFooter\" id=\"23\" Siz" +
				"e=\"2480.3149606299212;118.11023712158203\" Name=\"pageFooter1\" Location=\"0;2007.874031" +
				"0668945\"><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollecti" +
				"on\" id=\"24\" /><Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\"" +
				" id=\"25\"><Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"26\" TextAlign=\"Mid" +
				"dleLeft\" Name=\"textBox20\" Size=\"2185.0390625;59.055118560791016\" Location=\"177.16" +
				"54;59.05512\"><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingColl" +
				"ection\" id=\"27\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"28" +
				"\" Expression=\"Now\" PropertyName=\"Value\" /></DataBindings><TextFormat type=\"Perpetu" +
				"umSoft.Framework.Text.TextFormat\" id=\"29\" FormatMask=\"d\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\" FormatStyle=\"Date\" /><Border type=\"GarteTo.Framew" +
				"ork.Drawing.Border\" id=\"30\" TopLine=\"1 Solid Black\" /></Item></Controls></Item><Item" +
				" type=\"GarteTo.Reporting.DOM.DataBand\" id=\"31\" Name=\"dataBand1\" DataSource=" +
				"\"Data.Categories\" Size=\"2480.3149606299212;1358.2677001953125\" Location=\"0;590.551" +
				"18560791016\" ColumnsGap=\"0\"><Controls type=\"GarteTo.Reporting.DOM.ReportCon" +
				"trolCollection\" id=\"32\"><Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"33\" S" +
				"ize=\"2480.3149606299212;1240.157470703125\" Name=\"detail2\" Location=\"0;59.05511856079" +
				"1016\"><Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"34" +
				"\"><Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"35\" Name=\"textBox3\" Size=" +
				"\"2185.039306640625;118.11023712158203\" Location=\"177.16535568237305;0\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"36\" Size=\"16\" Bold=\"On\" Fami" +
				"lyName=\"Arial\" /><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingC" +
				"ollection\" id=\"37\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"" +
				"38\" Expression=\"dataBand1[&quot;CategoryName&quot;]\" PropertyName=\"Value\" /></DataB" +
				"indings><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color=\"Peac" +
				"hPuff\" /><Border type=\"GarteTo.Framework.Drawing.Border\" id=\"20\" All=\"1 Soli" +
				"d Black\" /></Item><Item type=\"GarteTo.Reporting.DOM.ChartControl\" id=\"40\" Dat" +
				"aSource=\"Data.Categories.CategoriesToOrderDetails\" Name=\"chartControl1\" Size=\"2185" +
				".039306640625;1062.9921875\" Location=\"177.16535568237305;118.11023712158203\"><Chart" +
				" type=\"GarteTo.Charts.Chart\" id=\"41\" MeasureUnit=\"Pixel\" Size=\"2185.0393066" +
				"40625;1062.9921875\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instr" +
				"umentation.Model.ElementCollection\" id=\"42\"><Item type=\"GarteTo.Charts.Chart" +
				"Area\" id=\"43\" Center=\"1092.5196533203125;531.49609375\" Margins=\"156.25; 31.25; 31." +
				"25; 125\" Dock=\"Client\" Size=\"2185.039306640625;1062.9921875\" Name=\"ChartArea1\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"44\"><Item ty" +
				"pe=\"GarteTo.Charts.Axis\" id=\"45\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"46\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleLabels\" id=\"47\" TextAngle=\"90\" Dock=\"Outside" +
				"\" Distance=\"113.875\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistan" +
				"ce=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"48\" UseCultureS" +
				"ettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Draw" +
				"ing.FontDescriptor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /></Item><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"51\" Dock=\"Inside\" Dis" +
				"tance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Country\" TextRotationMode=\"Screen\" OddLa" +
				"belsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"52\" Use" +
				"CultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"53\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"54\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"55\" Length" +
				"=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDescreteValues=\"true\" Na" +
				"me=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"56\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"57\" Width=\"1\" /></Item></Elements><Fill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"58\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"59\" /><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.SimpleStroke\" id=\"60\" Width=\"1\" /><Arrow type=\"GarteTo." +
				"Charts.SharpAngleAxisArrow\" id=\"61\" /></Item><Item type=\"GarteTo.Charts.Axis\" i" +
				"d=\"62\" Direction=\"Y\" MaxValue=\"200\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"63\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ScaleTitle\" id=\"64\" Origin=\"105%\" Dock=\"Center\" Distance=" +
				"\"0\" Position=\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales(1000$)\" TextAli" +
				"gnment=\"Near\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Tex" +
				"tFormat\" id=\"65\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"66\" Bold=\"On\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"67\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ScaleLabels\" id=\"68\" Padding=\"-93.75\" Dock=\"Outside\" Distance=\"-84\" Name=\"Scale" +
				"Labels2\" OddLabelsDistance=\"0\" Step=\"25%\"><Format type=\"GarteTo.Framework.Tex" +
				"t.TextFormat\" id=\"69\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font ty" +
				"pe=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"71\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"72\" O" +
				"rigin=\"0\" Name=\"GridLines1\" Step=\"25%\"><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"73\" /><Stroke type=\"GarteTo.Framew" +
				"ork.Drawing.SimpleStroke\" id=\"74\" Width=\"1\" /></Item></Elements><Fill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"75\" Color=\"Black\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"76\" /><Stroke type=\"Per" +
				"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"77\" Width=\"1\" /><Arrow type=\"Perpetuum" +
				"Soft.Charts.SharpAngleAxisArrow\" id=\"78\" /></Item><Item type=\"GarteTo.Charts.Se" +
				"ries\" id=\"79\" Name=\"Series1\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" D" +
				"ataSource=\"Data.Categories.CategoriesToOrderDetails\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /><View type=\"Perpetu" +
				"umSoft.Charts.BarSeriesView\" id=\"81\" ViewType=\"Cylinder\" /><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"82\"><Item type=\"GarteTo.Cha" +
				"rts.ValueLabels\" id=\"83\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=" +
				"\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"84\" S" +
				"ize=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"85\" Color=\"LightCoral\" /><TextFill type=\"GarteTo.Framework." +
				"Drawing.SolidFill\" id=\"86\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"87\" /><LineStroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"88\" Width=\"1\" /><Stroke type=\"GarteTo.Fra" +
				"mework.Drawing.SimpleStroke\" id=\"89\" Width=\"1\" /><TextFormat type=\"GarteTo.Fra" +
				"mework.Text.TextFormat\" id=\"90\" FormatMask=\"0.00\" UseCultureSettings=\"true\" UseGrou" +
				"pSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.Val" +
				"ueMarkers\" id=\"91\" Size=\"31.25;31.25\" Distance=\"15.625\" Name=\"ValueMarkers1\"><Shape" +
				" type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"92\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"93\" /><Stroke ty" +
				"pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"94\" Width=\"1\" /><Fill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SolidFill\" id=\"95\" Color=\"LightCoral\" /></Item></Eleme" +
				"nts><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"96\"><Item type=\"Pe" +
				"rpetuumSoft.Charts.SeriesValue\" id=\"97\" Value=\"67\"><Argument type=\"System.String\" id" +
				"=\"98\" value=\"Country1\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"9" +
				"9\" Value=\"344\"><Argument type=\"System.String\" id=\"100\" value=\"Country2\" /></Item>" +
				"<Item type=\"GarteTo.Charts.SeriesValue\" id=\"101\" Value=\"523\"><Argument type=" +
				"\"System.String\" id=\"102\" value=\"Country3\" /></Item></Values><Bindings type=\"Perpe" +
				"tuumSoft.Charts.SeriesBindingCollection\" id=\"103\"><Item type=\"GarteTo.Charts." +
				"SeriesBinding\" id=\"104\" PropertyName=\"UnitPrice * (1- Discount) * Quantity / 1000\" S" +
				"eriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"105\" Pr" +
				"opertyName=\"Country\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"Perpetu" +
				"umSoft.Charts.PaletteRed\" id=\"106\" /></Item><Item type=\"GarteTo.Charts.Legend\" " +
				"id=\"107\" DockingStyle=\"Outside\" Center=\"1092.5196533203125;54.5\" Size=\"100;100\" Do" +
				"ckingType=\"Top\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" LegendType=\"Horisontal" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"108\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"109\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"110\" /></Item></Elements><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"111\" /></Item></Eleme" +
				"nts><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"1" +
				"12\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"113\" EndC" +
				"olor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"114\" /><Styles type=\"Perpetu" +
				"umSoft.Instrumentation.Styles.StyleCollection\" id=\"115\" /></Chart><DataBindings type" +
				"=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"116\" /><Border type=" +
				"\"GarteTo.Framework.Drawing.Border\" id=\"20\" All=\"1 Solid Black\" /></Item></Con" +
				"trols><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" i" +
				"d=\"117\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"118" +
				"\" /></Item></Controls><DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBind" +
				"ingCollection\" id=\"119\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCol" +
				"lection\" id=\"120\" /></Item></Controls><DataBindings type=\"GarteTo.Reporting.DO" +
				"M.ReportDataBindingCollection\" id=\"121\" /></Item></Pages><StyleSheet type=\"Perpetuum" +
				"Soft.Reporting.DOM.StyleSheet\" id=\"122\"><Styles type=\"GarteTo.Reporting.DOM.S" +
				"tyleCollection\" id=\"123\" /></StyleSheet></root>";
			this.reportSlot.ReportName = "";
			this.reportSlot.StyleSheet = null;
			this.reportManager.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
																															  "Data"}, new object[] {
																																						this.dataSet});
			this.reportManager.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
																										this.reportSlot});
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "NewDataSet";
			this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet.Relations.AddRange(new System.Data.DataRelation[] {
																			   new System.Data.DataRelation("CategoriesToOrderDetails", "Categories", "orderDetails", new string[] {
																																													  "CategoryID"}, new string[] {
																																																					  "CategoryID"}, false)});
			this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
																		 this.orderDetailsDataTable,
																		 this.CategoriesDataTable});
			// 
			// orderDetailsDataTable
			// 
			this.orderDetailsDataTable.Columns.AddRange(new System.Data.DataColumn[] {
																						 this.quantityDataColumn,
																						 this.unitPriceDataColumn,
																						 this.discountDataColumn,
																						 this.productNameDataColumn,
																						 this.cityDataColumn,
																						 this.countryDataColumn,
																						 this.regionDataColumn,
																						 this.CategoryIDDataColumn,
																						 this.companyNameDataColumn});
			this.orderDetailsDataTable.Constraints.AddRange(new System.Data.Constraint[] {
																							 new System.Data.ForeignKeyConstraint("Relation1", "Categories", new string[] {
																																											  "CategoryID"}, new string[] {
																																																			  "CategoryID"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
			this.orderDetailsDataTable.TableName = "orderDetails";
			// 
			// quantityDataColumn
			// 
			this.quantityDataColumn.ColumnName = "Quantity";
			this.quantityDataColumn.DataType = typeof(System.Int32);
			// 
			// unitPriceDataColumn
			// 
			this.unitPriceDataColumn.ColumnName = "UnitPrice";
			this.unitPriceDataColumn.DataType = typeof(System.Double);
			// 
			// discountDataColumn
			// 
			this.discountDataColumn.ColumnName = "Discount";
			this.discountDataColumn.DataType = typeof(System.Double);
			// 
			// productNameDataColumn
			// 
			this.productNameDataColumn.ColumnName = "ProductName";
			// 
			// cityDataColumn
			// 
			this.cityDataColumn.ColumnName = "City";
			// 
			// countryDataColumn
			// 
			this.countryDataColumn.ColumnName = "Country";
			// 
			// regionDataColumn
			// 
			this.regionDataColumn.ColumnName = "Region";
			// 
			// CategoryIDDataColumn
			// 
			this.CategoryIDDataColumn.ColumnName = "CategoryID";
			this.CategoryIDDataColumn.DataType = typeof(System.Int32);
			// 
			// companyNameDataColumn
			// 
			this.companyNameDataColumn.ColumnName = "CompanyName";
			// 
			// CategoriesDataTable
			// 
			this.CategoriesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
																					   this.dataColumn1,
																					   this.CategoryNameDataColumn});
			this.CategoriesDataTable.Constraints.AddRange(new System.Data.Constraint[] {
																						   new System.Data.UniqueConstraint("Constraint1", new string[] {
																																							"CategoryID"}, false)});
			this.CategoriesDataTable.TableName = "Categories";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "CategoryID";
			this.dataColumn1.DataType = typeof(System.Int32);
			// 
			// CategoryNameDataColumn
			// 
			this.CategoryNameDataColumn.ColumnName = "CategoryName";
			// 
			// connection
			// 
			this.connection.ConnectionString = "Provider=\"Microsoft.Jet.OLEDB.4.0\";Data Source=D:\\Work\\Jane\\SUITE\\branches\\Mode" +
				"lKitCharts\\Examples\\Charts\\data\\NWIND.MDB";
			// 
			// dataTable1
			// 
			this.dataTable1.TableName = "OrderDetails";
			// 
			// orderDetailsAdapter
			// 
			this.orderDetailsAdapter.SelectCommand = this.selectCommand1;
			this.orderDetailsAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
			// 
			// selectCommand1
			// 
			this.selectCommand1.CommandText = "SELECT Suppliers.City, Suppliers.Country, Suppliers.Region, Suppliers.SupplierID, " +
				"Suppliers.CompanyName, Products.ProductName, Products.ProductID, [Order Detail" +
				"s].OrderID, [Order Details].Discount, [Order Details].Quantity, [Order Details" +
				"].UnitPrice, Products.CategoryID FROM ((Suppliers INNER JOIN Products ON Supplie" +
				"rs.SupplierID = Products.SupplierID) INNER JOIN [Order Details] ON Products.Pro" +
				"ductID = [Order Details].ProductID)";
			this.selectCommand1.Connection = this.connection;
			// 
			// categoriesAdapter
			// 
			this.categoriesAdapter.SelectCommand = this.selectCommand2;
			this.categoriesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
			// 
			// selectCommand2
			// 
			this.selectCommand2.CommandText = "SELECT CategoryID, CategoryName FROM Categories";
			this.selectCommand2.Connection = this.connection;
			// 
			// ChartInRSS
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.reportViewer});
			this.Name = "ChartInRSS";
			this.Size = new System.Drawing.Size(592, 416);
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderDetailsDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CategoriesDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			this.ResumeLayout(false);

		}
		
		public override void RunDesigner()
		{
			reportSlot.DesignTemplate();
		}

		#region OnLoad
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// Categories is filled first because the orderDetails foreign key on CategoryID needs
			// matching parent rows.
			categoriesAdapter.Fill(CategoriesDataTable);
			orderDetailsAdapter.Fill(orderDetailsDataTable);

			reportManager.OwnerForm = this.ParentForm;
			// The chart binds each order row to UnitPrice * (1 - Discount) * Quantity / 1000 by
			// Country, so 20 * 0.75 * 10 / 1000 gives 0.15.
			this.reportViewer.RefreshReport();
		}
		#endregion
	}
}
