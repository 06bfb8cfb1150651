/*
 * Loads sales rows through an OLE DB query into a DataTable that feeds one OLAP cube. The cube is
 * shown in a grid on top and charted below through two cube views over that same cube, one with X
 * as the primary dimension and one with Y. Each view is wrapped in a chart data source bound to
 * its own chart viewer. When a view's list changes, its handler reloads that viewer. OnLoad sets
 * the connection, fills the table, and then signals the cube.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Instrumentation;
using GarteTo.Reporting;
using GarteTo.Charts;
using System.Globalization;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Charts.UsingWithOLAP {
	public class DataCubeViewControl : BaseUserControl {
		private DataCube salesDataCube;
		private OleDbDataAdapter salesAdapter;
		private OleDbCommand selectCommand;
		private OleDbConnection salesConnection;
		private DataSet dataSet;
		private DataTable sales;
		private DataColumn categoryNameColumn;
		private DataColumn productNameColumn;
		private DataColumn quantityColumn;
		private DataColumn unitPriceColumn;
		private DataColumn discountColumn;
		private DataColumn companyNameColumn;
		private DataColumn orderDateColumn;
		private DataColumn cityDataColumn;
		private DataColumn countryDataColumn;
		/// <summary>
		/// Remembers which chart the last designer dialog picked, so the next dialog opens preset
		/// to it; it starts true, so the X-slice chart is the default.
		/// </summary>
		private bool xSliceChoose = true;

		private DataCubeView dataCubeViewXSlice;
		private DataCubeView dataCubeViewYSlice;

		private ChartDataSource chartDataSource1;
		private ChartDataSource cubeDataSource;


		private System.Windows.Forms.GroupBox groupBox3;
		private DataCubeGrid dataCubeGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox groupBox1;
		private ChartViewer chartViewerXSlice;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private ChartViewer chartViewerYSlice;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataCubeViewControl() {
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.sales = new System.Data.DataTable();
			this.categoryNameColumn = new System.Data.DataColumn();
			this.productNameColumn = new System.Data.DataColumn();
			this.quantityColumn = new System.Data.DataColumn();
			this.unitPriceColumn = new System.Data.DataColumn();
			this.discountColumn = new System.Data.DataColumn();
			this.companyNameColumn = new System.Data.DataColumn();
			this.orderDateColumn = new System.Data.DataColumn();
			this.cityDataColumn = new System.Data.DataColumn();
			this.countryDataColumn = new System.Data.DataColumn();
			this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand = new System.Data.OleDb.OleDbCommand();
			this.salesConnection = new System.Data.OleDb.OleDbConnection();
			this.cubeDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.dataCubeViewXSlice = new GarteTo.Olap.DataCubeView(this.components);
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.dataCubeViewYSlice = new GarteTo.Olap.DataCubeView(this.components);
			this.dataSet = new System.Data.DataSet();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chartViewerXSlice = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chartViewerYSlice = new GarteTo.Charts.Windows.Forms.ChartViewer();
			((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales ($MIO)";
			this.salesDataCube.DataSource = this.sales;
			this.salesDataCube.JointFields = null;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
				"mSoft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"Perpetuum" +
				"Soft.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.Fiel" +
				"dsCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpr" +
				"ession=\"\" Expression=\"OrderDate\" Caption=\"OrderDate\" /></InactiveFields><YDimens" +
				"ions type=\"GarteTo.Olap.FieldsCollection\" id=\"5\"><Item type=\"GarteTo" +
				".Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"getYear(OrderDate)\" Caption" +
				"=\"OrderYear\" /><Item type=\"GarteTo.Olap.Field\" id=\"7\" DisplayExpression=" +
				"\"\" Expression=\"getMonth(OrderDate)\" Width=\"147\" Caption=\"OrderMonth\" /></YDimens" +
				"ions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"8\"><Item type=" +
				"\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"Country\" Capt" +
				"ion=\"Country\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=" +
				"\"\" Expression=\"City\" Caption=\"City\" /></XDimensions><Facts type=\"GarteTo" +
				".Olap.FieldsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field\" id=\"12\" F" +
				"ormat=\"0.000\" DisplayExpression=\"\" Expression=\"UnitPrice * (1 - Discount) * Quan" +
				"tity / 1000000\" FieldType=\"FactOnly\" Caption=\"Sales\" /></Facts></DataCubeLayout>" +
				"<StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"13\" Name=\"Style4\"><ActiveCe" +
				"llStyle type=\"GarteTo.Olap.CellStyle\" id=\"14\" ForeColor=\"White\" BackColor=" +
				"\"Black\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"15\" BackColor" +
				"=\"LightBlue\" /><TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" BackColor" +
				"=\"DodgerBlue\" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" /><" +
				"FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" ForeColor=\"White\" " +
				"BackColor=\"Blue\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"19\" /><Ma" +
				"inTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" ForeColor=\"LightGray\" Bac" +
				"kColor=\"Blue\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"21\" Fo" +
				"reColor=\"White\" BackColor=\"Blue\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionSty" +
				"le type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"DarkGray\" ProgressBarCol" +
				"or=\"Silver\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" BackCol" +
				"or=\"LightSkyBlue\" /><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" B" +
				"ackColor=\"DarkGray\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"25\" " +
				"HorizontalLineColor=\"SlateGray\" VerticalLineColor=\"SlateGray\" /></StyleSheet></root>";
			// 
			// sales
			// 
			this.sales.Columns.AddRange(new System.Data.DataColumn[] {
																																 this.categoryNameColumn,
																																 this.productNameColumn,
																																 this.quantityColumn,
																																 this.unitPriceColumn,
																																 this.discountColumn,
																																 this.companyNameColumn,
																																 this.orderDateColumn,
																																 this.cityDataColumn,
																																 this.countryDataColumn});
			this.sales.TableName = "Sales";
			// 
			// categoryNameColumn
			// 
			this.categoryNameColumn.Caption = "CategoryName";
			this.categoryNameColumn.ColumnName = "CategoryName";
			// 
			// productNameColumn
			// 
			this.productNameColumn.Caption = "ProductName";
			this.productNameColumn.ColumnName = "ProductName";
			// 
			// quantityColumn
			// 
			this.quantityColumn.Caption = "Quantity";
			this.quantityColumn.ColumnName = "Quantity";
			this.quantityColumn.DataType = typeof(System.Int16);
			// 
			// unitPriceColumn
			// 
			this.unitPriceColumn.Caption = "UnitPrice";
			this.unitPriceColumn.ColumnName = "UnitPrice";
			this.unitPriceColumn.DataType = typeof(double);
			// 
			// discountColumn
			// 
			this.discountColumn.Caption = "Discount";
			this.discountColumn.ColumnName = "Discount";
			this.discountColumn.DataType = typeof(double);
			// 
			// companyNameColumn
			// 
			this.companyNameColumn.Caption = "CompanyName";
			this.companyNameColumn.ColumnName = "CompanyName";
			// 
			// orderDateColumn
			// 
			this.orderDateColumn.ColumnName = "OrderDate";
			this.orderDateColumn.DataType = typeof(System.DateTime);
			// 
			// cityDataColumn
			// 
			this.cityDataColumn.ColumnName = "City";
			// 
			// countryDataColumn
			// 
			this.countryDataColumn.ColumnName = "Column1";
			// 
			// salesAdapter
			// 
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
			// 
			// selectCommand
			// 
			this.selectCommand.CommandText = "SELECT Suppliers.CompanyName, Suppliers.City, Suppliers.Country, Categories.Cate" +
				"goryName, [Order Details].UnitPrice, [Order Details].Quantity, [Order Details].Di" +
				"scount, Products.ProductName, Categories.CategoryID, [Order Details].OrderID, [Or" +
				"der Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID, Order" +
				"s.OrderDate FROM ((((Categories INNER JOIN Products ON Categories.CategoryID = P" +
				"roducts.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.Suppl" +
				"ierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].Produc" +
				"tID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID)";
			this.selectCommand.Connection = this.salesConnection;
			// 
			// cubeDataSource
			// 
			this.cubeDataSource.DataSource = this.dataCubeViewXSlice;
			this.cubeDataSource.DataSourceName = "DataCubeView";
			// 
			// dataCubeViewXSlice
			// 
			this.dataCubeViewXSlice.DataCube = this.salesDataCube;
			this.dataCubeViewXSlice.PrimaryDimension = GarteTo.Olap.ViewDimension.X;
			this.dataCubeViewXSlice.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeViewXSlice_ListChanged);
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.dataCubeViewYSlice;
			this.chartDataSource1.DataSourceName = "DataCubeView";
			// 
			// dataCubeViewYSlice
			// 
			this.dataCubeViewYSlice.DataCube = this.salesDataCube;
			this.dataCubeViewYSlice.PrimaryDimension = GarteTo.Olap.ViewDimension.Y;
			this.dataCubeViewYSlice.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeViewYSlice_ListChanged);
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "NewDataSet";
			this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
																																	 this.sales});
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.CalculationMode = GarteTo.Olap.Windows.Forms.CalculationMode.All;
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(816, 248);
			this.dataCubeGrid1.Source = this.salesDataCube;
			this.dataCubeGrid1.TabIndex = 7;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 248);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(816, 5);
			this.splitter1.TabIndex = 9;
			this.splitter1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.splitter2);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 253);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(816, 299);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Data slice";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chartViewerXSlice);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(237, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(576, 280);
			this.groupBox3.TabIndex = 6;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "X Slice";
			// 
			// chartViewerXSlice
			// 
			this.chartViewerXSlice.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
				"ft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1781.25;728.125\" G" +
				"ridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Elem" +
				"entCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"890" +
				".625;364.0625\" Margins=\"156.25; 10; 10; 156.25\" Dock=\"Client\" Size=\"1781.25;728.1" +
				"25\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Na" +
				"me=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" TextAngle=" +
				"\"90\" Dock=\"Outside\" Distance=\"63.875\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen" +
				"\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"" +
				"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" " +
				"/></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Dock=\"I" +
				"nside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"City\" TextAlignment=\"Near\" Text" +
				"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Te" +
				"xt.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" Bold=\"On\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.Ticks\" id=\"15\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" UseDe" +
				"screteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item></Elements><Fill type=" +
				"\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" Color=\"Black\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Strok" +
				"e type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /><Arrow typ" +
				"e=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"21\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.Axis\" id=\"22\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Charts.Gri" +
				"dLines\" id=\"24\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.05\"><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /></Item><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"27\" Padding=\"9.375\" Origin=" +
				"\"0\" Dock=\"Outside\" Distance=\"-54.5\" Name=\"ScaleLabels2\" TextAlignment=\"Near\" OddL" +
				"abelsDistance=\"0\" Step=\"0.05\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
				" id=\"28\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"29\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"30\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"31\"" +
				" ItemMargins=\"0; 62.5; 0; 0\" Origin=\"105%\" Dock=\"Inside\" Distance=\"129.5\" Position=" +
				"\"Far\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" RecalculateAll=\"true\" " +
				"TextAlignment=\"Near\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Te" +
				"xt.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" Bold=\"On\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"34\" /></Item></Elements><Fill type=\"GarteTo.Framewo" +
				"rk.Drawing.SolidFill\" id=\"35\" Color=\"Black\" /><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Fr" +
				"amework.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" /><Arrow type=\"GarteTo.Charts." +
				"SharpAngleAxisArrow\" id=\"38\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"39" +
				"\" Name=\"Series1\" DataMember=\"Child\" AutoArgument=\"false\" SeriesSplitter=\"Country\" Da" +
				"taSource=\"DataCubeView\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"40\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=" +
				"\"41\" ViewType=\"Cylinder\" /><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"42\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"43\" Formula" +
				"=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\"><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"44\" Size=\"8\" FamilyName=\"Microsoft" +
				" Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"45\" Color=" +
				"\"LightCoral\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"46\" Co" +
				"lor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"47\" /><LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"" +
				" id=\"48\" Width=\"1\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"49\" Width=\"1\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"50" +
				"\" FormatMask=\"0.000\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=" +
				"\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"51\" Size=\"25;2" +
				"5\" Distance=\"15.625\" Name=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawin" +
				"g.DiamondShape\" id=\"52\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"54\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
				"id=\"55\" Color=\"LightCoral\" /></Item></Elements><Values type=\"GarteTo.Charts.Ser" +
				"iesValueCollection\" id=\"56\"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"57\" Val" +
				"ue=\"0.01\"><Argument type=\"System.String\" id=\"58\" value=\"City\" /></Item><Item type=" +
				"\"GarteTo.Charts.SeriesValue\" id=\"59\" Value=\"0.05\"><Argument type=\"System.Str" +
				"ing\" id=\"58\" value=\"City\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" i" +
				"d=\"60\" Value=\"0.08\"><Argument type=\"System.String\" id=\"58\" value=\"City\" /></Item" +
				"></Values><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"61\"><Item" +
				" type=\"GarteTo.Charts.SeriesBinding\" id=\"62\" PropertyName=\"Sales\" SeriesValueN" +
				"ame=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"63\" PropertyName=" +
				"\"City\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Char" +
				"ts.Legend\" id=\"64\" DockingStyle=\"Outside\" Center=\"119.375;364.0625\" Size=\"238.75;10" +
				"0\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\"><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"65\" Size=\"8\" FamilyName=\"Microsoft San" +
				"s Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"67\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRed\" i" +
				"d=\"68\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"69\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mo" +
				"del.ParameterCollection\" id=\"70\" /><Fill type=\"GarteTo.Framework.Drawing.Linear" +
				"GradientFill\" id=\"71\" EndColor=\"Bisque\" Angle=\"279\" StartColor=\"SeaShell\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"73\" /></root" +
				">";
			this.chartViewerXSlice.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewerXSlice.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																																																				 this.cubeDataSource});
			this.chartViewerXSlice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewerXSlice.Location = new System.Drawing.Point(3, 16);
			this.chartViewerXSlice.Name = "chartViewerXSlice";
			this.chartViewerXSlice.Size = new System.Drawing.Size(570, 261);
			this.chartViewerXSlice.TabIndex = 4;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(232, 16);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(5, 280);
			this.splitter2.TabIndex = 5;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chartViewerYSlice);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(3, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(229, 280);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Y Slice";
			// 
			// chartViewerYSlice
			// 
			this.chartViewerYSlice.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
				"mSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"696.875;728.125" +
				"\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
				"ementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=" +
				"\"348.4375;364.0625\" Margins=\"156.25; 31.875; 31.25; 156.25\" Dock=\"Client\" Size=\"696" +
				".875;728.125\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=" +
				"\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" Te" +
				"xtAngle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode" +
				"=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForma" +
				"t\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft Sans Serif\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"10\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Do" +
				"ck=\"Inside\" Distance=\"-48.4375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near" +
				"\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framew" +
				"ork.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" Bold=\"On\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.Ticks\" id=\"15\" Length=\"46.875\" Origin=\"0\" Dock=\"Center\" Distance=\"-23.4375\" " +
				"UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"Perpe" +
				"tuumSoft.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item></Elements><Fill t" +
				"ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" Color=\"Black\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Str" +
				"oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /><Arrow ty" +
				"pe=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"21\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.Axis\" id=\"22\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ScaleTitle\" id=\"24\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Fa" +
				"r\" Name=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLab" +
				"elsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCul" +
				"tureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
				"awing.FontDescriptor\" id=\"26\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" />" +
				"</Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"28\" Padding=" +
				"\"-93.75\" Origin=\"0\" Dock=\"Outside\" Distance=\"-69.9375\" Name=\"ScaleLabels2\" OddLabel" +
				"sDistance=\"0\" Step=\"0.1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31" +
				"\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"32\" Origin=\"0\" Name=\"Grid" +
				"Lines1\" Step=\"0.1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"33\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
				"ke\" id=\"34\" Width=\"1\" /></Item></Elements><Fill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"35\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"37\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleA" +
				"xisArrow\" id=\"38\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"39\" Name=\"Ser" +
				"ies1\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"DataCubeView\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"40\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"41\" ViewType=\"Cylinder\" />" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"42\"><Item" +
				" type=\"GarteTo.Charts.ValueLabels\" id=\"43\" Formula=\"Value\" Distance=\"62.5\" R" +
				"ecalculateAll=\"true\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"44\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"45\" Color=\"LightCoral\" /><TextFill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"46\" Color=\"Black\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /><LineStroke" +
				" type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"48\" Width=\"1\" /><Stroke typ" +
				"e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"49\" Width=\"1\" /><TextFormat type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"50\" FormatMask=\"0.000\" UseCultureSett" +
				"ings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"Perpet" +
				"uumSoft.Charts.ValueMarkers\" id=\"51\" Size=\"25;25\" Distance=\"15.625\" Name=\"ValueMarker" +
				"s1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"52\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><St" +
				"roke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"1\" /><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"55\" Color=\"LightCoral\" /></Item><" +
				"/Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"56\"><Item type" +
				"=\"GarteTo.Charts.SeriesValue\" id=\"57\" Value=\"0.1\"><Argument type=\"System.Doub" +
				"le\" id=\"58\" value=\"2000\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=" +
				"\"59\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"60\" value=\"2001\" /></Item><Ite" +
				"m type=\"GarteTo.Charts.SeriesValue\" id=\"61\" Value=\"0.8\"><Argument type=\"System" +
				".Double\" id=\"62\" value=\"2003\" /></Item></Values><Bindings type=\"GarteTo.Charts" +
				".SeriesBindingCollection\" id=\"63\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=" +
				"\"64\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts" +
				".SeriesBinding\" id=\"65\" PropertyName=\"OrderYear\" SeriesValueName=\"Argument\" /></Bindi" +
				"ngs><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"66\" /></Item></Elements><Fill " +
				"type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"67\" EndColor=\"Bisque\" " +
				"Angle=\"270\" StartColor=\"SeaShell\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"68\" /><Stroke type=\"GarteTo.Framework.Dra" +
				"wing.SimpleStroke\" id=\"69\" Width=\"1\" /></Item></Elements><Parameters type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ParameterCollection\" id=\"70\" /><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /><Styles type=\"Perpetuu" +
				"mSoft.Instrumentation.Styles.StyleCollection\" id=\"72\" /></root>";
			this.chartViewerYSlice.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewerYSlice.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																																																					 this.chartDataSource1});
			this.chartViewerYSlice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewerYSlice.Location = new System.Drawing.Point(3, 16);
			this.chartViewerYSlice.Name = "chartViewerYSlice";
			this.chartViewerYSlice.Size = new System.Drawing.Size(223, 261);
			this.chartViewerYSlice.TabIndex = 3;
			// 
			// DataCubeViewControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "DataCubeViewControl";
			this.Size = new System.Drawing.Size(816, 552);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only one chart's designer runs per call; cancelling the dialog leaves the stored choice
		/// and both charts as they were. YSlice is set as the negation so one option starts
		/// selected, and only XSlice is read back.
		/// </summary>
		public override void RunDesigner() {
			using(ChooseSliceForm chooseForm = new ChooseSliceForm()) {
				chooseForm.XSlice = xSliceChoose;
				chooseForm.YSlice = !xSliceChoose;
				if(chooseForm.ShowDialog() == DialogResult.OK) {
					xSliceChoose = chooseForm.XSlice;
					if(xSliceChoose) {
						chartViewerXSlice.RunDesigner();
					} else {
						chartViewerYSlice.RunDesigner();
					}
				}
			}
		}

		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);

			// The connection string must be set before Fill, because the adapter's select command
			// runs on this connection.
			this.salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			this.salesAdapter.Fill(dataSet, "Sales");
			// Signals the cube only after its table holds rows, so the grid and both views work
			// from the filled data.
			salesDataCube.RaiseDataCubeChanged();
			dataCubeGrid1.SetAllCollapsed(true);
		}

		/// <summary>
		/// Both handlers redraw only the chart bound to the view that changed.
		/// </summary>
		private void dataCubeViewXSlice_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
			chartViewerXSlice.Reload();
		}

		private void dataCubeViewYSlice_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
			chartViewerYSlice.Reload();
		}
	}
}
