/*
 * Displays sine and cosine curves in a user control. The chart layout, including two spline series
 * bound to sources named Sin and Cos, comes from the chart stream set in InitializeComponent. When
 * the control loads, it computes both point lists, adds them to the viewer as named data sources,
 * and reloads the chart.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Text;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;

namespace GarteTo.Examples.Charts.DataSources
{
	public class MultiDataSorcesExample : BaseUserControl
	{
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.ComponentModel.IContainer components;

		public MultiDataSorcesExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// components owns both chart data sources, which InitializeComponent creates with it.
			if( disposing && components != null )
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
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource( this.components );
			this.SalesByYears = new System.Data.DataTable();
			this.Sales = new System.Data.DataColumn();
			this.Date = new System.Data.DataColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource( this.components );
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
			this.SalesByYears.Columns.AddRange( new System.Data.DataColumn[] {
																				 this.Sales,
																				 this.Date} );
			this.SalesByYears.TableName = "SalesByYears";
			// 
			// Sales
			// 
			this.Sales.ColumnName = "Sales";
			this.Sales.DataType = typeof( System.Double );
			// 
			// Date
			// 
			this.Date.ColumnName = "Date";
			this.Date.DataType = typeof( System.DateTime );
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo( "en-US" );
			this.dataSet1.Tables.AddRange( new System.Data.DataTable[] {
																		   this.SalesByYears} );
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts" +
				".Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5\" GridStep=\"50\" Name" +
				"=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;643.75\" Margins" +
				"=\"156.25; 156.25; 312.5; 156.25\" Dock=\"Client\" Size=\"1850;1287.5\" Name=\"ChartArea1\"><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item t" +
				"ype=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"AxisX\" CrossValue=\"0\"><Elements type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"PerpetuumSo" +
				"ft.Charts.GridLines\" id=\"7\" SubLinesCount=\"1\" Origin=\"0\" Divisions=\"5\" Name=\"GridLin" +
				"es1\" Step=\"25%\"><SubStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"" +
				"8\" Style=\"Dot\" Width=\"1\" Color=\"DarkGreen\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"9\" /><Stroke type=\"GarteTo.F" +
				"ramework.Drawing.SimpleStroke\" id=\"10\" Style=\"Dot\" Width=\"1\" Color=\"DarkGreen\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Padding=\"-62.5\" " +
				"Dock=\"Inside\" Distance=\"35\" Name=\"ScaleTitle2\" Text=\"X\" TextAlignment=\"Near\" TextRotat" +
				"ionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Te" +
				"xtFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Seri" +
				"f\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"14\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawi" +
				"ng.SingleColorColorizer\" id=\"15\" Color=\"0, 255, 64\" /></Item></Elements><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stro" +
				"ke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"3\" Color=\"Lime\"" +
				" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"18\" /></Item><Item type=" +
				"\"GarteTo.Charts.Axis\" id=\"19\" Direction=\"Y\" MaxValue=\"100%\" Name=\"AxisY\" MinValu" +
				"e=\"0%\" CrossValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
				"ection\" id=\"20\"><Item type=\"GarteTo.Charts.GridLines\" id=\"21\" SubLinesCount=\"10" +
				"\" Origin=\"0\" Divisions=\"5\" Name=\"GridLines2\" Step=\"1\"><SubStroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"22\" Style=\"Dot\" Width=\"1\" Color=\"DarkGreen\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Style=\"Dot" +
				"\" Width=\"1\" Color=\"DarkGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleLabels\" id=\"25\" Origin=\"0\" Dock=\"Inside\" Divisions=\"5\" Distance=\"34.1875\" Name=" +
				"\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"0.2\"><Format type=\"GarteTo.Framework" +
				".Text.TextFormat\" id=\"26\" FormatMask=\"0.0\" UseCultureSettings=\"true\" UseGroupSeparato" +
				"r=\"true\" FormatStyle=\"Custom\" /><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
				"iptor\" id=\"27\" Underline=\"Off\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"" +
				"Off\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"28\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleCol" +
				"orColorizer\" id=\"29\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ScaleTitle\" id=\"30\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"102.5625\" Name=\"Scal" +
				"eTitle1\" Text=\"Y\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perpet" +
				"uumSoft.Framework.Text.TextFormat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator" +
				"=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"32\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"33\" /><Colorizer type=\"GarteTo.Instru" +
				"mentation.Model.Drawing.SingleColorColorizer\" id=\"34\" Color=\"0, 255, 64\" /></Item></Elem" +
				"ents><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"35\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"36\" Width" +
				"=\"3\" Color=\"Lime\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"37\" /></I" +
				"tem><Item type=\"GarteTo.Charts.Title\" id=\"38\" DockingStyle=\"Outside\" TextAngle=\"0" +
				"\" Center=\"925;70.75\" Margins=\"31.25; 31.25; 31.25; 31.25\" Size=\"1850;141.5\" DockingTyp" +
				"e=\"Top\" Name=\"Title1\" Text=\"Title\" Alignment=\"Center\"><Font type=\"GarteTo.Framew" +
				"ork.Drawing.FontDescriptor\" id=\"39\" Size=\"14\" Bold=\"On\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"Lime\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"41\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"42\" Name=\"Series1\" LegendEx" +
				"pression=\"&quot;Sin&quot;\" AutoArgument=\"false\" DataSource=\"Sin\" ScaleType=\"Numerical\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"43\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"44\" DefaultColor=\"Black" +
				"\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"45\" /><V" +
				"alues type=\"GarteTo.Charts.SeriesValueCollection\" id=\"46\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"47\" Width=\"3\" Color=\"Red\" /><Bindings type=" +
				"\"GarteTo.Charts.SeriesBindingCollection\" id=\"48\"><Item type=\"GarteTo.Chart" +
				"s.SeriesBinding\" id=\"49\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"Perpetu" +
				"umSoft.Charts.SeriesBinding\" id=\"50\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bi" +
				"ndings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"51\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Charts.Series\" id=\"52\" Name=\"Series2\" LegendExpression=\"&quot;Cos&quot;\" Auto" +
				"Argument=\"false\" DataSource=\"Cos\" ScaleType=\"Numerical\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><View type=\"PerpetuumS" +
				"oft.Charts.SplineSeriesView\" id=\"54\" DefaultColor=\"Black\" /><Elements type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ElementCollection\" id=\"55\" /><Values type=\"GarteTo.Char" +
				"ts.SeriesValueCollection\" id=\"56\" /><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"57\" Width=\"3\" Color=\"Aqua\" /><Bindings type=\"GarteTo.Charts.Series" +
				"BindingCollection\" id=\"58\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"59\" Prope" +
				"rtyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id" +
				"=\"60\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"Perpetuum" +
				"Soft.Charts.PaletteRed\" id=\"61\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"62" +
				"\" DockingStyle=\"Outside\" Center=\"108;235.5\" BadgeIndent=\"0\" Size=\"216;188\" DockingType" +
				"=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><" +
				"TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Lime\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /><" +
				"/Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"66\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentati" +
				"on.Model.ParameterCollection\" id=\"67\" /><Fill type=\"GarteTo.Framework.Drawing.Sol" +
				"idFill\" id=\"68\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"69\" /><Styles type=\"GarteTo.Instrumentation.Sty" +
				"les.StyleCollection\" id=\"70\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange( new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												 this.chartDataSource1} );
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 440);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.SalesByYears;
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// MultiDataSorcesExample
			// 
			this.Controls.Add( this.chartViewer1 );
			this.Name = "MultiDataSorcesExample";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region BaseUserControl members

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#endregion

		/// <summary>
		/// Raises the <see cref="UserControl.Load" /> event.
		/// </summary>
		/// <param name="e">Объект <see cref="EventArgs" />, содержащий данные события.</param>
		protected override void OnLoad( EventArgs e )
		{		
			ArrayList list = new ArrayList();
			// Samples sine every 10 degrees from -180 to 350 (54 points), with x converted to
			// radians; x=90 gives (1.571, 1).
			for( int x = -180; x < 360; x+=10 )
				list.Add( new Point( Math.PI * x / 180 , Math.Sin( Math.PI * x / 180 ) ) );
			// The name Sin must match the DataSource of Series1 in the chart stream.
			chartViewer1.DataSources.Add( new ChartDataSource( list, "Sin" ) );
			
			list = new ArrayList();
			// The cosine range is shifted a full turn left, from -360 to 170, still 54 points;
			// x=-360 gives (-6.283, 1).
			for( int x = -360; x < 180; x+=10 )
				list.Add( new Point( Math.PI * x / 180 , Math.Cos( Math.PI * x / 180 ) ) );

			chartViewer1.DataSources.Add( new ChartDataSource( list, "Cos" ) );
			chartViewer1.Reload();
			
			base.OnLoad( e );
		}
	}
}
