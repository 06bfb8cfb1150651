/*
 * Shows a stacked cylinder bar chart of sales built from two related DataTables, Categories and
 * orderDetails, linked by CategoryID. InitializeComponent builds the schema, adapters and chart
 * layout. OnLoad then fills both tables and reloads the viewer. The series reads the
 * CategoriesToOrderDetails relation and makes one series per CategoryName, with Country as the
 * argument. Its value is UnitPrice * (1 - Discount) * Quantity / 1000000, so 20, 0.1 and 50 give
 * 0.0009.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Provides diagram with nested data source.
	/// </summary>
	public class NestedDataSource : BaseUserControl
	{
		private System.Data.OleDb.OleDbDataAdapter categoriesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand2;
		private System.Data.OleDb.OleDbConnection connection;
		private System.Data.OleDb.OleDbDataAdapter orderDetailsAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable orderDetailsDataTable;
		private System.Data.DataColumn quantityDataColumn;
		private System.Data.DataColumn unitPriceDataColumn;
		private System.Data.DataColumn discountDataColumn;
		private System.Data.DataColumn productNameDataColumn;
		private System.Data.DataColumn cityDataColumn;
		private System.Data.DataColumn countryDataColumn;
		private System.Data.DataColumn regionDataColumn;
		private System.Data.DataColumn CategoryIDDataColumn;
		private System.Data.DataColumn companyNameDataColumn;
		private System.Data.DataTable CategoriesDataTable;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn CategoryNameDataColumn;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.IContainer components = null;

		public NestedDataSource()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NestedDataSource));
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.CategoriesDataTable = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.CategoryNameDataColumn = new System.Data.DataColumn();
			this.categoriesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.connection = new System.Data.OleDb.OleDbConnection();
			this.orderDetailsAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand1 = new System.Data.OleDb.OleDbCommand();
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			((System.ComponentModel.ISupportInitialize)(this.CategoriesDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderDetailsDataTable)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.CategoriesDataTable;
			this.chartDataSource1.DataSourceName = "Categories";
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
			this.dataColumn1.DataType = typeof(int);
			// 
			// CategoryNameDataColumn
			// 
			this.CategoryNameDataColumn.ColumnName = "CategoryName";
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
			// connection
			// 
			this.connection.ConnectionString = "Provider=\"Microsoft.Jet.OLEDB.4.0\";Data Source=D:\\Work\\DevUser\\SUITE\\branches\\Mode" +
				"lKitCharts\\Examples\\Charts\\data\\NWIND.MDB";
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
			this.selectCommand1.CommandText = @"SELECT Suppliers.City, Suppliers.Country, Suppliers.Region, Suppliers.SupplierID, Suppliers.CompanyName, Products.ProductName, Products.ProductID, [Order Details].OrderID, [Order Details].Discount, [Order Details].Quantity, [Order Details].UnitPrice, Products.CategoryID FROM ((Suppliers INNER JOIN Products ON Suppliers.SupplierID = Products.SupplierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID)";
			this.selectCommand1.Connection = this.connection;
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
			this.quantityDataColumn.DataType = typeof(int);
			// 
			// unitPriceDataColumn
			// 
			this.unitPriceDataColumn.ColumnName = "UnitPrice";
			this.unitPriceDataColumn.DataType = typeof(double);
			// 
			// discountDataColumn
			// 
			this.discountDataColumn.ColumnName = "Discount";
			this.discountDataColumn.DataType = typeof(double);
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
			this.CategoryIDDataColumn.DataType = typeof(int);
			// 
			// companyNameDataColumn
			// 
			this.companyNameDataColumn.ColumnName = "CompanyName";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 264);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(640, 224);
			this.panel1.TabIndex = 3;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(368, 224);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2000;737.5\" GridSt" +
				"ep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
				"ollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"100" +
				"0;368.75\" Margins=\"31.25; 31.25; 31.25; 156.25\" Dock=\"Client\" Size=\"2000;737.5\" Na" +
				"me=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=" +
				"\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" Padding=\"31.25" +
				"\" Dock=\"Outside\" Distance=\"31.25\" Position=\"Near\" Name=\"ScaleLabels1\" OddLabelsDis" +
				"tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"8\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /></Item><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Padding=\"15.625\" Dock=" +
				"\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Country\" TextRotationMode=\"Sc" +
				"reen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
				"=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\"" +
				" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"15\" Length=\"31." +
				"25\" Distance=\"0\" UseDescreteValues=\"true\" Name=\"Ticks2\" SubDivisions=\"1\" Step=\"1\"" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"18\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStr" +
				"oke\" id=\"19\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"" +
				"20\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"21\" Direction=\"Y\" MaxValu" +
				"e=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Mod" +
				"el.ElementCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" i" +
				"d=\"23\" Length=\"25\" Origin=\"0\" Distance=\"0\" SubLength=\"15.625\" Name=\"Ticks1\" SubDiv" +
				"isions=\"5\" Step=\"0.05\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"24\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"25\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
				"Title\" id=\"26\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"140.4375\" Name=\"ScaleTitle2" +
				"\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\"><Format type=\"Perpet" +
				"uumSoft.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGroupSeparato" +
				"r=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" Famil" +
				"yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"29\" /></Item><Item type=\"GarteTo.Charts.GridLi" +
				"nes\" id=\"30\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.05\"><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /><Stroke type=\"Perpe" +
				"tuumSoft.Framework.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /></Item><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ScaleLabels\" id=\"33\" Padding=\"15.625\" Origin=\"0\" Dock" +
				"=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels4\" OddLabelsDistance=\"0\" Step=\"0.05\"" +
				"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"34\" UseCultureSettings=\"t" +
				"rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
				"ptor\" id=\"35\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"38\" Width=\"1\" /><Arrow" +
				" type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"39\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ScaleLabels\" id=\"40\" Distance=\"0\" Name=\"ScaleLabels2\" O" +
				"ddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"41\" Us" +
				"eCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewor" +
				"k.Drawing.FontDescriptor\" id=\"42\" FamilyName=\"Microsoft Sans Serif\" /><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /></Item" +
				"><Item type=\"GarteTo.Charts.Title\" id=\"44\" Padding=\"62.5; 0; 0; 0\" DockingStyl" +
				"e=\"Outside\" TextAngle=\"0\" Center=\"1000;68.25\" Size=\"2000;136.5\" DockingType=\"Top\" " +
				"Name=\"Title1\" Text=\"Sales\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"45\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" " +
				"/><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"46\" Color=\"Black\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"47\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"48\" DockingStyle=\"Outsi" +
				"de\" Center=\"138.625;191\" Size=\"277.25;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 1" +
				"0; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"PerpetuumSo" +
				"ft.Framework.Drawing.SolidFill\" id=\"50\" Color=\"Black\" /><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Charts.Series\" id=\"52\" Name=\"Series1\" DataMember=\"CategoriesToOrderDetail" +
				"s\" SeriesSortingType=\"Ascending\" AutoArgument=\"false\" SeriesSplitter=\"CategoryName\" " +
				"DataSource=\"Categories\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"53\" /><View type=\"GarteTo.Charts.StackedBarSeriesView" +
				"\" id=\"54\" ViewType=\"Cylinder\" /><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"55\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" " +
				"id=\"56\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"57\"><Item" +
				" type=\"GarteTo.Charts.SeriesBinding\" id=\"58\" PropertyName=\"UnitPrice * (1 - Di" +
				"scount) * Quantity / 1000000\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Chart" +
				"s.SeriesBinding\" id=\"59\" PropertyName=\"Country\" SeriesValueName=\"Argument\" /></Bindin" +
				"gs></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"60\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61" +
				"\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterC" +
				"ollection\" id=\"62\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" i" +
				"d=\"63\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /><Styles type=\"Perpetu" +
				"umSoft.Instrumentation.Styles.StyleCollection\" id=\"65\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												 this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(640, 264);
			this.chartViewer1.TabIndex = 4;
			// 
			// NestedDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "NestedDataSource";
			this.Size = new System.Drawing.Size(640, 488);
			((System.ComponentModel.ISupportInitialize)(this.CategoriesDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderDetailsDataTable)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Initializes datasource for the sample
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Replaces the connection string set in InitializeComponent before either adapter
			// opens the connection.
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();

			// Categories is filled first so that each orderDetails row's CategoryID has a parent
			// row when the foreign-key constraint is checked.
			categoriesAdapter.Fill(CategoriesDataTable);			
			orderDetailsAdapter.Fill(orderDetailsDataTable);
			// The viewer is reloaded only after both tables hold data, so the chart reads the
			// filled rows.
			chartViewer1.Reload();
		}

		public override void RunDesigner() 
		{
			chartViewer1.RunDesigner();
		}
	}
}
