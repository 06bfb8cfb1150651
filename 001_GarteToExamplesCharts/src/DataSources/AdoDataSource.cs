/*
 * Shows a bar chart of sales per year from an in-memory ADO.NET table. InitializeComponent builds
 * the SalesByYears table and binds it to the viewer through chartDataSource1. The chart stream
 * links to it by the name "Data", with Sales as each bar's value and getYear(Date) as its
 * argument. OnLoad then fills the rows and reloads the viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	public class AdoDataSource : BaseUserControl
	{
		private DataSet dataSet1;
		private DataColumn Sales;
		private DataTable SalesByYears;
		private ChartDataSource chartDataSource;
		private DataColumn Date;
		private ChartViewer chartViewer1;
		/// <summary>
		/// Its DataSourceName "Data" must match the series DataSource in the chart stream, or the
		/// series gets no rows.
		/// </summary>
		private ChartDataSource chartDataSource1;
		private System.ComponentModel.IContainer components;

		public AdoDataSource()
		{
			InitializeComponent();
		}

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
            this.components = new System.ComponentModel.Container();
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDataSource
            // 
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            // 
            // SalesByYears
            // 
            this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
            this.Sales,
            this.Date});
            this.SalesByYears.TableName = "SalesByYears";
            // 
            // Sales
            // 
            this.Sales.ColumnName = "Sales";
            this.Sales.DataType = typeof(double);
            // 
            // Date
            // 
            this.Date.ColumnName = "Date";
            this.Date.DataType = typeof(System.DateTime);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.SalesByYears});
            // 
            // chartViewer1
            // 
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5\" " +
                "GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model" +
                ".ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\"" +
                " Center=\"925;643.75\" Dock=\"Client\" Size=\"1850;1287.5\" Name=\"ChartArea1\"><Eleme" +
                "nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item t" +
                "ype=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" DisplayingInLegendType" +
                "=\"Values\" AutoArgument=\"false\" DataSource=\"Data\"><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"Per" +
                "petuumSoft.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Dr" +
                "awing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instr" +
                "umentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.Valu" +
                "eLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Fr" +
                "amework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" Fam" +
                "ilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework" +
                ".Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.Sol" +
                "idFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framewor" +
                "k.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.T" +
                "extFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></" +
                "Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" /><Bin" +
                "dings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"18\"><Item type=\"Perp" +
                "etuumSoft.Charts.SeriesBinding\" id=\"19\" PropertyName=\"Sales\" SeriesValueName=\"Val" +
                "ue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"getYe" +
                "ar(Date)\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Cha" +
                "rts.PaletteContrast\" id=\"21\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=" +
                "\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.ScaleLabels\" id=\"24\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLabels1\" TextRota" +
                "tionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Tex" +
                "t.TextFormat\" id=\"25\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
                " type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Microso" +
                "ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"27\" /></Item><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.ScaleTitle\" id=\"28\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"Sc" +
                "aleTitle1\" Text=\"Years\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDi" +
                "stance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCul" +
                "tureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework" +
                ".Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" />" +
                "</Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"32\" /><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
                "Stroke\" id=\"33\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow" +
                "\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"35\" Direction=\"Y\"" +
                " MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"36\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.ScaleLabels\" id=\"37\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance" +
                "=\"-31.0625\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"P" +
                "erpetuumSoft.Framework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true\" UseGrou" +
                "pSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
                "=\"39\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item><Item type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.Ticks\" id=\"41\" Length=\"19.375\" Origin=\"0\" Distance=\"0" +
                "\" Name=\"Ticks1\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"42\" /><Stroke type=\"GarteTo.Framework.Dr" +
                "awing.SimpleStroke\" id=\"43\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ScaleTitle\" id=\"44\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"73.25" +
                "\" Name=\"ScaleTitle2\" Text=\"Sales\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSo" +
                "ft.Framework.Text.TextFormat\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=" +
                "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" Famil" +
                "yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"47\" /></Item></Elements><Expressions type=\"Per" +
                "petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /><Stroke ty" +
                "pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"49\" Width=\"1\" /><Arrow type" +
                "=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"50\" /></Item><Item type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ScaleLabels\" id=\"51\" Distance=\"0\" Name=\"ScaleLabels2\"" +
                " OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
                "\"52\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
                "Soft.Framework.Drawing.FontDescriptor\" id=\"53\" FamilyName=\"Microsoft Sans Serif\" " +
                "/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"54\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"55\" Padding=\"62" +
                ".5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;" +
                "136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"ADO .NET data source\"><Font type=\"" +
                "GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" Underline=\"Off\" Size=\"15" +
                ".75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo" +
                ".Framework.Drawing.SolidFill\" id=\"57\" Color=\"Black\" /><Expressions type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" /></Item><Item ty" +
                "pe=\"GarteTo.Charts.Legend\" id=\"59\" DockingStyle=\"Outside\" Center=\"50;186.5" +
                "\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\"" +
                " Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
                "\"60\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework" +
                ".Drawing.SolidFill\" id=\"61\" Color=\"Black\" /><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"62\" /></Item></Elements><Palett" +
                "e type=\"GarteTo.Charts.PaletteRainbow\" id=\"63\" /><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item></Eleme" +
                "nts><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=" +
                "\"65\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"66\" En" +
                "dColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"67\" /><Styles type=\"Perpetu" +
                "umSoft.Instrumentation.Styles.StyleCollection\" id=\"68\" /></root>";
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 440);
            this.chartViewer1.TabIndex = 1;
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.SalesByYears;
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // AdoDataSource
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "AdoDataSource";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		public override void RunDesigner()
		{
			// Passes the call on to the viewer's own chart designer.
			chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Values follow the column order, Sales then Date. Several rows share a year, so 2005
			// appears as the argument of four rows.
			SalesByYears.Rows.Add(new object[] {50, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add(new object[] {75, new DateTime(2003, 12, 1)});
			SalesByYears.Rows.Add(new object[] {80, new DateTime(2004, 3, 1)});
			SalesByYears.Rows.Add(new object[] {110, new DateTime(2004, 4, 1)});				
			SalesByYears.Rows.Add(new object[] {250, new DateTime(2005, 1, 1)});
			SalesByYears.Rows.Add(new object[] {200, new DateTime(2005, 2, 1)});
			SalesByYears.Rows.Add(new object[] {180, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[] {70, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[] {270, new DateTime(2006, 1, 1)});
			SalesByYears.Rows.Add(new object[] {230, new DateTime(2006, 2, 1)});
			SalesByYears.Rows.Add(new object[] {240, new DateTime(2006, 3, 1)});
			// The rows are added after the viewer is built, so it must reload to read them.
			chartViewer1.Reload();

			base.OnLoad(e);
		}
	}
}
