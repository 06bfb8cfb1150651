/*
 * Shows a bar chart of a small in-memory table and lets the user choose how it is ordered with two
 * drop-down lists. OnLoad fills both lists with every SortingType value and selects YDescending.
 * It then adds six rows and registers the table with the viewer under "Table", the DataSource name
 * the series uses in the chart stream, and resets the chart's data sources. Changing either list
 * sets the series-level or value-level sorting on "Series1"; if there is no chart or no series,
 * the change is ignored.
 */
#region Using directives

using System.ComponentModel;
using System.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Reflection.Emit;

using GarteTo.Framework.Drawing;
using GarteTo.Framework.Specialized;
using GarteTo.Charts;
using GarteTo.Charts.Design;
using GarteTo.Charts.Windows.Forms;

#endregion

namespace GarteTo.Examples.Charts.DataSources
{
	public class SortingExample : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.ComboBox valuesComboBox;
		private System.Windows.Forms.Label ValuesLabel;
		private System.Windows.Forms.ComboBox seriesSortComboBox;
		private System.Windows.Forms.Label seriesSortLabel;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn argumentColumn;
		private System.Data.DataColumn valueColumn;
		private System.Data.DataColumn splitterColumn;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.DataGrid dataGrid1;

		private System.ComponentModel.Container components = null;

