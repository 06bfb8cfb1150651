/*
 * Shows a pivot grid of sales rows and lets the user restyle it at run time. On load, an OLE DB
 * adapter fills the Sales table that the data cube uses as its source, the style list is filled
 * from the library's built-in style sheets, and the painter choices are set up. Picking a list
 * item sets the cube's style sheet and refreshes the grid. Checking a radio button gives the grid
 * one of four painter instances made once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using GarteTo.Olap;
using SharpShooterReportManagerTest;
using GarteTo.Olap.Windows.Forms;


namespace GarteTo.Examples.Olap.Styles {
	public class StylesControl : System.Windows.Forms.UserControl {
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox stylesListBox;
		private System.Data.DataSet northWindDataSet;
		private System.Data.DataTable salesDataTable;
		private System.Data.DataColumn categoryNameSalesDataColumn;
		private System.Data.DataColumn productNameSalesDataColumn;
		private System.Data.DataColumn companyNameSalesdataColumn;
		private System.Data.DataColumn citySalesDataColumn;
		private System.Data.DataColumn countrySalesDataColumn;
		private System.Data.DataColumn quantitySalesDataColumn;
		private System.Data.DataColumn unitPriceSalesDataColumn;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private GarteTo.Olap.DataCube salesDataCube;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.OleDb.OleDbConnection connection;
		private System.Windows.Forms.RadioButton officePainterRadio;
		private System.Windows.Forms.RadioButton xpPainterRadio;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton profPainterRadioButton;
		
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Created in InitPainter and reused, so switching painters never builds a new instance;
		/// these stay null until the control loads.
		/// </summary>
		Painter officePainter = null;
		Painter xpPainter = null;
		Painter smoothPainter = null;
		Painter professionalPainter = null;
		
		
		public StylesControl() {
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing) {
			
			if (disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			stylesListBox = new System.Windows.Forms.ListBox();
			groupBox3 = new System.Windows.Forms.GroupBox();
			radioButton1 = new System.Windows.Forms.RadioButton();
			xpPainterRadio = new System.Windows.Forms.RadioButton();
			officePainterRadio = new System.Windows.Forms.RadioButton();
			profPainterRadioButton = new System.Windows.Forms.RadioButton();
			northWindDataSet = new System.Data.DataSet();
			salesDataTable = new System.Data.DataTable();
			categoryNameSalesDataColumn = new System.Data.DataColumn();
			productNameSalesDataColumn = new System.Data.DataColumn();
			companyNameSalesdataColumn = new System.Data.DataColumn();
			citySalesDataColumn = new System.Data.DataColumn();
			countrySalesDataColumn = new System.Data.DataColumn();
			quantitySalesDataColumn = new System.Data.DataColumn();
			unitPriceSalesDataColumn = new System.Data.DataColumn();
			salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			connection = new System.Data.OleDb.OleDbConnection();
			salesDataCube = new GarteTo.Olap.DataCube();
			groupBox4 = new System.Windows.Forms.GroupBox();
			dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			groupBox1.SuspendLayout();
			groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (northWindDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (salesDataTable)).BeginInit();
			groupBox4.SuspendLayout();
			this.SuspendLayout();
			panel1.Controls.Add(panel2);
			panel1.Dock = System.Windows.Forms.DockStyle.Left;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(152, 352);
			panel1.TabIndex = 1;
			panel2.Controls.Add(groupBox1);
			panel2.Controls.Add(groupBox3);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(152, 352);
			panel2.TabIndex = 2;
			groupBox1.Controls.Add(stylesListBox);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			groupBox1.Location = new System.Drawing.Point(0, 120);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(152, 232);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Styles";
			stylesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			stylesListBox.Location = new System.Drawing.Point(3, 16);
			stylesListBox.Name = "stylesListBox";
			stylesListBox.Size = new System.Drawing.Size(146, 212);
			stylesListBox.TabIndex = 0;
			stylesListBox.SelectedIndexChanged += new System.EventHandler(this.stylesListBox_SelectedIndexChanged);
			groupBox3.Controls.Add(radioButton1);
			groupBox3.Controls.Add(xpPainterRadio);
			groupBox3.Controls.Add(officePainterRadio);
			groupBox3.Controls.Add(profPainterRadioButton);
			groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			groupBox3.Location = new System.Drawing.Point(0, 0);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(152, 120);
			groupBox3.TabIndex = 3;
			groupBox3.TabStop = false;
			groupBox3.Text = "Painter";
			radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			radioButton1.Location = new System.Drawing.Point(16, 64);
			radioButton1.Name = "radioButton1";
			radioButton1.TabIndex = 2;
			radioButton1.Text = "Smooth painter";
			radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			xpPainterRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			xpPainterRadio.Location = new System.Drawing.Point(16, 88);
			xpPainterRadio.Name = "xpPainterRadio";
			xpPainterRadio.TabIndex = 1;
			xpPainterRadio.Text = "XP painter";
			xpPainterRadio.CheckedChanged += new System.EventHandler(this.xpPainterRadio_CheckedChanged);
			officePainterRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			officePainterRadio.Location = new System.Drawing.Point(16, 40);
			officePainterRadio.Name = "officePainterRadio";
			officePainterRadio.TabIndex = 0;
			officePainterRadio.Text = "Office painter";
			officePainterRadio.CheckedChanged += new System.EventHandler(this.officePainterRadio_CheckedChanged);
			profPainterRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			profPainterRadioButton.Location = new System.Drawing.Point(16, 16);
			profPainterRadioButton.Name = "profPainterRadioButton";
			profPainterRadioButton.Size = new System.Drawing.Size(128, 24);
			profPainterRadioButton.TabIndex = 3;
			profPainterRadioButton.Text = "Professional painter";
			profPainterRadioButton.CheckedChanged += new System.EventHandler(this.profPainterRadioButton_CheckedChanged);
			northWindDataSet.DataSetName = "NewDataSet";
			northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                             salesDataTable});
			salesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
                                                                             categoryNameSalesDataColumn,
                                                                             productNameSalesDataColumn,
                                                                             companyNameSalesdataColumn,
                                                                             citySalesDataColumn,
                                                                             countrySalesDataColumn,
                                                                             quantitySalesDataColumn,
                                                                             unitPriceSalesDataColumn});
			salesDataTable.TableName = "Sales";
			categoryNameSalesDataColumn.ColumnName = "CategoryName";
			productNameSalesDataColumn.ColumnName = "ProductName";
			companyNameSalesdataColumn.ColumnName = "CompanyName";
			citySalesDataColumn.ColumnName = "City";
			countrySalesDataColumn.ColumnName = "Country";
			quantitySalesDataColumn.ColumnName = "Quantity";
			quantitySalesDataColumn.DataType = typeof(double);
			unitPriceSalesDataColumn.ColumnName = "UnitPrice";
			unitPriceSalesDataColumn.DataType = typeof(double);
			salesAdapter.SelectCommand = oleDbSelectCommand1;
			salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
			oleDbSelectCommand1.CommandText = "SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Suppliers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitPrice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER JOIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Order Details].ProductID = Products.ProductID)";
			oleDbSelectCommand1.Connection = connection;
			salesDataCube.Caption = "Sales";
			salesDataCube.DataSource = salesDataTable;
			salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"City\" Caption=\"City\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression=\"CompanyName\" Caption=\"CompanyName\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field\" id=\"12\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap.Field\" id=\"13\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo.Olap.Field\" id=\"14\" Format=\"0.0\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" ShowPercent=\"true\" ShowProgress=\"true\" Caption=\"Sum\" /></Facts></DataCubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"15\" Name=\"Professional 3\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" BackColor=\"Teal\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" /><TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" BackColor=\"MediumTurquoise\" Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" BackColor=\"Azure\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" BackColor=\"DarkCyan\" Font=\"Arial, 8.25pt, style=Bold\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"21\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"Teal\" Font=\"Arial, 9.75pt, style=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" ForeColor=\"White\" BackColor=\"DarkSlateGray\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" ForeColor=\"White\" BackColor=\"CadetBlue\" Font=\"Arial, 8.25pt, style=Bold\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"25\" BackColor=\"PowderBlue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"26\" ForeColor=\"White\" BackColor=\"CadetBlue\" Font=\"Arial, 8.25pt, style=Bold\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"27\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></StyleSheet></root>";
			groupBox4.Controls.Add(dataCubeGrid1);
			groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			groupBox4.Location = new System.Drawing.Point(152, 0);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(400, 352);
			groupBox4.TabIndex = 2;
			groupBox4.TabStop = false;
			dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			dataCubeGrid1.Location = new System.Drawing.Point(3, 16);
			dataCubeGrid1.Name = "dataCubeGrid1";
			dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			dataCubeGrid1.Size = new System.Drawing.Size(394, 333);
			dataCubeGrid1.Source = salesDataCube;
			dataCubeGrid1.TabIndex = 0;
			this.Controls.Add(groupBox4);
			this.Controls.Add(panel1);
			this.Name = "StylesControl";
			this.Size = new System.Drawing.Size(552, 352);
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (northWindDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize) (salesDataTable)).EndInit();
			groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Setting SelectedIndex raises SelectedIndexChanged, so the first style GetStyles returns
		/// is applied before sorting reorders the list; an empty result would make that assignment
		/// throw.
		/// </summary>
		void InitStyles() {
			GarteTo.Olap.StyleSheet[] styles = GarteTo.Olap.StyleSheet.GetStyles();
			foreach (GarteTo.Olap.StyleSheet styleSheet in styles) {
				stylesListBox.Items.Add(new NamedValue(styleSheet.Name, styleSheet));
			}
			stylesListBox.SelectedIndex = 0;
			stylesListBox.Sorted = true;
		}

		/// <summary>
		/// The connection string has to be set before Fill runs the query, and RaiseDataCubeChanged
		/// comes last so the cube rebuilds from the filled table with the chosen style and painter.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			salesAdapter.Fill(northWindDataSet, "Sales");
			InitStyles();
			InitPainter();
			salesDataCube.RaiseDataCubeChanged();
		}

		/// <summary>
		/// The painters must exist before the Office radio is checked, because checking it raises
		/// its handler, which hands officePainter to the grid.
		/// </summary>
		private void InitPainter() {
			officePainter = new GarteTo.Olap.Windows.Forms.OfficePainter();
			xpPainter = new GarteTo.Olap.Windows.Forms.XPPainter();
			smoothPainter = new GarteTo.Olap.Windows.Forms.SmoothPainter();
			professionalPainter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			officePainterRadio.Checked = true;
		}

		/// <summary>
		/// The cast relies on each item being a NamedValue holding a StyleSheet, as InitStyles adds
		/// them.
		/// </summary>
		private void stylesListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			salesDataCube.StyleSheet =
				(stylesListBox.Items[stylesListBox.SelectedIndex] as NamedValue).Value as StyleSheet;
			dataCubeGrid1.RefreshDataCubeGrid();
		}
		
		/// <summary>
		/// Pairs a display name with an object; ToString returns the name, which the list box shows
		/// as the item text.
		/// </summary>
		class NamedValue {
			
			string name;
			object value;
			public string Name { get { return name;} }
			public object Value { get { return value; } }
			
			public NamedValue(string name, object value) {
				this.name = name;
				this.value = value;
			}

			public override string ToString() {
				return name;
			}
		}

		private void officePainterRadio_CheckedChanged(object sender, System.EventArgs e) {
			dataCubeGrid1.Painter = officePainter;
		}

		private void xpPainterRadio_CheckedChanged(object sender, System.EventArgs e) {
			dataCubeGrid1.Painter = xpPainter;
		}

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
            dataCubeGrid1.Painter = smoothPainter;
        }

        private void profPainterRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            dataCubeGrid1.Painter = professionalPainter;
        }
    }
}
