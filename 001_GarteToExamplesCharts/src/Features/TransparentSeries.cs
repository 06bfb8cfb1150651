/*
 * Shows a chart whose whole layout comes from the serialized ChartStream: a bar series with value
 * labels and markers, two axes, a title and a legend. The series reads from a data source named
 * "Data". The designer code binds chartDataSource1 under that name to the empty SalesByYears
 * table. OnLoad then adds a second "Data" source built from GetData and reloads the viewer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.Features
{
	/// <summary>
	/// Summary description for TransparentSeries.
	/// </summary>
	public class TransparentSeries : GarteTo.Examples.Charts.BaseUserControl
	{
        private DataSet dataSet1;
        private DataColumn Sales;
        private DataTable SalesByYears;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        private DataColumn Date;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TransparentSeries()
		{
			InitializeComponent();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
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
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.SalesByYears;
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
                "ft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5\" GridStep" +
                "=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
                "lection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;643" +
                ".75\" Margins=\"156.25; 156.25; 468.75; 156.25\" Dock=\"Client\" Size=\"1850;1287.5\" Name=" +
                "\"ChartArea\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
                " id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" DisplayingIn" +
                "LegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Data\"><Expressions type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"Perpetuu" +
                "mSoft.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
                "eStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Mode" +
                "l.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Dista" +
                "nce=\"10\" Name=\"ValueLabels\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
                "r\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" It" +
                "alic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill " +
                "type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stro" +
                "ke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"Per" +
                "petuumSoft.Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSepara" +
                "tor=\"true\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"17\" Size=\"51.24" +
                "9999999999993;51.249999999999993\" Distance=\"0\" Name=\"ValueMarkers\"><Shape type=\"Perpetuum" +
                "Soft.Framework.Drawing.EllipseShape\" id=\"18\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"GarteTo.Fram" +
                "ework.Drawing.SimpleStroke\" id=\"20\" Width=\"5\" /><Fill type=\"GarteTo.Framework.Dr" +
                "awing.SolidFill\" id=\"21\" Color=\"128, 255, 128\" /></Item></Elements><Values type=\"Perpe" +
                "tuumSoft.Charts.SeriesValueCollection\" id=\"22\" /><Bindings type=\"GarteTo.Charts." +
                "SeriesBindingCollection\" id=\"23\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"2" +
                "4\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.Ser" +
                "iesBinding\" id=\"25\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindi" +
                "ngs><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"26\" /></Item><Item type=\"" +
                "GarteTo.Charts.Axis\" id=\"27\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"Per" +
                "petuumSoft.Instrumentation.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.I" +
                "nstrumentation.Model.ScaleLabels\" id=\"29\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLabe" +
                "lsX\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Frame" +
                "work.Text.TextFormat\" id=\"30\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Fo" +
                "nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"31\" FamilyName=\"Microsoft" +
                " Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"32\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=" +
                "\"33\" Length=\"46.875\" Distance=\"-31.25\" SubLength=\"25\" Name=\"TicksX\"><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item><" +
                "Item type=\"GarteTo.Instrumentation.Model.ScaleMarks\" id=\"35\" SubMarksSize=\"20;20" +
                "\" Distance=\"0\" MarksSize=\"30;30\" Name=\"ScaleMarksX\"><Shape type=\"GarteTo.Frame" +
                "work.Drawing.DiamondShape\" id=\"36\" /><Fill type=\"GarteTo.Framework.Drawing.Solid" +
                "Fill\" id=\"37\" Color=\"Lime\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"38\" /></Item><Item type=\"GarteTo.Charts.GridLines" +
                "\" id=\"39\" Name=\"GridLinesX\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.Sim" +
                "pleStroke\" id=\"41\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
                "CustomLabels\" id=\"42\" Distance=\"93.75\" Name=\"CustomLabelsX\" OddLabelsDistance=\"0\"><For" +
                "mat type=\"GarteTo.Framework.Text.TextFormat\" id=\"43\" UseCultureSettings=\"true\" Us" +
                "eGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
                "=\"44\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"45\" /><Labels type=\"GarteTo.Instrum" +
                "entation.Model.TextItemCollection\" id=\"46\"><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.TextItem\" id=\"47\" Text=\"Label1\" /><Item type=\"GarteTo.Instrumentation.Model." +
                "TextItem\" id=\"48\" Text=\"Label2\" /><Item type=\"GarteTo.Instrumentation.Model.Text" +
                "Item\" id=\"49\" Text=\"Label3\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem" +
                "\" id=\"50\" Text=\"Label4\" /></Labels></Item></Elements><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"PerpetuumSo" +
                "ft.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"GarteTo.Char" +
                "ts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"54" +
                "\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ElementCollection\" id=\"55\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.ScaleLabels\" id=\"56\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Dista" +
                "nce=\"-31.0625\" Name=\"ScaleLabelsY\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"Per" +
                "petuumSoft.Framework.Text.TextFormat\" id=\"57\" UseCultureSettings=\"true\" UseGroupSeparat" +
                "or=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"58\" FamilyN" +
                "ame=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"59\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Ticks\" id=\"60\" Length=\"46.875\" Origin=\"0\" Divisions=\"30\" Distance=\"0\" SubLength=\"2" +
                "5\" Name=\"TicksY\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"61\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ScaleMarks\" id=\"62\" SubMarksSize=\"20;20\" Distance=\"0\" MarksSize=\"30;30\" Name=\"Scal" +
                "eMarksY\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"63\" /><Fill type" +
                "=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Lime\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /></Item><Ite" +
                "m type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"66\" Distance=\"-187.5\" Name" +
                "=\"CustomLabelsY\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextF" +
                "ormat\" id=\"67\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpet" +
                "uumSoft.Framework.Drawing.FontDescriptor\" id=\"68\" FamilyName=\"Microsoft Sans Serif\" /><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"69" +
                "\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"70\"><Item" +
                " type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"71\" Text=\"Label1\" /><Item type" +
                "=\"GarteTo.Instrumentation.Model.TextItem\" id=\"72\" Text=\"Label2\" /><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.TextItem\" id=\"73\" Text=\"Label3\" /><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.TextItem\" id=\"74\" Text=\"Label4\" /></Labels></Item><Item typ" +
                "e=\"GarteTo.Charts.GridLines\" id=\"75\" Name=\"GridLinesY\"><Expressions type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"76\" /><Stroke type=\"Perpe" +
                "tuumSoft.Framework.Drawing.SimpleStroke\" id=\"77\" Width=\"1\" /></Item></Elements><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"78\" /><S" +
                "troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"79\" Width=\"1\" /><Arrow ty" +
                "pe=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"80\" /></Item><Item type=\"Perpetuum" +
                "Soft.Charts.Title\" id=\"81\" Padding=\"62.5; 0; 0; 0\" TextAngle=\"0\" Center=\"925;68.25\" " +
                "Size=\"1850;136.5\" DockingType=\"Top\" Name=\"Title\" Text=\"Title\"><Font type=\"PerpetuumSo" +
                "ft.Framework.Drawing.FontDescriptor\" id=\"82\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\"" +
                " FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.Soli" +
                "dFill\" id=\"83\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"84\" /></Item><Item type=\"GarteTo.Charts.Legend\"" +
                " id=\"85\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10;" +
                " 10\" Name=\"Legend\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDe" +
                "scriptor\" id=\"86\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Fr" +
                "amework.Drawing.SolidFill\" id=\"87\" Color=\"Black\" /><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"88\" /></Item></Elements><Fill type=" +
                "\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"89\" EndColor=\"LightCyan\" Star" +
                "tColor=\"LavenderBlush\" /><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"90\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "91\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterC" +
                "ollection\" id=\"92\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"93\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCo" +
                "llection\" id=\"94\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 440);
            this.chartViewer1.TabIndex = 4;
            // 
            // TransparentSeries
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "TransparentSeries";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Designer
		/// <summary>
		/// Hands off to the chart viewer's own designer for this sample's chart.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
		#endregion

        /// <summary>
        /// Arguments are spaced five apart, so the seven values sit at 0, 5, 10 and so on up to 30.
        /// </summary>
        private System.Collections.IEnumerable GetData()
        {
            ArrayList al = new ArrayList();
            double[] data = new double[]{3,-5,8,10,7,-2,6};
            for (int i = 0; i < data.Length; i++)
                al.Add(new Point(i * 5, data[i]));
            return al;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Reload follows so the viewer rebuilds the chart with the source added here.
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetData(), "Data"));
            chartViewer1.Reload();
        }
    }
}
