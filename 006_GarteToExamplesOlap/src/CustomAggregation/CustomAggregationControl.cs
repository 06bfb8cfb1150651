/*
 * Shows supplier sales in a pivot grid and lets the user set a limit on a custom aggregate. On
 * load, an OleDb query fills the Sales table, which the cube uses as its data source. The first
 * fact's aggregate is then replaced with the shared CustomAggregate. The numeric box's value
 * drives that aggregate's Limit, and each change asks the cube to recompute.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;
using SharpShooterReportManagerTest;
using GarteTo.Olap.Windows.Forms;
using System.Collections.Generic;

namespace GarteTo.Examples.Olap.CustomAggregation
{
public class CustomAggregationControl : System.Windows.Forms.UserControl
{
    private System.Data.DataTable sales;
    private GarteTo.Olap.DataCube salesDataCube;
    private System.Data.DataColumn categoryNameColumn;
    private System.Data.DataColumn productNameColumn;
    private System.Data.DataColumn quantityColumn;
    private System.Data.DataColumn unitPriceColumn;
    private System.Data.DataColumn discountColumn;
    private System.Data.DataColumn companyNameColumn;
    private System.Data.DataColumn orderDateColumn;
    private System.Data.DataSet dataSet;
    private System.Data.OleDb.OleDbDataAdapter salesAdapter;
    private System.Data.OleDb.OleDbCommand selectCommand;
    private System.Data.OleDb.OleDbConnection salesConnection;
    private System.Windows.Forms.Label lowerBoundLabel;
    private System.Windows.Forms.NumericUpDown numericUpDown;
    private System.Windows.Forms.GroupBox aggregateOptionsGoupBox;
    private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;

    /// <summary>
    /// A single instance is shared between the cube and the numeric box. Changing its Limit in
    /// place keeps the first fact pointing at the same object.
    /// </summary>
    private CustomAggregate customAggregate = new CustomAggregate();


    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public CustomAggregationControl()
    {
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.salesDataCube = new GarteTo.Olap.DataCube();
        this.sales = new System.Data.DataTable();
        this.categoryNameColumn = new System.Data.DataColumn();
        this.productNameColumn = new System.Data.DataColumn();
        this.quantityColumn = new System.Data.DataColumn();
        this.unitPriceColumn = new System.Data.DataColumn();
        this.discountColumn = new System.Data.DataColumn();
        this.companyNameColumn = new System.Data.DataColumn();
        this.orderDateColumn = new System.Data.DataColumn();
        this.dataSet = new System.Data.DataSet();
        this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
        this.selectCommand = new System.Data.OleDb.OleDbCommand();
        this.salesConnection = new System.Data.OleDb.OleDbConnection();
        this.numericUpDown = new System.Windows.Forms.NumericUpDown();
        this.lowerBoundLabel = new System.Windows.Forms.Label();
        this.aggregateOptionsGoupBox = new System.Windows.Forms.GroupBox();
        this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
        ((System.ComponentModel.ISupportInitialize)sales).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataSet).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numericUpDown).BeginInit();
        aggregateOptionsGoupBox.SuspendLayout();
        base.SuspendLayout();
        salesDataCube.Caption = "Custom aggregation";
        salesDataCube.DataSource = sales;
        salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
"mSoft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"Perpetuu" +
"mSoft.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.Field" +
"sCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpressio" +
"n=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap." +
"Field\" id=\"5\" DisplayExpression=\"\" Expression=\"ProductName\" FieldType=\"Dimension" +
"Only\" Caption=\"ProductName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" Display" +
"Expression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo" +
".Olap.Field\" id=\"7\" DisplayExpression=\"\" Expression=\"Discount\" Caption=\"Discount" +
"\" /></InactiveFields><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"8" +
"\"><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"Ca" +
"tegoryName\" FieldType=\"DimensionOnly\" Caption=\"CategoryName\" /></YDimensions><XDim" +
"ensions type=\"GarteTo.Olap.FieldsCollection\" id=\"10\"><Item type=\"PerpetuumSo" +
"ft.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=\"CompanyName\" FieldType=\"D" +
"imensionOnly\" Caption=\"CompanyName\" /></XDimensions><Facts type=\"GarteTo.Olap" +
".FieldsCollection\" id=\"12\"><Item type=\"GarteTo.Olap.Field\" id=\"13\" Displa" +
"yExpression=\"\" Expression=\"UnitPrice\" Width=\"150\" Caption=\"CustomCount\"><Aggregat" +
"e type=\"GarteTo.Olap.AggregateFunctionFactory+Count\" id=\"14\" /></Item><Item t" +
"ype=\"GarteTo.Olap.Field\" id=\"15\" DisplayExpression=\"\" Expression=\"UnitPrice" +
"\" Caption=\"Count\"><Aggregate type=\"GarteTo.Olap.AggregateFunctionFactory+Count" +
"\" id=\"14\" /></Item></Facts></DataCubeLayout><StyleSheet type=\"GarteTo.Olap.St" +
"yleSheet\" id=\"16\" Name=\"Professional 1\"><ActiveCellStyle type=\"GarteTo.Olap" +
".CellStyle\" id=\"17\" BackColor=\"RoyalBlue\" /><OddRowFactStyle type=\"GarteTo.O" +
"lap.CellStyle\" id=\"18\" /><TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" " +
"BackColor=\"LightSteelBlue\" Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"PerpetuumSo" +
"ft.Olap.CellStyle\" id=\"20\" BackColor=\"AliceBlue\" Font=\"Arial, 10pt\" /><FieldCaptio" +
"nStyle type=\"GarteTo.Olap.CellStyle\" id=\"21\" BackColor=\"LightSlateGray\" Font" +
"=\"Arial, 10pt\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"22\" Horizon" +
"talLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle type=\"Perpe" +
"tuumSoft.Olap.CellStyle\" id=\"23\" BackColor=\"SteelBlue\" Font=\"Arial, 9.75pt, style=" +
"Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" ForeColor=\"" +
"White\" BackColor=\"SteelBlue\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle ty" +
"pe=\"GarteTo.Olap.CellStyle\" id=\"25\" BackColor=\"SteelBlue\" Font=\"Arial, 10pt" +
"\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"26\" BackColor=\"LightBl" +
"ue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"2" +
"7\" BackColor=\"SteelBlue\" Font=\"Arial, 10pt\" /><DimensionBorder type=\"GarteTo" +
".Olap.CellBorder\" id=\"28\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"DarkGra" +
"y\" /></StyleSheet></root>";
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
                                                                    this.orderDateColumn});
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
        this.quantityColumn.DataType = typeof(short);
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
        // dataSet
        // 
        this.dataSet.DataSetName = "NewDataSet";
        this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
        this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                     this.sales});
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
        this.selectCommand.CommandText = @"SELECT Suppliers.CompanyName, Suppliers.City, Suppliers.Country, Categories.CategoryName, [Order Details].UnitPrice, [Order Details].Quantity, [Order Details].Discount, Products.ProductName, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID, Orders.OrderDate FROM ((((Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID)";
        this.selectCommand.Connection = this.salesConnection;
        // 
        // numericUpDown
        // 
        this.numericUpDown.Increment = new System.Decimal(new int[] {5, 0, 0, 0});
        this.numericUpDown.Location = new System.Drawing.Point(120, 24);
        this.numericUpDown.Maximum = new System.Decimal(new int[] {1000, 0, 0, 0});
        this.numericUpDown.Name = "numericUpDown";
        this.numericUpDown.Size = new System.Drawing.Size(96, 20);
        this.numericUpDown.TabIndex = 1;
        this.numericUpDown.Value = new System.Decimal(new int[] {15, 0, 0, 0});
        this.numericUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
        // 
        // lowerBoundLabel
        // 
        this.lowerBoundLabel.Location = new System.Drawing.Point(8, 24);
        this.lowerBoundLabel.Name = "lowerBoundLabel";
        this.lowerBoundLabel.Size = new System.Drawing.Size(104, 23);
        this.lowerBoundLabel.TabIndex = 2;
        this.lowerBoundLabel.Text = "Lower bound value:";
        // 
        // aggregateOptionsGoupBox
        // 
        this.aggregateOptionsGoupBox.Controls.Add(this.numericUpDown);
        this.aggregateOptionsGoupBox.Controls.Add(this.lowerBoundLabel);
        this.aggregateOptionsGoupBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.aggregateOptionsGoupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.aggregateOptionsGoupBox.Location = new System.Drawing.Point(0, 0);
        this.aggregateOptionsGoupBox.Name = "aggregateOptionsGoupBox";
        this.aggregateOptionsGoupBox.Size = new System.Drawing.Size(704, 56);
        this.aggregateOptionsGoupBox.TabIndex = 3;
        this.aggregateOptionsGoupBox.TabStop = false;
        this.aggregateOptionsGoupBox.Text = "Aggregate options";
        // 
        // dataCubeGrid1
        // 
        this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
        this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataCubeGrid1.Location = new System.Drawing.Point(0, 56);
        this.dataCubeGrid1.Name = "dataCubeGrid1";
        this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
        this.dataCubeGrid1.Size = new System.Drawing.Size(704, 376);
        this.dataCubeGrid1.Source = this.salesDataCube;
        this.dataCubeGrid1.TabIndex = 5;
        this.Controls.Add(this.dataCubeGrid1);
        this.Controls.Add(this.aggregateOptionsGoupBox);
        this.Name = "CustomAggregationControl";
        this.Size = new System.Drawing.Size(704, 432);
        ((System.ComponentModel.ISupportInitialize)sales).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataSet).EndInit();
        ((System.ComponentModel.ISupportInitialize)numericUpDown).EndInit();
        aggregateOptionsGoupBox.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Set before Fill, which opens and closes the connection itself. "Sales" matches the table
        // name the cube reads from.
        salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
        salesAdapter.Fill(dataSet, "Sales" );

        // The box has no decimal places, so this cast loses nothing. For example, the default
        // value 15 becomes a Limit of 15.
        customAggregate.Limit = (int) numericUpDown.Value;

        // The layout declares CustomCount as Facts[0], with a built-in Count. Only this first fact
        // is swapped; the second keeps Count.
        salesDataCube.Facts[0].Aggregate = customAggregate;
        salesDataCube.RaiseDataCubeChanged();
    }
        
    private void numericUpDown_ValueChanged(object sender, EventArgs e)
    {
        customAggregate.Limit = (int) numericUpDown.Value;
        // Only the Limit changed, so a change notification is enough to refresh the grid.
        salesDataCube.RaiseDataCubeChanged();
    }
}
}
