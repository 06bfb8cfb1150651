namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    partial class MultiArea
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Data.DataSet dataSet1;
        private System.Data.DataColumn Sales;
        private System.Data.DataTable SalesByYears;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        private System.Data.DataColumn Date;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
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
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
                        this.Sales,
                        this.Date});
            this.SalesByYears.TableName = "SalesByYears";
            this.Sales.ColumnName = "Sales";
            this.Sales.DataType = typeof(double);
            this.Date.ColumnName = "Date";
            this.Date.DataType = typeof(System.DateTime);
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
                        this.SalesByYears});
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
                "mSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5" +
                "\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Mod" +
                "el.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3" +
                "\" Center=\"1150;800\" Size=\"2300;1600\" Name=\"ChartAreaMain\"><Elements type=\"Per" +
                "petuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"PerpetuumS" +
                "oft.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ScaleLabels\" id=\"7\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLa" +
                "bels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSof" +
                "t.Framework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"" +
                "true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Family" +
                "Name=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.ScaleTitle\" id=\"11\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625" +
                "\" Name=\"ScaleTitle1\" Text=\"Years\" TextRotationMode=\"Screen\" OddLabelsD" +
                "istance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCu" +
                "ltureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewo" +
                "rk.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /" +
                "></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"15\" /><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
                "Stroke\" id=\"16\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow" +
                "\" id=\"17\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"18\" Direction=\"Y\" " +
                "MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"19\"><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ScaleLabels\" id=\"20\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31" +
                ".0625\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"Perpetu" +
                "umSoft.Framework.Text.TextFormat\" id=\"21\" UseCultureSettings=\"true\" UseGroupSepara" +
                "tor=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"22\" Fa" +
                "milyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"23\" /></Item><Item type=\"GarteTo.Instru" +
                "mentation.Model.Ticks\" id=\"24\" Length=\"31.25\" Origin=\"0\" Distance=\"0\" SubLength=\"" +
                "15.625\" Name=\"Ticks1\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"GarteTo.Framework." +
                "Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ScaleTitle\" id=\"27\" Origin=\"105%\" Distance=\"-2.7499999999999432\" Name=" +
                "\"ScaleTitle2\" Text=\"Sales\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fram" +
                "ework.Text.TextFormat\" id=\"28\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" " +
                "/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29\" FamilyName=\"Mi" +
                "crosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"30\" /></Item><Item type=\"GarteTo.Charts.GridLines\" i" +
                "d=\"31\" Origin=\"0\" Name=\"GridLines1\" Step=\"100\"><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /><Stroke type=\"PerpetuumS" +
                "oft.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" /></Item></Elements><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /" +
                "><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /><A" +
                "rrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"36\" /></Item><Item type=\"" +
                "GarteTo.Charts.Title\" id=\"37\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\"" +
                " TextAngle=\"0\" Center=\"1150;68.25\" Size=\"2300;136.5\" DockingType=\"Top\" Name=\"Titl" +
                "e1\" Text=\"Sales by years\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
                "r\" id=\"38\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Of" +
                "f\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color=\"Black" +
                "\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"40\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"41\" Name=\"Series1" +
                "\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Data\"><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><" +
                "View type=\"GarteTo.Charts.BarSeriesView\" id=\"43\"><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"44\" Width=\"1\" /></View><Elements type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ElementCollection\" id=\"45\"><Item type=\"GarteTo.Cha" +
                "rts.ValueLabels\" id=\"46\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"PerpetuumSo" +
                "ft.Framework.Drawing.FontDescriptor\" id=\"47\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" F" +
                "amilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework." +
                "Drawing.EmptyFill\" id=\"48\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFi" +
                "ll\" id=\"49\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Drawin" +
                "g.EmptyStroke\" id=\"51\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\"" +
                " id=\"52\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Va" +
                "lues type=\"GarteTo.Charts.SeriesValueCollection\" id=\"53\" /><Bindings type=\"Pe" +
                "rpetuumSoft.Charts.SeriesBindingCollection\" id=\"54\"><Item type=\"GarteTo.Chart" +
                "s.SeriesBinding\" id=\"55\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=" +
                "\"GarteTo.Charts.SeriesBinding\" id=\"56\" PropertyName=\"getYear(Date)\" SeriesVal" +
                "ueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" " +
                "id=\"57\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"58\" DockingStyle=\"Out" +
                "side\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10;" +
                " 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
                "ntDescriptor\" id=\"59\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Perpetuum" +
                "Soft.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item></Elements" +
                "><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"62\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /></Item><Item" +
                " type=\"GarteTo.Charts.ChartArea\" id=\"64\" Center=\"850;500\" Margins=\"31.25; 31" +
                ".25; 31.25; 31.25\" Size=\"800;500\" Name=\"ChartAreaSub\"><Elements type=\"GarteTo." +
                "Instrumentation.Model.ElementCollection\" id=\"65\"><Item type=\"GarteTo.Charts.Ax" +
                "is\" id=\"66\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"67\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ScaleLabels\" id=\"68\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLabels4\" TextRota" +
                "tionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text." +
                "TextFormat\" id=\"69\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type" +
                "=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" Size=\"8\" FamilyName=\"Micr" +
                "osoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"71\" /></Item></Elements><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"72\" /><Stroke type=\"GarteTo" +
                ".Framework.Drawing.SimpleStroke\" id=\"73\" Width=\"1\" /><Arrow type=\"GarteTo.Char" +
                "ts.SharpAngleAxisArrow\" id=\"74\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"" +
                "75\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ElementCollection\" id=\"76\"><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Ticks\" id=\"77\" Length=\"19.375\" Origin=\"0\" Distance=\"0\" Name=" +
                "\"Ticks1\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"78\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
                "troke\" id=\"79\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.S" +
                "caleLabels\" id=\"80\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-29.5\" Na" +
                "me=\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"200\"><Format type=\"GarteTo.Fram" +
                "ework.Text.TextFormat\" id=\"81\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /" +
                "><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" Size=\"8\" Family" +
                "Name=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"83\" /></Item></Elements><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"84\" /><Stroke type=\"Perp" +
                "etuumSoft.Framework.Drawing.SimpleStroke\" id=\"85\" Width=\"1\" /><Arrow type=\"PerpetuumS" +
                "oft.Charts.SharpAngleAxisArrow\" id=\"86\" /></Item><Item type=\"GarteTo.Charts.Ser" +
                "ies\" id=\"87\" Name=\"Series1\" AutoArgument=\"false\" DataSource=\"Data\"><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"88\" /><View" +
                " type=\"GarteTo.Charts.SplineAreaSeriesView\" id=\"89\" /><Elements type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ElementCollection\" id=\"90\" /><Values type=\"GarteTo" +
                ".Charts.SeriesValueCollection\" id=\"91\" /><Bindings type=\"GarteTo.Charts.SeriesB" +
                "indingCollection\" id=\"92\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"93\" P" +
                "ropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.Series" +
                "Binding\" id=\"94\" PropertyName=\"getYear(Date)\" SeriesValueName=\"Argument\" /></Binding" +
                "s><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"95\" /></Item><Item type=\"P" +
                "erpetuumSoft.Charts.Title\" id=\"96\" Padding=\"62.5; 0; 0; 0\" TextAngle=\"0\" Center=\"850" +
                ";305.75\" Size=\"800;111.5\" DockingType=\"Top\" Name=\"Title2\" Text=\"Sales by years\"><Fo" +
                "nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"97\" Underline=\"Off\" Bo" +
                "ld=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework" +
                ".Drawing.SolidFill\" id=\"98\" Color=\"Black\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"99\" /></Item></Elements><Fill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"100\" Color=\"LavenderBlush\" /><Palet" +
                "te type=\"GarteTo.Charts.PaletteRainbow\" id=\"101\" /><Expressions type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"102\" /><Stroke type=\"Per" +
                "petuumSoft.Framework.Drawing.SimpleStroke\" id=\"103\" Width=\"1\" /></Item></Elements><P" +
                "arameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"104\" /><" +
                "Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"105\" EndColor=\"Li" +
                "ghtCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBindingCollection\" id=\"106\" /><Styles type=\"GarteTo.Instrumen" +
                "tation.Styles.StyleCollection\" id=\"107\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                        this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 440);
            this.chartViewer1.TabIndex = 1;
            this.chartDataSource1.DataSource = this.SalesByYears;
            this.chartDataSource1.DataSourceName = "Data";
            this.Controls.Add(this.chartViewer1);
            this.Name = "MultiArea";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
        protected override void OnLoad(System.EventArgs e)
        {
            this.SalesByYears.Rows.Add(new object[] {50, new System.DateTime(2003, 11, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {75, new System.DateTime(2003, 12, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {80, new System.DateTime(2004, 3, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {110, new System.DateTime(2004, 4, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {250, new System.DateTime(2005, 1, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {200, new System.DateTime(2005, 2, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {180, new System.DateTime(2005, 3, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {70, new System.DateTime(2005, 3, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {270, new System.DateTime(2006, 1, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {230, new System.DateTime(2006, 2, 1, 0, 0, 0, 0)});
            this.SalesByYears.Rows.Add(new object[] {240, new System.DateTime(2006, 3, 1, 0, 0, 0, 0)});
             
            this.chartViewer1.Reload();
            base.OnLoad(e);
        }
    }
}
