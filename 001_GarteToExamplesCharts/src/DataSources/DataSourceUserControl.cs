/*
 * Lays out a demo screen with a picture area and data grid on the left and a chart viewer filling
 * the rest, whose chart is built from an embedded XML layout. Subclasses reach the grid and viewer
 * through protected fields.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
    {
    public class DataSourceUserControl : BaseUserControl
        {
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Splitter splitter1;
        protected GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel picturePanel;
        private System.Windows.Forms.Splitter splitter2;
        protected System.Windows.Forms.DataGrid dataGrid1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DataSourceUserControl()
            {
            InitializeComponent();
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing)
                {
                if (components != null)
                    {
                    components.Dispose();
                    }
                }
            base.Dispose(disposing);
            }

        #region Component Designer generated code

        /// <summary>
        /// Controls dock in reverse order of adding: topPanel takes the top, leftPanel then
        /// splitter1 the left, and chartViewer1 fills the remainder; inside leftPanel, picturePanel
        /// sits above splitter2 and the grid fills below.
        /// </summary>
        private void InitializeComponent()
            {
            this.topPanel = new System.Windows.Forms.Panel();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.picturePanel = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(592, 40);
            this.topPanel.TabIndex = 0;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.dataGrid1);
            this.leftPanel.Controls.Add(this.splitter2);
            this.leftPanel.Controls.Add(this.picturePanel);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 40);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(240, 528);
            this.leftPanel.TabIndex = 1;
            // 
            // dataGrid1
            // 
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(0, 211);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(240, 317);
            this.dataGrid1.TabIndex = 2;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 208);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(240, 3);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // picturePanel
            // 
            this.picturePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.picturePanel.Location = new System.Drawing.Point(0, 0);
            this.picturePanel.Name = "picturePanel";
            this.picturePanel.Size = new System.Drawing.Size(240, 208);
            this.picturePanel.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(240, 40);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 528);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
                "etuumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1090.625;1" +
                "562.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation" +
                ".Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id" +
                "=\"3\" Center=\"545.3125;781.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\"" +
                " Size=\"1090.625;1562.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\"" +
                " id=\"5\" Name=\"Series1\" SeriesSortingType=\"Ascending\" AutoArgument=\"false\" Serie" +
                "sSplitter=\"Splitter\" DataSource=\"Table\"><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.C" +
                "harts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
                "troke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.M" +
                "odel.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=" +
                "\"10\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"PerpetuumSo" +
                "ft.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Of" +
                "f\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Fra" +
                "mework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawi" +
                "ng.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Fram" +
                "ework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text" +
                ".TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGro" +
                "upSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"Perpetuum" +
                "Soft.Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework" +
                ".Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.Se" +
                "riesBindingCollection\" id=\"19\"><Item type=\"GarteTo.Charts.SeriesBinding\" id" +
                "=\"20\" PropertyName=\"Value\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Ch" +
                "arts.SeriesBinding\" id=\"21\" PropertyName=\"Argument\" SeriesValueName=\"Argument\" />" +
                "</Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true" +
                "\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
                "on\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"24\" MinLim" +
                "it=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" " +
                "Name=\"Ticks2\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /></Item><Item type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ScaleLabels\" id=\"27\" Dock=\"Outside\" Distance=\"22.5\" Name=" +
                "\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perp" +
                "etuumSoft.Framework.Text.TextFormat\" id=\"28\" UseCultureSettings=\"true\" UseGroupSep" +
                "arator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29" +
                "\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"30\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.ScaleTitle\" id=\"31\" Padding=\"15.625\" Dock=\"Inside\" Distance" +
                "=\"-43.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=" +
                "\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
                "at\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perp" +
                "etuumSoft.Framework.Drawing.FontDescriptor\" id=\"33\" Underline=\"Off\" Size=\"11.25\"" +
                " Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item></" +
                "Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"35\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
                "=\"36\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"37\"" +
                " /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"38\" Direction=\"Y\" MaxValue=" +
                "\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation" +
                ".Model.ElementCollection\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Model." +
                "ScaleLabels\" id=\"40\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0" +
                "625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"1\"><Format " +
                "type=\"GarteTo.Framework.Text.TextFormat\" id=\"41\" UseCultureSettings=\"true\"" +
                " UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
                "ptor\" id=\"42\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.Ticks\" id=\"44\" Length=\"22.5\" Origin=\"0\" Divi" +
                "sions=\"100\" Distance=\"-12.124999999999943\" SubLength=\"11.25\" Name=\"Ticks1\" Step=" +
                "\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"45\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"46" +
                "\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" i" +
                "d=\"47\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"93.5625\" Name=\"ScaleTitle2\" Text" +
                "=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
                "at\" id=\"48\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perp" +
                "etuumSoft.Framework.Drawing.FontDescriptor\" id=\"49\" Size=\"12\" FamilyName=\"Microso" +
                "ft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"50\" /></Item></Elements><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=" +
                "\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"P" +
                "erpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" Odd" +
                "LabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" " +
                "UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Fra" +
                "mework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" /><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57" +
                "\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"58\" Padding=\"62.5; 0; 0; 0" +
                "\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"545.3125;68.25\" Size=\"1090.625;13" +
                "6.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Grouping Example\"><Font type=\"Perpetuu" +
                "mSoft.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"Off\" Size=\"15.75\" Bold" +
                "=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework." +
                "Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item><Item type=\"PerpetuumS" +
                "oft.Charts.Legend\" id=\"62\" DockingStyle=\"Outside\" Center=\"138.625;191\" Size=\"277." +
                "25;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=" +
                "\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyN" +
                "ame=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFi" +
                "ll\" id=\"64\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"65\" /></Item></Elements><Palette type=\"PerpetuumSo" +
                "ft.Charts.PaletteContrast\" id=\"66\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"67\" /></Item></Elements><Parameters type=\"" +
                "GarteTo.Instrumentation.Model.ParameterCollection\" id=\"68\" /><Fill type=\"Perpe" +
                "tuumSoft.Framework.Drawing.LinearGradientFill\" id=\"69\" EndColor=\"LightCyan\" StartCo" +
                "lor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"70\" /><Styles type=\"GarteTo.Instrumentation.Styles." +
                "StyleCollection\" id=\"71\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(243, 40);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(349, 528);
            this.chartViewer1.TabIndex = 3;
            // 
            // DataSourceUserControl
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "DataSourceUserControl";
            this.Size = new System.Drawing.Size(592, 568);
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

            }
        #endregion
        public override void RunDesigner()
            {
            chartViewer1.RunDesigner();
            }

        }
    }
