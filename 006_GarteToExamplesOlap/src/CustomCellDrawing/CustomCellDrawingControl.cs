/*
 * Loads a sales query through OleDb into a DataTable that feeds a DataCube, which a DataCubeGrid
 * shows. On load, the connection string is set, the adapter fills the table and the cube is told
 * to recalculate. The first successful pivot result collapses most levels once. The grid's
 * DrawGridItem handler takes over drawing for percent-enabled detail cells, adding a pie, and for
 * total cells, adding an icon. Both go through DrawCell, which paints the background and offsets
 * the text to leave room on the left.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Globalization;

using GarteTo.Framework.UI;
using GarteTo.Framework.Windows.Forms;
using GarteTo.Olap.Windows.Forms;
using GarteTo.Olap;
using SharpShooterReportManagerTest;

namespace GarteTo.Examples.Olap.CustomCellDrawing
{
    public class CustomCellDrawingControl : UserControl
    {
        private GarteTo.Olap.DataCube salesDataCube;
        private System.Data.OleDb.OleDbConnection salesConnection;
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
		/// Cleared after the first pivot result without an error, so the collapse runs only once
		/// and later recalculations keep the user's expand state.
		/// </summary>
		private bool isFirstCalculate = true;

		public CustomCellDrawingControl()
		{
			InitializeComponent();
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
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
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.northWindDataSet = new System.Data.DataSet();
			((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
			this.SuspendLayout();
			// salesDataCube
			this.salesDataCube.Caption = "Sales";
			this.salesDataCube.DataSource = this.salesDataTable;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"Perpetuu" +
				"mSoft.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.Fie" +
				"ldsCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" Format=\"0" +
				".0\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item ty" +
				"pe=\"GarteTo.Olap.Field\" id=\"5\" Format=\"0.0\" DisplayExpression=\"\" Expres" +
				"sion=\"Quantity\" Caption=\"Quantity\" /></InactiveFields><YDimensions type=\"Perpet" +
				"uumSoft.Olap.FieldsCollection\" id=\"6\"><Item type=\"GarteTo.Olap.Field\" id=" +
				"\"7\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><" +
				"Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Pr" +
				"oductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"PerpetuumSof" +
				"t.Olap.FieldsCollection\" id=\"9\"><Item type=\"GarteTo.Olap.Field\" id=\"10\" D" +
				"isplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /><Item type=\"Perpe" +
				"tuumSoft.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=\"City\" Caption=\"Ci" +
				"ty\" /><Item type=\"GarteTo.Olap.Field\" id=\"12\" DisplayExpression=\"\" Expres" +
				"sion=\"CompanyName\" Caption=\"CompanyName\" /></XDimensions><Facts type=\"Perpetuum" +
				"Soft.Olap.FieldsCollection\" id=\"13\"><Item type=\"GarteTo.Olap.Field\" id=\"1" +
				"4\" Format=\"0.0\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" ShowPer" +
				"cent=\"true\" ShowProgress=\"true\" Caption=\"Sum\" /></Facts></DataCubeLayout><Style" +
				"Sheet type=\"GarteTo.Olap.StyleSheet\" id=\"15\" Name=\"Gradient 1\"><ActiveCel" +
				"lStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" BackColor=\"RoyalBlue\" /><OddR" +
				"owFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" /><TotalStyle type=\"Perp" +
				"etuumSoft.Olap.CellStyle\" id=\"18\" BackColor=\"LightSteelBlue\" Font=\"Arial, 10pt\"" +
				" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" BackColor=\"Alic" +
				"eBlue\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyl" +
				"e\" id=\"20\" BackColor=\"LightSlateGray\" Gradient=\"Vertical\" Font=\"Arial, 10pt\" G" +
				"radientBackColor=\"LightSteelBlue\" /><FactBorder type=\"GarteTo.Olap.CellBorde" +
				"r\" id=\"21\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><Mai" +
				"nTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"SteelBlue\" Fo" +
				"nt=\"Arial, 9.75pt, style=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.Cell" +
				"Style\" id=\"23\" ForeColor=\"White\" BackColor=\"SteelBlue\" Font=\"Arial, 9.75pt, sty" +
				"le=Bold\" /><XDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" BackColor" +
				"=\"SteelBlue\" Gradient=\"Vertical\" Font=\"Arial, 10pt\" GradientBackColor=\"LightSky" +
				"Blue\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"25\" BackColor=\"" +
				"LightBlue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Olap.CellSty" +
				"le\" id=\"26\" BackColor=\"SteelBlue\" Gradient=\"Vertical\" Font=\"Arial, 10pt\" Gradie" +
				"ntBackColor=\"LightSkyBlue\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder" +
				"\" id=\"27\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></Style" +
				"Sheet></root>";
			this.salesDataCube.PivotTableChanged += new System.EventHandler(this.salesDataCube_PivotTableChanged);
			// salesDataTable
			this.salesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
																				 this.categoryNameSalesDataColumn,
																				 this.productNameSalesDataColumn,
																				 this.companyNameSalesdataColumn,
																				 this.citySalesDataColumn,
																				 this.countrySalesDataColumn,
																				 this.quantitySalesDataColumn,
																				 this.unitPriceSalesDataColumn});
			this.salesDataTable.TableName = "Sales";
			// categoryNameSalesDataColumn
			this.categoryNameSalesDataColumn.ColumnName = "CategoryName";
			// productNameSalesDataColumn
			this.productNameSalesDataColumn.ColumnName = "ProductName";
			// companyNameSalesdataColumn
			this.companyNameSalesdataColumn.ColumnName = "CompanyName";
			// citySalesDataColumn
			this.citySalesDataColumn.ColumnName = "City";
			// countrySalesDataColumn
			this.countrySalesDataColumn.ColumnName = "Country";
			// quantitySalesDataColumn
			this.quantitySalesDataColumn.ColumnName = "Quantity";
			this.quantitySalesDataColumn.DataType = typeof(double);
			// unitPriceSalesDataColumn
			this.unitPriceSalesDataColumn.ColumnName = "UnitPrice";
			this.unitPriceSalesDataColumn.DataType = typeof(double);
			// dataCubeGrid1
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Size = new System.Drawing.Size(408, 368);
			this.dataCubeGrid1.Source = this.salesDataCube;
			this.dataCubeGrid1.TabIndex = 8;
			this.dataCubeGrid1.DrawGridItem += new GarteTo.Olap.DrawGridItemEventHandler(this.dataCubeGrid1_DrawGridItem);
			// salesAdapter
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
			// oleDbSelectCommand1
			this.oleDbSelectCommand1.CommandText = "SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Sup" +
				"pliers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitPr" +
				"ice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID," +
				" Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER J" +
				"OIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.Categor" +
				"yID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Ord" +
				"er Details].ProductID = Products.ProductID)";
			this.oleDbSelectCommand1.Connection = this.salesConnection;
			// northWindDataSet
			this.northWindDataSet.DataSetName = "NewDataSet";
			this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
																				  this.salesDataTable});
			// CustomCellDrawingControl
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "CustomCellDrawingControl";
			this.Size = new System.Drawing.Size(408, 368);
			((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
			this.ResumeLayout(false);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Must be set before Fill, because the select command runs on salesConnection.
			this.salesConnection.ConnectionString = 
				Utilites.GetNorthWindConnectionString();
			this.salesAdapter.Fill(this.northWindDataSet, "Sales");
			// Recalculation is requested only after the table holds rows, so the first pivot
			// result already sees the data.
			this.salesDataCube.RaiseDataCubeChanged();
		}

		private void salesDataCube_PivotTableChanged(object sender, EventArgs e)
		{
			// Сворачиваем детализированные данные
			// чтобы при первом подсчете ускорить рассчет
			if (isFirstCalculate && this.salesDataCube.PivotTable.Error == null)
			{
				isFirstCalculate = false;
				// Collapses both trees, then reopens the first X child, so the first result shows
				// one open column branch.
				this.salesDataCube.PivotTable.XRoot.SetCollapsed(true, 1, true);
				this.salesDataCube.PivotTable.XRoot.ChildItems[0].SetCollapsed(false, 0, false);
				this.salesDataCube.PivotTable.YRoot.SetCollapsed(true, 1, true);
				
			}
		}

        /// <summary>
        /// Paints the full bounds, then draws the value in a rectangle shifted by xShift/yShift and
        /// shrunk by the same amounts. For example, bounds (0,0,100,20) with shifts 20,1 give a
        /// text area of (20,1,80,19), keeping the left 20 px free for a glyph.
        /// </summary>
        void DrawCell(GarteTo.Olap.DrawGridItemEventArgs e, int xShift, int yShift)
		{
			// Заливка фонового цвета
			using(Brush backgroundBrush = new SolidBrush(e.CellStyle.BackColor))
				e.Graphics.FillRectangle(backgroundBrush, e.Bounds);

			// Вывод значения ячейки (смещение xShift, yShift)
			Rectangle newRectangle = new Rectangle(
				e.Bounds.Location.X + xShift, 
				e.Bounds.Location.Y + yShift,
				e.Bounds.Size.Width - xShift,
				e.Bounds.Size.Height - yShift);

			using( Brush dataBrush = new SolidBrush(e.CellStyle.ForeColor) )
				e.Graphics.DrawString(e.Value, e.CellStyle.Font, dataBrush, newRectangle);

		}

		private void dataCubeGrid1_DrawGridItem(object sender, GarteTo.Olap.DrawGridItemEventArgs e)
		{
			// по умолчанию ручная отрисовка выключена, а это значит что
			// компонент отрисовывает ячейку сам,
			if (e.CellInfo.XFieldItem != null && e.CellInfo.YFieldItem != null)
			{
				// если это ячейка детализации и у поля данных включено отображение процентов
				// то отрисовываем ручную ячейку
				if(e.CellInfo.Field.ShowPercent)
				{
					// If the result is not a double, Handled stays false and the grid draws the
					// cell itself.
					object value = this.dataCubeGrid1.Source.GetPercentValueByCell(e.CellInfo);
					if(value is double)
					{
						e.Handled = true;
						this.DrawCell(e, 20, 1);
						// A square of side height−2, inset 1 px, so the circle fits inside the 20
						// px gap at the left.
						Rectangle elepsBounds = new Rectangle(
							// смещение по x
							e.Bounds.X + 1, 
							// смещение по y
							e.Bounds.Y + 1,
							// ширина круга: высота ячейки минус отступы
							e.Bounds.Height -2,
							// высота круга: высота ячейки минус отступы
							e.Bounds.Height -2);
						// Заливаем ячейку  пропорционально процентному значению 
						// 360 градусов / 100% == 3.6 градусрв
						e.Graphics.FillPie(Brushes.Red, elepsBounds, 0, (float)((double)value * 3.6)); 
						// The outline is drawn after the fill, so the circle stays visible even at
						// 0%, where the sweep is empty; 25% gives a 90° sweep.
						e.Graphics.DrawEllipse(Pens.Red, elepsBounds);
					}
				
				}
			}
			else
			{
				// если это итоговая ячейка
				if( (e.CellInfo.XFieldItem != null && e.CellInfo.XFieldItem.IsTotal) ||
					(e.CellInfo.YFieldItem != null && e.CellInfo.YFieldItem.IsTotal)
					)
				{
					// Reached only when at least one field item is null, meaning header or total
					// cells; any other cell is left to the grid.
					e.Handled = true; 
					this.DrawCell(e, 20, 1);
					// Берем иконку из ресурсов этой сборки
					using (Icon icon = new Icon(this.GetType(), "Sum1.ico"))
					{
						// Создаем из иконки новую иконку заданного размера
						using (Icon newIcon = new Icon(icon, 16, 16))
						{
							// Рисуем иконку в ячейке
							e.Graphics.DrawIcon(newIcon, e.Bounds.X + 3, e.Bounds.Y);
						}
					}

				}
			}
		}
		
	}
}
