/*
 * A user control that shows a bar chart bound to an editable one-column table of doubles. On load
 * it fills the table, registers it with the chart viewer under the name "Table", which the
 * serialized series names as its DataSource, and then has the chart re-read its data sources.
 * Every committed row change or deletion in the grid triggers the same re-read, so the bars follow
 * the user's edits.
 */
#region usings

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting;

#endregion


namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Summary description for LinearDataSource.
	/// </summary>
	public class LinearDataSource : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Windows.Forms.Panel leftPanel;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Panel picturePanel;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn valueColumn;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public LinearDataSource()
        {
            InitializeComponent();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LinearDataSource));
			this.leftPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.valueColumn = new System.Data.DataColumn();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.picturePanel = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.leftPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			this.picturePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// leftPanel
			// 
			this.leftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.leftPanel.Controls.Add(this.dataGrid1);
			this.leftPanel.Controls.Add(this.splitter2);
			this.leftPanel.Controls.Add(this.picturePanel);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.leftPanel.Location = new System.Drawing.Point(0, 400);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(592, 168);
			this.leftPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.AllowNavigation = false;
			this.dataGrid1.AllowSorting = false;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(355, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(235, 166);
			this.dataGrid1.TabIndex = 2;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.valueColumn});
			this.dataTable1.TableName = "Table1";
			this.dataTable1.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowDeleted);
			this.dataTable1.RowChanged += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowChanged);
			// 
			// valueColumn
			// 
			this.valueColumn.AllowDBNull = false;
			this.valueColumn.ColumnName = "Value";
			this.valueColumn.DataType = typeof(double);
			this.valueColumn.DefaultValue = 0;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(352, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 166);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// picturePanel
			// 
			this.picturePanel.Controls.Add(this.pictureBox1);
			this.picturePanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.picturePanel.Location = new System.Drawing.Point(0, 0);
			this.picturePanel.Name = "picturePanel";
			this.picturePanel.Size = new System.Drawing.Size(352, 166);
			this.picturePanel.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(352, 166);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 400);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1840.625;1162.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"920.3125;581.25\" Dock=\"Client\" Size=\"1840.625;1162.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" LegendExpression=\"Value\" DisplayingInLegendType=\"Values\" DataSource=\"Table\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"19\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=\"Value\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"21\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"24\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" Name=\"Ticks2\" SubDivisions=\"2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"27\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"28\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"31\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-43.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"36\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"37\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"38\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"40\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"41\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"42\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"44\" Length=\"31.25\" Origin=\"0\" Divisions=\"100\" Distance=\"-12.124999999999943\" SubLength=\"15.625\" Name=\"Ticks1\" SubDivisions=\"5\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"46\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"47\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"48\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"58\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"920.3125;68.25\" Size=\"1840.625;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Binding Example\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"62\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"66\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"68\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"69\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"71\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(3, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(589, 400);
			this.chartViewer1.TabIndex = 0;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// LinearDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.leftPanel);
			this.Name = "LinearDataSource";
			this.Size = new System.Drawing.Size(592, 568);
			this.leftPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			this.picturePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


        #region Init Chart

        public override void RunDesigner	()
        {
            chartViewer1.RunDesigner();
        }


        private void ResetChartDataSources()
        {
            Chart chart = chartViewer1.Chart;

            if (chart != null)
                chart.ResetDataSources();
        }


        #endregion

        private void InitDataSet()
        {
            // Each array fills the single "Value" column that the series binding reads, so these
            // four rows give four bars.
            dataTable1.Rows.Add(new object[] {4});
            dataTable1.Rows.Add(new object[] {7});
            dataTable1.Rows.Add(new object[] {2});
            dataTable1.Rows.Add(new object[] {6});
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

            // Adding the rows already fires RowChanged and its reset, but the chart can see the
            // table only after it is registered and reset again below.
            InitDataSet();
            chartViewer1.DataSources.Add(new ChartDataSource(dataTable1, "Table"));
            ResetChartDataSources();
        }


		/// <summary>
		/// Fires once each add or edit is committed, so the chart redraws from the current rows.
		/// </summary>
		private void dataTable1_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			ResetChartDataSources();
		}


		/// <summary>
		/// Removing a row drops its bar through the same reset.
		/// </summary>
		private void dataTable1_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
		{
			ResetChartDataSources();
		}
	}
}
