/*
 * Shows a sales data cube in a grid and restyles cells by condition: numeric cells above a chosen
 * limit get one style, and text cells starting with a chosen prefix get another. OnLoad sets the
 * connection string, fills the table the cube reads from, adjusts the two styles' fonts and tells
 * the cube to rebuild. Changing the limit or the prefix, or editing either style, refreshes the
 * grid. The refresh redraws cells through DrawCell, which reads the current control values and
 * style fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using GarteTo.Olap;
using SharpShooterReportManagerTest;
using GarteTo.Olap.Data.OleDb;
using GarteTo.Olap.Data;
using GarteTo.Olap.Windows.Forms;


namespace GarteTo.Examples.Olap.ConditionStyle
{
	public class ConditionStyleControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Olap.DataCube salesDataCube;
		private System.Data.OleDb.OleDbConnection salesConnection;
		private System.Windows.Forms.NumericUpDown factLimitNumericUpDown;
		private System.Windows.Forms.TextBox dimensionStringTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button changeFactStylebutton;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button changeStyleDimensionbutton;
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.DataSet northWindDataSet;
		private System.Data.DataTable salesDataTable;
		private System.Data.DataColumn categoryNameSalesDataColumn;
		private System.Data.DataColumn productNameSalesDataColumn;
		private System.Data.DataColumn companyNameSalesdataColumn;
		private System.Data.DataColumn citySalesDataColumn;
		private System.Data.DataColumn countrySalesDataColumn;
		private System.Data.DataColumn quantitySalesDataColumn;
		private System.Data.DataColumn unitPriceSalesDataColumn;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Fact and dimension styles live in fields so DrawCell and the edit buttons share them;
		/// fonts are made bold and italic in OnLoad.
		/// </summary>
		private CellStyle factCellStyle = new CellStyle(Color.Red, Color.Black);
		private CellStyle dimensionCellStyle = new CellStyle(Color.Green, Color.Black);

		public ConditionStyleControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.salesDataTable = new System.Data.DataTable();
			this.categoryNameSalesDataColumn = new System.Data.DataColumn();
			this.productNameSalesDataColumn = new System.Data.DataColumn();
			this.companyNameSalesdataColumn = new System.Data.DataColumn();
			this.citySalesDataColumn = new System.Data.DataColumn();
			this.countrySalesDataColumn = new System.Data.DataColumn();
			this.quantitySalesDataColumn = new System.Data.DataColumn();
			this.unitPriceSalesDataColumn = new System.Data.DataColumn();
			this.salesConnection = new System.Data.OleDb.OleDbConnection();
			this.factLimitNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.dimensionStringTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.changeFactStylebutton = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.changeStyleDimensionbutton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.northWindDataSet = new System.Data.DataSet();
			((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.factLimitNumericUpDown)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales";
			this.salesDataCube.DataSource = this.salesDataTable;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSetti" +
				"ngs\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFi" +
				"elds type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"PerpetuumSof" +
				"t.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpress" +
				"ion=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Ola" +
				"p.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YD" +
				"imensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"Perp" +
				"etuumSoft.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /><" +
				"Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"City\" Capti" +
				"on=\"City\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression" +
				"=\"CompanyName\" Caption=\"CompanyName\" /></XDimensions><Facts type=\"GarteTo.Olap.Fiel" +
				"dsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field\" id=\"12\" Format=\"0.00\" Display" +
				"Expression=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap" +
				".Field\" id=\"13\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /></Facts></" +
				"DataCubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"14\" Name=\"Professional" +
				" 3\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"15\" BackColor=\"Teal\" /><OddRow" +
				"FactStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" /><TotalStyle type=\"GarteTo.O" +
				"lap.CellStyle\" id=\"17\" BackColor=\"MediumTurquoise\" Font=\"Arial, 10pt\" /><EvenRowFactStyle " +
				"type=\"GarteTo.Olap.CellStyle\" id=\"18\" BackColor=\"Azure\" Font=\"Arial, 10pt\" /><FieldCa" +
				"ptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" BackColor=\"DarkCyan\" Font=\"Arial, 8.2" +
				"5pt, style=Bold\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"20\" HorizontalLineCo" +
				"lor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle type=\"GarteTo.Olap.Cel" +
				"lStyle\" id=\"21\" BackColor=\"Teal\" Font=\"Arial, 9.75pt, style=Bold\" /><TableCaptionStyle type" +
				"=\"GarteTo.Olap.CellStyle\" id=\"22\" ForeColor=\"White\" BackColor=\"DarkSlateGray\" Font=\"" +
				"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" Fo" +
				"reColor=\"White\" BackColor=\"CadetBlue\" Font=\"Arial, 8.25pt, style=Bold\" /><GroupTotalStyle ty" +
				"pe=\"GarteTo.Olap.CellStyle\" id=\"24\" BackColor=\"PowderBlue\" Font=\"Arial, 10pt\" /><YDim" +
				"ensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"25\" ForeColor=\"White\" BackColor=\"Cadet" +
				"Blue\" Font=\"Arial, 8.25pt, style=Bold\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder" +
				"\" id=\"26\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></StyleSheet></roo" +
				"t>";
			// 
			// salesDataTable
			// 
			this.salesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
																				  this.categoryNameSalesDataColumn,
																				  this.productNameSalesDataColumn,
																				  this.companyNameSalesdataColumn,
																				  this.citySalesDataColumn,
																				  this.countrySalesDataColumn,
																				  this.quantitySalesDataColumn,
																				  this.unitPriceSalesDataColumn});
			this.salesDataTable.TableName = "Sales";
			// 
			// categoryNameSalesDataColumn
			// 
			this.categoryNameSalesDataColumn.ColumnName = "CategoryName";
			// 
			// productNameSalesDataColumn
			// 
			this.productNameSalesDataColumn.ColumnName = "ProductName";
			// 
			// companyNameSalesdataColumn
			// 
			this.companyNameSalesdataColumn.ColumnName = "CompanyName";
			// 
			// citySalesDataColumn
			// 
			this.citySalesDataColumn.ColumnName = "City";
			// 
			// countrySalesDataColumn
			// 
			this.countrySalesDataColumn.ColumnName = "Country";
			// 
			// quantitySalesDataColumn
			// 
			this.quantitySalesDataColumn.ColumnName = "Quantity";
			this.quantitySalesDataColumn.DataType = typeof(double);
			// 
			// unitPriceSalesDataColumn
			// 
			this.unitPriceSalesDataColumn.ColumnName = "UnitPrice";
			this.unitPriceSalesDataColumn.DataType = typeof(double);
			// 
			// factLimitNumericUpDown
			// 
			this.factLimitNumericUpDown.Increment = new System.Decimal(new int[] {
																					 100,
																					 0,
																					 0,
																					 0});
			this.factLimitNumericUpDown.Location = new System.Drawing.Point(96, 16);
			this.factLimitNumericUpDown.Maximum = new System.Decimal(new int[] {
																				   100000,
																				   0,
																				   0,
																				   0});
			this.factLimitNumericUpDown.Name = "factLimitNumericUpDown";
			this.factLimitNumericUpDown.Size = new System.Drawing.Size(72, 20);
			this.factLimitNumericUpDown.TabIndex = 1;
			this.factLimitNumericUpDown.Value = new System.Decimal(new int[] {
																				 700,
																				 0,
																				 0,
																				 0});
			this.factLimitNumericUpDown.ValueChanged += new System.EventHandler(this.ConditionChange);
			// 
			// dimensionStringTextBox
			// 
			this.dimensionStringTextBox.Location = new System.Drawing.Point(96, 16);
			this.dimensionStringTextBox.Name = "dimensionStringTextBox";
			this.dimensionStringTextBox.Size = new System.Drawing.Size(64, 20);
			this.dimensionStringTextBox.TabIndex = 1;
			this.dimensionStringTextBox.Text = "C";
			this.dimensionStringTextBox.TextChanged += new System.EventHandler(this.ConditionChange);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Greater than:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 23);
			this.label2.TabIndex = 0;
			this.label2.Text = "Starting from:";
			// 
			// changeFactStylebutton
			// 
			this.changeFactStylebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.changeFactStylebutton.Location = new System.Drawing.Point(176, 15);
			this.changeFactStylebutton.Name = "changeFactStylebutton";
			this.changeFactStylebutton.Size = new System.Drawing.Size(88, 23);
			this.changeFactStylebutton.TabIndex = 2;
			this.changeFactStylebutton.Text = "Change style";
			this.changeFactStylebutton.Click += new System.EventHandler(this.changeFactStylebutton_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label1,
																					this.factLimitNumericUpDown,
																					this.changeFactStylebutton});
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(272, 48);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Fact condition style";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.changeStyleDimensionbutton,
																					this.label2,
																					this.dimensionStringTextBox});
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBox3.Location = new System.Drawing.Point(288, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(264, 48);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Dimension condition style";
			// 
			// changeStyleDimensionbutton
			// 
			this.changeStyleDimensionbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.changeStyleDimensionbutton.Location = new System.Drawing.Point(168, 15);
			this.changeStyleDimensionbutton.Name = "changeStyleDimensionbutton";
			this.changeStyleDimensionbutton.Size = new System.Drawing.Size(88, 23);
			this.changeStyleDimensionbutton.TabIndex = 2;
			this.changeStyleDimensionbutton.Text = "Change style";
			this.changeStyleDimensionbutton.Click += new System.EventHandler(this.changeStyleDimensionbutton_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.groupBox2,
																				 this.groupBox3});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(672, 64);
			this.panel1.TabIndex = 0;
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 64);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Size = new System.Drawing.Size(672, 304);
			this.dataCubeGrid1.Source = this.salesDataCube;
			this.dataCubeGrid1.TabIndex = 1;
			this.dataCubeGrid1.DrawCell += new GarteTo.Olap.DrawCellEventHandler(this.dataCubeGrid1_DrawCell);
			// 
			// salesAdapter
			// 
			this.salesAdapter.SelectCommand = this.oleDbSelectCommand1;
			this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								   new System.Data.Common.DataTableMapping("Table", "Order Details", new System.Data.Common.DataColumnMapping[] {
																																																					new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
																																																					new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
																																																					new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
																																																					new System.Data.Common.DataColumnMapping("City", "City"),
																																																					new System.Data.Common.DataColumnMapping("Country", "Country"),
																																																					new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
																																																					new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
																																																					new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
																																																					new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
																																																					new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
																																																					new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
																																																					new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Sup" +
				"pliers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitP" +
				"rice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID" +
				", Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER " +
				"JOIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.Catego" +
				"ryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Or" +
				"der Details].ProductID = Products.ProductID)";
			this.oleDbSelectCommand1.Connection = this.salesConnection;
			// 
			// northWindDataSet
			// 
			this.northWindDataSet.DataSetName = "NewDataSet";
			this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
																				  this.salesDataTable});
			// 
			// ConditionStyleControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dataCubeGrid1,
																		  this.panel1});
			this.Name = "ConditionStyleControl";
			this.Size = new System.Drawing.Size(672, 368);
			((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.factLimitNumericUpDown)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The connection string must be set before Fill opens the connection.
			salesConnection.ConnectionString=
				Utilites.GetNorthWindConnectionString();
			// Fill writes into the existing "Sales" table, which is the cube's DataSource.
			salesAdapter.Fill(northWindDataSet, "Sales");
			factCellStyle.Font = new Font(factCellStyle.Font, FontStyle.Bold);
			dimensionCellStyle.Font = new Font(dimensionCellStyle.Font, FontStyle.Italic);
			// Signals the cube that its source rows changed so it rebuilds from the freshly loaded
			// data.
			salesDataCube.RaiseDataCubeChanged();
		}

		/// <summary>
		/// On OK the editor's style is returned; on any other result the original object comes
		/// back.
		/// </summary>
		private CellStyle EditCellStyle(CellStyle cellStyle)
		{
			CellStyle editedStyle = cellStyle;
			using(CellStyleEditorForm form = new CellStyleEditorForm())
			{
				form.CellStyle = cellStyle;
				if (form.ShowDialog() == DialogResult.OK)
					editedStyle = form.CellStyle;
			}
			return editedStyle;
		}
		
		private void changeFactStylebutton_Click(object sender, System.EventArgs e)
		{
			factCellStyle = EditCellStyle(factCellStyle);
			// The refresh makes DrawCell pick up the newly assigned style.
			dataCubeGrid1.RefreshDataCubeGrid();
		}

		private void changeStyleDimensionbutton_Click(object sender, System.EventArgs e)
		{
			dimensionCellStyle = EditCellStyle(dimensionCellStyle);
			dataCubeGrid1.RefreshDataCubeGrid();
		}

		private void ConditionChange(object sender, System.EventArgs e)
		{
			// Shared by the limit box and the prefix box, so either edit re-runs DrawCell with the
			// current values.
			dataCubeGrid1.RefreshDataCubeGrid();
		}

		private void dataCubeGrid1_DrawCell(object sender, GarteTo.Olap.DrawCellEventArgs e)
		{
	
			// Looks up the value behind each cell as it is drawn; cells with no value keep their
			// default style.
			object val = salesDataCube.GetValueByCell(e.CellInfo);
			if (val != null)
			{
				//если значение ячейки - число
				if (val is double)
				{
					// The comparison is strict: with limit 700, a value of 750.25 gets the fact
					// style but 700 does not.
					if ((double)val > (int)factLimitNumericUpDown.Value)
					{
						e.CellStyle = factCellStyle;
						return;
					}
				}
				else
					if (val.ToString().ToUpper().StartsWith(dimensionStringTextBox.Text.ToUpper()))
				{
					// The prefix match ignores case, so "chai" matches "C"; an empty prefix
					// matches every non-numeric value.
					e.CellStyle = dimensionCellStyle;
				}
			}
		}
	}
}
