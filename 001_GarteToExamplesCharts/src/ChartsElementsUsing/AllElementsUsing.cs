/*
 * Shows a chart viewer bound to an in-memory sales table beside a checkbox tree of the chart's
 * elements. On load it fills the table, reloads the viewer and mirrors the chart's element
 * hierarchy into the tree. Each node is tagged with its element and checked by that element's
 * Visible flag. Checking a node sets the element's visibility and repaints; RunDesigner rebuilds
 * the tree afterwards.
 */
using System.Data;
using System.Drawing;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class AllElementsUsing : GarteTo.Examples.Charts.BaseUserControl
	{
		#region Windows Form Designer generated code
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		/// <summary>
		/// Only this source is added to the viewer, and its name "Data" matches the series'
		/// DataSource attribute in the chart XML.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.TreeView treeView1;

		private System.ComponentModel.IContainer components;

		public AllElementsUsing()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.groupBox1.SuspendLayout();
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
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.SalesByYears;
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.treeView1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 440);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Chart elements visible";
			// 
			// treeView1
			// 
			this.treeView1.CheckBoxes = true;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.ImageIndex = -1;
			this.treeView1.Location = new System.Drawing.Point(3, 16);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = -1;
			this.treeView1.Size = new System.Drawing.Size(194, 421);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel" +
				"\" Size=\"1225;1287.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Chart" +
				"s.ChartArea\" id=\"3\" Center=\"612.5;643.75\" Margins=\"31.25; 10; 10; 125\" Dock=\"Cli" +
				"ent\" Size=\"1225;1287.5\" Name=\"ChartArea\"><Elements type=\"GarteTo.Instrumen" +
				"tation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=" +
				"\"5\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ScaleLabels\" id=\"7\" Padding=\"15.625\" Origin=\"0\" Dock=\"Ou" +
				"tside\" Distance=\"-31.0625\" Name=\"ScaleLabelsY\" OddLabelsDistance=\"0\" Step=\"100\"><F" +
				"ormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"t" +
				"rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Ticks\" id=\"11\" Length=\"46.875\" Origin=\"0\" D" +
				"ivisions=\"30\" Distance=\"0\" SubLength=\"25\" Name=\"TicksY\" Step=\"100\"><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /><S" +
				"troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleMarks\" id=\"14\" SubMarksSize" +
				"=\"20;20\" Origin=\"0\" Distance=\"0\" MarksSize=\"30;30\" Name=\"ScaleMarksY\" Step=\"100\">" +
				"<Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"15\" /><Fill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Lime\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"18\" Dock=\"Outsi" +
				"de\" Distance=\"-115.0625\" Name=\"CustomLabelsY\" OddLabelsDistance=\"0\"><Format typ" +
				"e=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
				" id=\"20\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"21\" /><Labels type=\"PerpetuumS" +
				"oft.Instrumentation.Model.TextItemCollection\" id=\"22\"><Item type=\"GarteTo.In" +
				"strumentation.Model.TextItem\" id=\"23\" Text=\"Label1\" /><Item type=\"GarteTo.In" +
				"strumentation.Model.TextItem\" id=\"24\" Text=\"Label2\" /><Item type=\"GarteTo.In" +
				"strumentation.Model.TextItem\" id=\"25\" Text=\"Label3\" /><Item type=\"GarteTo.In" +
				"strumentation.Model.TextItem\" id=\"26\" Text=\"Label4\" /></Labels></Item><Item type=\"P" +
				"erpetuumSoft.Charts.GridLines\" id=\"27\" Name=\"GridLinesY\" Step=\"100\"><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><S" +
				"troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"29\" Width=\"1\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"30\" Padding=\"15." +
				"625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitleY\" Text=\"Axis Y\" TextAlignm" +
				"ent=\"Near\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFo" +
				"rmat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"32\" FamilyName=\"Microsoft Sans Ser" +
				"if\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"33\" /></Item></Elements><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"34\" /><Stroke type=\"Perpetuum" +
				"Soft.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /><Arrow type=\"PerpetuumSof" +
				"t.Charts.SharpAngleAxisArrow\" id=\"36\" /></Item><Item type=\"GarteTo.Charts.Axis" +
				"\" id=\"37\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumenta" +
				"tion.Model.ElementCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Ticks\" id=\"39\" Length=\"46.875\" Distance=\"0\" SubLength=\"25\" UseDescreteValues=\"" +
				"true\" Name=\"TicksX\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ScaleMarks\" id=\"42\" UseDescreteValues=\"true\" SubMarksSize=\"20;20" +
				"\" Dock=\"Outside\" Distance=\"15.625\" MarksSize=\"30;30\" Name=\"ScaleMarksX\" Padding=" +
				"\"15.625\" SubDivisions=\"1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShap" +
				"e\" id=\"43\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"44\" Color=" +
				"\"Lime\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLab" +
				"els\" id=\"46\" Dock=\"Outside\" Distance=\"58.051406871192853\" Name=\"ScaleLabelsX\" Text" +
				"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.T" +
				"ext.TextFormat\" id=\"47\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"48\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"49\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"50" +
				"\" Name=\"GridLinesX\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"indingCollection\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
				"ke\" id=\"52\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Custo" +
				"mLabels\" id=\"53\" Dock=\"Outside\" Distance=\"126.61390687119285\" Name=\"CustomLabelsX\"" +
				" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"54" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"55\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"56" +
				"\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"57\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"58\" Text=\"Label1\" /><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"59\" Text=\"Label2\" /><Item" +
				" type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"60\" Text=\"Label3\" /><Item " +
				"type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"61\" Text=\"Label4\" /></Labels" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"62\" Dock=\"I" +
				"nside\" Distance=\"-27.500000000000004\" Name=\"ScaleTitleX\" Text=\"Axis X\" TextAlignmen" +
				"t=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSof" +
				"t.Framework.Text.TextFormat\" id=\"63\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"64\" FamilyName" +
				"=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"65\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"66\" /><Stroke " +
				"type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"67\" Width=\"1\" /><Arrow type=" +
				"\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"68\" /></Item><Item type=\"GarteTo" +
				".Charts.Series\" id=\"69\" Name=\"Series1\" DisplayingInLegendType=\"Values\" AutoArgument" +
				"=\"false\" DataSource=\"Data\"><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"70\" /><View type=\"GarteTo.Charts.BarSeriesView\"" +
				" id=\"71\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"72\" Width=" +
				"\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"73\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"74\" Distance=\"10\" Name=\"Valu" +
				"eLabels\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" Underlin" +
				"e=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill " +
				"type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"76\" /><TextFill type=\"PerpetuumS" +
				"oft.Framework.Drawing.SolidFill\" id=\"77\" Color=\"Black\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"78\" /><Stroke type=\"Perpe" +
				"tuumSoft.Framework.Drawing.EmptyStroke\" id=\"79\" /><TextFormat type=\"GarteTo.Fra" +
				"mework.Text.TextFormat\" id=\"80\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /" +
				"></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"81\" Size=\"51.249999999999" +
				"993;51.249999999999993\" Distance=\"0\" Name=\"ValueMarkers\"><Shape type=\"GarteTo" +
				".Framework.Drawing.EllipseShape\" id=\"82\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"83\" /><Stroke type=\"GarteTo.Frame" +
				"work.Drawing.SimpleStroke\" id=\"84\" Width=\"5\" /><Fill type=\"GarteTo.Framework.D" +
				"rawing.SolidFill\" id=\"85\" Color=\"128, 255, 128\" /></Item></Elements><Values type=\"Per" +
				"petuumSoft.Charts.SeriesValueCollection\" id=\"86\" /><Bindings type=\"GarteTo.Char" +
				"ts.SeriesBindingCollection\" id=\"87\"><Item type=\"GarteTo.Charts.SeriesBinding\"" +
				" id=\"88\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.C" +
				"harts.SeriesBinding\" id=\"89\" PropertyName=\"getYear(Date)\" SeriesValueName=\"Argument" +
				"\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"90\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Title\" id=\"91\" Padding=\"62.5; 0; 0; 0\" DockingStyle" +
				"=\"Outside\" TextAngle=\"0\" Center=\"612.5;70.75\" Size=\"1225;141.5\" DockingType=\"Top" +
				"\" Name=\"Title\" Text=\"Title\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
				"tor\" id=\"92\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"O" +
				"ff\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"93\" Color=\"Bla" +
				"ck\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"94\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"95\" DockingStyle" +
				"=\"Outside\" Center=\"50;191.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10" +
				"; 10; 10\" Name=\"Legend\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"96\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Perpetu" +
				"umSoft.Framework.Drawing.SolidFill\" id=\"97\" Color=\"Black\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"98\" /></Item></Elements" +
				"><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"99\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"100\" /></Item></Ele" +
				"ments><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"1" +
				"01\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"102\" EndCol" +
				"or=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"103\" /><Styles type=\"GarteTo.Inst" +
				"rumentation.Styles.StyleCollection\" id=\"104\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
			this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(200, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(392, 440);
			this.chartViewer1.TabIndex = 3;
			// 
			// AllElementsUsing
			// 
			this.Controls.Add(this.chartViewer1); 
			this.Controls.Add(this.groupBox1);
			this.Name = "AllElementsUsing";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#endregion

		public override void RunDesigner() 
		{
			chartViewer1.RunDesigner();
			// Clearing first keeps the rebuilt tree from repeating the old nodes.
			treeView1.Nodes.Clear();
			FillTree(treeView1.Nodes, chartViewer1.Chart);
			treeView1.ExpandAll();
		}
		
		private void FillData()
		{
			// Values follow the column order, Sales then Date, and the integer sales figures are
			// stored as double by the Sales column.
			SalesByYears.Rows.Add( new object[] { 50, new System.DateTime( 2003, 11, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 75, new System.DateTime( 2003, 12, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 80, new System.DateTime( 2004, 3, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 110, new System.DateTime( 2004, 4, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 250, new System.DateTime( 2005, 1, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 200, new System.DateTime( 2005, 2, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 180, new System.DateTime( 2005, 3, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 70, new System.DateTime( 2005, 3, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 270, new System.DateTime( 2006, 1, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 230, new System.DateTime( 2006, 2, 1 ) } );
			SalesByYears.Rows.Add( new object[] { 240, new System.DateTime( 2006, 3, 1 ) } );

			chartViewer1.Reload();
		}

		private void FillTree(TreeNodeCollection nodeCollection, Element element)
		{
			// Recurses into children of Composite elements, so each node's subtree is complete
			// before the node is appended; other elements become leaves.
			TreeNode treeNode = new TreeNode(element.Name);
			treeNode.Tag = element;
			treeNode.Checked = element.Visible;
			Composite composite = element as Composite;
			if(composite != null)
				foreach(Element e in composite.Elements)
					FillTree(treeNode.Nodes, e);
			
			nodeCollection.Add(treeNode);
		}
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			FillData();
			FillTree(treeView1.Nodes, chartViewer1.Chart);
			treeView1.ExpandAll();
		}

		private void treeView1_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Tag holds the element stored by FillTree, and invalidating the viewer redraws the
			// changed visibility.
			Element element = e.Node.Tag as Element;
			element.Visible = e.Node.Checked;
			chartViewer1.Invalidate();
		}
	}
}
