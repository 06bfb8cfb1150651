/*
 * A user control that shows sales from an in-memory table as a bar chart. The table has a double
 * Sales column and a DateTime Date column. The viewer's stored chart definition binds a series to
 * a data source named "Data", with Sales as the value and getYear(Date) as the argument. OnLoad
 * fills the table, then reloads the viewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.UI;

namespace GarteTo.Examples.Charts.GettingStarted
{
	/// <summary>
	/// Summary description for GettingStartedControl.
	/// </summary>
	public class GettingStartedControl : BaseUserControl
	{
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary>
		/// Its DataSourceName "Data" must match the series' DataSource in the viewer's chart
		/// definition.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.ComponentModel.IContainer components;


		public GettingStartedControl()
		{
			InitializeComponent();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Both chart data sources were created with this container, so disposing it also
			// disposes them.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"" +
				"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5\" GridStep=\"50\" Name=\"Chart\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item" +
				" type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;643.75\" Dock=\"Client\" " +
				"Size=\"1850;1287.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.M" +
				"odel.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=" +
				"\"Series1\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Data\"><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6" +
				"\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"PerpetuumSof" +
				"t.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts" +
				".ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Fr" +
				"amework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyN" +
				"ame=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing." +
				"EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13" +
				"\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke" +
				"\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCu" +
				"ltureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Values type=\"Perpe" +
				"tuumSoft.Charts.SeriesValueCollection\" id=\"17\" /><Bindings type=\"GarteTo.Charts." +
				"SeriesBindingCollection\" id=\"18\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"" +
				"19\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.S" +
				"eriesBinding\" id=\"20\" PropertyName=\"getYear(Date)\" SeriesValueName=\"Argument\" /></Bi" +
				"ndings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"21\" /></Item><Item typ" +
				"e=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ScaleLabels\" id=\"24\" Dock=\"Outside\" Distance=\"0\" Name=\"Scal" +
				"eLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Mi" +
				"crosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"27\" /></Item><Item type=\"GarteTo.Instrumentation.Model.S" +
				"caleTitle\" id=\"28\" Dock=\"Inside\" Distance=\"-25.000000000000004\" Name=\"ScaleTitle1\" Te" +
				"xt=\"Years\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Forma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"30\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /><Stroke t" +
				"ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" /><Arrow type=\"Pe" +
				"rpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"34\" /></Item><Item type=\"GarteTo.Char" +
				"ts.Axis\" id=\"35\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"36\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ScaleLabels\" id=\"37\" Padding=\"15.625\" Origin=\"0\" Dock=" +
				"\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"100\"><" +
				"Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"39\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Ticks\" id=\"41\" Length=\"19.375\" Origin=\"0\" Distance=\"0\" Na" +
				"me=\"Ticks1\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"42\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"43\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scal" +
				"eTitle\" id=\"44\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"73.25\" Name=\"ScaleTitle2\" T" +
				"ext=\"Sales\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForma" +
				"t\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"48\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"49\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"50\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"51\" Distance=\"0\" Name=\"Scal" +
				"eLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
				" id=\"52\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"53\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" /" +
				"></Item><Item type=\"GarteTo.Charts.Title\" id=\"55\" Padding=\"62.5; 0; 0; 0\" Docki" +
				"ngStyle=\"Outside\" TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;136.5\" DockingType=\"To" +
				"p\" Name=\"Title1\" Text=\"Sales by years\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"56\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Ita" +
				"lic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"57\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"58\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"59\" DockingStyle=" +
				"\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10" +
				"; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"60\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"61\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"62\" /></Item></Elements><Palette " +
				"type=\"GarteTo.Charts.PaletteRainbow\" id=\"63\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item></Elements><Param" +
				"eters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"65\" /><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"66\" EndColor=\"LightCyan\" S" +
				"tartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"67\" /><Styles type=\"GarteTo.Instrumentation.Styles" +
				".StyleCollection\" id=\"68\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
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
			// GettingStartedControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chartViewer1});
			this.Name = "GettingStartedControl";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		
		protected override void OnLoad(EventArgs e)
		{
			// Values follow the table's column order, Sales then Date; a row dated 2005-03-01 gets
			// 2005 as its argument.
			SalesByYears.Rows.Add(new object[] {50, new DateTime(2003,11,1)});
			SalesByYears.Rows.Add(new object[] {75, new DateTime(2003,12,1)});
			SalesByYears.Rows.Add(new object[] {80, new DateTime(2004,3,1)});
			SalesByYears.Rows.Add(new object[] {110, new DateTime(2004,4,1)});
			SalesByYears.Rows.Add(new object[] {250, new DateTime(2005,1,1)});
			SalesByYears.Rows.Add(new object[] {200, new DateTime(2005,2,1)});
			SalesByYears.Rows.Add(new object[] {180, new DateTime(2005,3,1)});
			SalesByYears.Rows.Add(new object[] {70, new DateTime(2005,3,1)});
			SalesByYears.Rows.Add(new object[] {270, new DateTime(2006,1,1)});
			SalesByYears.Rows.Add(new object[] {230, new DateTime(2006,2,1)});
			SalesByYears.Rows.Add(new object[] {240, new DateTime(2006,3,1)});
			
			// The table was empty when the viewer was set up, so it must reload to show these
			// rows.
			chartViewer1.Reload();
			base.OnLoad (e);
		}
	}
}