		public SortingExample()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SortingExample));
			this.topPanel = new System.Windows.Forms.Panel();
			this.valuesComboBox = new System.Windows.Forms.ComboBox();
			this.ValuesLabel = new System.Windows.Forms.Label();
			this.seriesSortComboBox = new System.Windows.Forms.ComboBox();
			this.seriesSortLabel = new System.Windows.Forms.Label();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.splitterColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.topPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.valuesComboBox);
			this.topPanel.Controls.Add(this.ValuesLabel);
			this.topPanel.Controls.Add(this.seriesSortComboBox);
			this.topPanel.Controls.Add(this.seriesSortLabel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(600, 40);
			this.topPanel.TabIndex = 0;
			// 
			// valuesComboBox
			// 
			this.valuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.valuesComboBox.Location = new System.Drawing.Point(280, 8);
			this.valuesComboBox.Name = "valuesComboBox";
			this.valuesComboBox.Size = new System.Drawing.Size(121, 21);
			this.valuesComboBox.TabIndex = 7;
			this.valuesComboBox.SelectedIndexChanged += new System.EventHandler(this.valuesComboBox_SelectedIndexChanged);
			// 
			// ValuesLabel
			// 
			this.ValuesLabel.AutoSize = true;
			this.ValuesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ValuesLabel.Location = new System.Drawing.Point(216, 8);
			this.ValuesLabel.Name = "ValuesLabel";
			this.ValuesLabel.Size = new System.Drawing.Size(64, 16);
			this.ValuesLabel.TabIndex = 6;
			this.ValuesLabel.Text = "Values sort:";
			// 
			// seriesSortComboBox
			// 
			this.seriesSortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.seriesSortComboBox.Location = new System.Drawing.Point(72, 8);
			this.seriesSortComboBox.Name = "seriesSortComboBox";
			this.seriesSortComboBox.Size = new System.Drawing.Size(121, 21);
			this.seriesSortComboBox.TabIndex = 5;
			this.seriesSortComboBox.SelectedIndexChanged += new System.EventHandler(this.seriesSortComboBox_SelectedIndexChanged);
			// 
			// seriesSortLabel
			// 
			this.seriesSortLabel.AutoSize = true;
			this.seriesSortLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.seriesSortLabel.Location = new System.Drawing.Point(8, 8);
			this.seriesSortLabel.Name = "seriesSortLabel";
			this.seriesSortLabel.Size = new System.Drawing.Size(61, 16);
			this.seriesSortLabel.TabIndex = 4;
			this.seriesSortLabel.Text = "Series sort:";
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Controls.Add(this.pictureBox1);
			this.bottomPanel.Controls.Add(this.splitter2);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(600, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(344, 3);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.PreferredColumnWidth = 65;
			this.dataGrid1.Size = new System.Drawing.Size(256, 165);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.argumentColumn,
																			  this.valueColumn,
																			  this.splitterColumn});
			this.dataTable1.TableName = "Table1";
			// 
			// argumentColumn
			// 
			this.argumentColumn.AllowDBNull = false;
			this.argumentColumn.ColumnName = "Argument";
			this.argumentColumn.DefaultValue = "";
			// 
			// valueColumn
			// 
			this.valueColumn.AllowDBNull = false;
			this.valueColumn.ColumnName = "Value";
			this.valueColumn.DataType = typeof(double);
			this.valueColumn.DefaultValue = 0;
			// 
			// splitterColumn
			// 
			this.splitterColumn.AllowDBNull = false;
			this.splitterColumn.ColumnName = "Splitter";
			this.splitterColumn.DefaultValue = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(344, 165);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(600, 3);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1875;1037.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"937.5;518.75\" Margins=\"156.25; 156.25; 312.5; 156.25\" Dock=\"Client\" Size=\"1875;1037.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" AutoArgument=\"false\" SeriesSplitter=\"Splitter\" Sort=\"Value\" DataSource=\"Table\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"19\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"21\" PropertyName=\"Argument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"24\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" Name=\"Ticks2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"26\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"30\" Distance=\"78.75\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"32\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"36\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"37\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"39\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-15.625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"20%\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"40\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"41\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"43\" Length=\"22.5\" Origin=\"0\" Divisions=\"100\" Distance=\"-12.124999999999943\" SubLength=\"11.25\" Name=\"Ticks1\" Step=\"20%\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"45\" Distance=\"-77.749999999999943\" Name=\"CustomLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"46\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" Underline=\"Off\" Size=\"9.75\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"49\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"50\" Text=\"Axis Y\" Value=\"105%\" /></Labels></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"58\" Padding=\"62.5; 0; 0; 0\" TextAngle=\"0\" Center=\"937.5;68.25\" Size=\"1875;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Sorting Example\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"62\" Center=\"138.625;191\" Size=\"277.25;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /></Item></Elements><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"66\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"67\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"68\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"69\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"71\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 40);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(600, 360);
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// SortingExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "SortingExample";
			this.Size = new System.Drawing.Size(600, 568);
			this.topPanel.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		private void InitDataSet()
		{
			// Values follow the column order Argument, Value, Splitter. The Splitter column, named
			// as the series splitter in the chart stream, groups the rows into A (2 rows), B (3
			// rows) and C (1 row).
			dataTable1.Rows.Add(new object[] {"A", 4, "A"});
			dataTable1.Rows.Add(new object[] {"B", 7, "A"});
			dataTable1.Rows.Add(new object[] {"C", 2, "B"});
			dataTable1.Rows.Add(new object[] {"D", 6, "B"});
			dataTable1.Rows.Add(new object[] {"E", 3, "B"});
			dataTable1.Rows.Add(new object[] {"F", 7, "C"});
		}

		private void FillSortComboBox(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (SortingType val in Enum.GetValues(typeof(SortingType)))
			{
				comboBox.Items.Add(val);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			FillSortComboBox(seriesSortComboBox);
			// Setting SelectedItem raises SelectedIndexChanged, so the sorting type is applied to
			// the series here, before any rows exist.
			seriesSortComboBox.SelectedItem = SortingType.YDescending;

			FillSortComboBox(valuesComboBox);
			valuesComboBox.SelectedItem = SortingType.YDescending;

			InitDataSet();
			// The name "Table" must match the series' DataSource in the chart stream, or the
			// series gets no rows.
			chartViewer1.DataSources.Add(new ChartDataSource(dataTable1, "Table"));
			ResetChartDataSources();
		}

		private
			Series GetSeries()
		{
			Series series = null;
			Chart chart = this.chartViewer1.Chart;
			if (chart != null)
			{
				// Yields null when no element has this name or when that element is not a Series.
				series = chart.GetByName("Series1") as Series;
			}
			return series;
		}

		private void seriesSortComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Series series = GetSeries();
			if (series != null)
				series.SeriesSortingType = (SortingType) seriesSortComboBox.SelectedItem;
		}

		private void valuesComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Series series = GetSeries();
			if (series != null)
				series.SortingType = (SortingType) valuesComboBox.SelectedItem;
		}

		private void ResetChartDataSources()
		{
			Chart chart = chartViewer1.Chart;
			if (chart != null)
				chart.ResetDataSources();
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		
		}
	}
}
