/*
 * Hosts a chart demo in which the chart viewer reads rows from the SalesByYears table through
 * chartDataSource1, whose name "Data" is the data source the embedded chart definition's series
 * refers to. On load the table is filled and the viewer reloaded. Moving the mouse over the chart
 * reports the element under the cursor in infoLabel, clicking an element puts it in the property
 * grid, and each edit made there repaints the chart. All handlers share the chart viewer as the
 * single source of hit-tested elements.
 */
namespace GarteTo.Examples.Charts.Features
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	public class Interactive : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		/// <summary>
		/// Added to the viewer's DataSources; its name must stay "Data" for the series binding to
		/// find the table.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.GroupBox panel1;
		private System.Windows.Forms.Label infoLabel;
		private System.ComponentModel.IContainer components;

		public Interactive()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container owns both chart data sources, so disposing it releases them too.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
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
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1 = new System.Windows.Forms.GroupBox();
			this.infoLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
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
			this.Sales.DataType = typeof(System.Double);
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
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.SalesByYears;
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.propertyGrid);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 440);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// propertyGrid
			// 
			this.propertyGrid.CommandsVisibleIfAvailable = true;
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid.LargeButtons = false;
			this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid.Location = new System.Drawing.Point(3, 16);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(194, 421);
			this.propertyGrid.TabIndex = 0;
			this.propertyGrid.Text = "PropertyGrid";
			this.propertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart" +
				"\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1225;1087.5\" GridStep=\"50\" Name=\"Cha" +
				"rt\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"" +
				"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"612.5;543.75\" Margins" +
				"=\"93.75; 31.25; 31.25; 125\" Dock=\"Client\" Size=\"1225;1087.5\" Name=\"ChartArea\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item ty" +
				"pe=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" DisplayingInLegendType=\"Val" +
				"ues\" AutoArgument=\"false\" DataSource=\"Data\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo." +
				"Charts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
				"Stroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Mo" +
				"del.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10" +
				"\" Distance=\"10\" Name=\"ValueLabels\"><Font type=\"GarteTo.Framework.Drawing.Fon" +
				"tDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sa" +
				"ns Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"1" +
				"2\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" />" +
				"<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCultureSettin" +
				"gs=\"true\" UseGroupSeparator=\"true\" /></Item><Item type=\"GarteTo.Charts.ValueM" +
				"arkers\" id=\"17\" Size=\"51.249999999999993;51.249999999999993\" Distance=\"0\" Name=\"Valu" +
				"eMarkers\"><Shape type=\"GarteTo.Framework.Drawing.EllipseShape\" id=\"18\" /><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"19\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"5\" " +
				"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"21\" Color=\"128, 255, 1" +
				"28\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id" +
				"=\"22\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"23\"><Item" +
				" type=\"GarteTo.Charts.SeriesBinding\" id=\"24\" PropertyName=\"Sales\" SeriesValue" +
				"Name=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"25\" PropertyName" +
				"=\"getYear(Date)\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"PerpetuumSo" +
				"ft.Charts.PaletteContrast\" id=\"26\" /></Item><Item type=\"GarteTo.Charts.Axis\" " +
				"id=\"27\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentati" +
				"on.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model." +
				"ScaleLabels\" id=\"29\" Padding=\"15.625\" Dock=\"Outside\" Distance=\"15.625\" Name=\"ScaleLa" +
				"belsX\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo." +
				"Framework.Text.TextFormat\" id=\"30\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"31\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"32\" /></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.Ticks\" id=\"33\" Length=\"46.875\" Origin=\"0\" Distance=\"-31.25\" SubLength=\"25\" Na" +
				"me=\"TicksX\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"34\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ScaleMarks\" id=\"36\" SubMarksSize=\"20;20\" Origin=\"0\" Distance=\"0\" MarksS" +
				"ize=\"30;30\" Name=\"ScaleMarksX\" SubDivisions=\"1\" Step=\"1\"><Shape type=\"GarteTo" +
				".Framework.Drawing.DiamondShape\" id=\"37\" /><Fill type=\"GarteTo.Framework.Drawi" +
				"ng.SolidFill\" id=\"38\" Color=\"Lime\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Chart" +
				"s.GridLines\" id=\"40\" Name=\"GridLinesX\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"42\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrum" +
				"entation.Model.CustomLabels\" id=\"43\" Dock=\"Outside\" Distance=\"84.1875\" Name=\"CustomLa" +
				"belsX\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
				"=\"44\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"45\" FamilyName=\"Microsoft Sans Serif\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"46" +
				"\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"47\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"48\" Text=\"Label1\" /><Item " +
				"type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"49\" Text=\"Label2\" /><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.TextItem\" id=\"50\" Text=\"Label3\" /><Item type" +
				"=\"GarteTo.Instrumentation.Model.TextItem\" id=\"51\" Text=\"Label4\" /></Labels></It" +
				"em><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"52\" Padding=\"15.6" +
				"25\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextRotationM" +
				"ode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextF" +
				"ormat\" id=\"53\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\" " +
				"Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"55\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"56\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"57\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAn" +
				"gleAxisArrow\" id=\"58\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"59\" Directi" +
				"on=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"GarteTo.Instr" +
				"umentation.Model.ElementCollection\" id=\"60\"><Item type=\"GarteTo.Instrumentation" +
				".Model.ScaleLabels\" id=\"61\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31" +
				".0625\" Name=\"ScaleLabelsY\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"PerpetuumSo" +
				"ft.Framework.Text.TextFormat\" id=\"62\" UseCultureSettings=\"true\" UseGroupSeparator=\"tr" +
				"ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"64\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Ticks\" id=\"65\" Length=\"46.875\" Origin=\"0\" Divisions=\"30\" Distance=\"0\" SubLength=\"2" +
				"5\" Name=\"TicksY\" SubDivisions=\"5\" Step=\"100\"><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"66\" /><Stroke type=\"GarteTo.Fra" +
				"mework.Drawing.SimpleStroke\" id=\"67\" Width=\"1\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ScaleMarks\" id=\"68\" SubMarksSize=\"20;20\" Origin=\"0\" Distance=\"0\" Mar" +
				"ksSize=\"30;30\" Name=\"ScaleMarksY\" SubDivisions=\"5\" Step=\"100\"><Shape type=\"Perpetuum" +
				"Soft.Framework.Drawing.DiamondShape\" id=\"69\" /><Fill type=\"GarteTo.Framework.Dr" +
				"awing.SolidFill\" id=\"70\" Color=\"Lime\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"71\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.CustomLabels\" id=\"72\" Dock=\"Outside\" Distance=\"-115.0625\" Name=\"Cus" +
				"tomLabelsY\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
				"at\" id=\"73\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuu" +
				"mSoft.Framework.Drawing.FontDescriptor\" id=\"74\" FamilyName=\"Microsoft Sans Serif\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"75\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"76\"><" +
				"Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"77\" Text=\"Label1\" /><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"78\" Text=\"Label2\" /><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.TextItem\" id=\"79\" Text=\"Label3\" /><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.TextItem\" id=\"80\" Text=\"Label4\" /></Labels></I" +
				"tem><Item type=\"GarteTo.Chart" +
				"s.GridLines\" id=\"81\" Origin=\"0\" Name=\"GridLinesY\" Step=\"100\"><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"82\" /><Stroke type" +
				"=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"83\" Width=\"1\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"84\" Padding=\"15.625\" Dock=\"Insi" +
				"de\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextAlignment=\"Near\" TextRota" +
				"tionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"85\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"86\" FamilyName=\"Microsoft Sans" +
				" Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"87\" /></Item></Elements><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"88\" /><Stroke type=\"Perpetuum" +
				"Soft.Framework.Drawing.SimpleStroke\" id=\"89\" Width=\"1\" /><Arrow type=\"GarteTo.Ch" +
				"arts.SharpAngleAxisArrow\" id=\"90\" /></Item><Item type=\"GarteTo.Charts.Title\" id=" +
				"\"91\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"612.5;68.2" +
				"5\" Size=\"1225;136.5\" DockingType=\"Top\" Name=\"Title\" Text=\"Title\"><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"92\" Underline=\"Off\" Size=\"15.75\" Bold=" +
				"\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Dra" +
				"wing.SolidFill\" id=\"93\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"94\" /></Item><Item type=\"GarteTo.Cha" +
				"rts.Legend\" id=\"95\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingTy" +
				"pe=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\"><Font type=\"P" +
				"erpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"96\" FamilyName=\"Microsoft Sans Se" +
				"rif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"97\" Color=\"Blac" +
				"k\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"98\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id" +
				"=\"99\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"100\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation." +
				"Model.ParameterCollection\" id=\"101\" /><Fill type=\"GarteTo.Framework.Drawing.Line" +
				"arGradientFill\" id=\"102\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"103\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"104\" /></root" +
				">";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												 this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(200, 64);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(392, 376);
			this.chartViewer1.TabIndex = 4;
			this.chartViewer1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartViewer1_MouseMove);
			this.chartViewer1.MouseLeave += new System.EventHandler(this.chartViewer1_MouseLeave);
			this.chartViewer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartViewer1_MouseDown);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.infoLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.panel1.Location = new System.Drawing.Point(200, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(392, 64);
			this.panel1.TabIndex = 3;
			this.panel1.TabStop = false;
			this.panel1.Text = "Mouse over";
			// 
			// infoLabel
			// 
			this.infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoLabel.Location = new System.Drawing.Point(3, 16);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(386, 45);
			this.infoLabel.TabIndex = 0;
			// 
			// Interactive
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Name = "Interactive";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// The series binds Sales as the value and getYear(Date) as the argument, so the four 2005
		/// rows (250, 200, 180, 70) all carry argument 2005.
		/// </summary>
		private void FillData()
		{
			SalesByYears.Rows.Add(new object[]{50, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add(new object[]{75, new DateTime(2003, 12, 1)});
			SalesByYears.Rows.Add(new object[]{80, new DateTime(2004, 3, 1)});
			SalesByYears.Rows.Add(new object[]{110, new DateTime(2004, 4, 1)});
			SalesByYears.Rows.Add(new object[]{250, new DateTime(2005, 1, 1)});
			SalesByYears.Rows.Add(new object[]{200, new DateTime(2005, 2, 1)});
			SalesByYears.Rows.Add(new object[]{180, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[]{70, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[]{270, new DateTime(2006, 1, 1)});
			SalesByYears.Rows.Add(new object[]{230, new DateTime(2006, 2, 1)});
			SalesByYears.Rows.Add(new object[]{240, new DateTime(2006, 3, 1)});

			this.chartViewer1.Reload();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.FillData();

			this.chartViewer1.Reload();
		}

		private void chartViewer1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// GetElementAt returns null over empty space, which clears the label.
			GarteTo.Instrumentation.Model.Element element = this.chartViewer1.GetElementAt(e.X, e.Y);
			if (element == null)
			{
				this.infoLabel.Text = "";
				return;
			}
			this.infoLabel.Text = string.Format(" X = {0} : Y = {1} \n Element type = '{2}' \n Element name = '{3}'", e.X, e.Y, element.GetType().Name, element.Name);
		}

		private void chartViewer1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			GarteTo.Instrumentation.Model.Element element = this.chartViewer1.GetElementAt(e.X, e.Y);
			// A click on empty space sets null and empties the grid, but the group box keeps its
			// previous title.
			this.propertyGrid.SelectedObject = element;
			if (element!=null)
				this.groupBox1.Text = string.Format("'{0}' properties", element.Name);
		}

		private void propertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			// The grid edits the element object directly, so the viewer must be repainted to show
			// the change.
			this.chartViewer1.Invalidate();
		}

		private void chartViewer1_MouseLeave(object sender, System.EventArgs e)
		{
			this.infoLabel.Text = "";
		}

	}
}
