/*
 * Displays a step-line chart with two series in a user control. InitializeComponent builds the
 * whole chart layout from an embedded XML stream. OnLoad then registers two in-memory point lists
 * under the names that the series' DataSource attributes refer to, and reloads the viewer.
 */
namespace GarteTo.Examples.Charts.ChartTypes
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GarteTo.Charts;
    using GarteTo.Charts.Windows.Forms;
    using Point = GarteTo.Examples.Charts.Point;

    public class StepLine : BaseUserControl
    {
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.ComponentModel.Container components = null;

        public StepLine()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
                if (components != null) 
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {

            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
                "etuumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025" +
                ";1212.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" " +
                "id=\"3\" Center=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea" +
                "1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4" +
                "\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"AxisX\"><Elements type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perpetuu" +
                "mSoft.Charts.GridLines\" id=\"7\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"" +
                "GarteTo.Framework.Drawing.SolidFill\" id=\"8\" Color=\"AliceBlue\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" />" +
                "<AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" Color=" +
                "\"Moccasin\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"11" +
                "\" Length=\"25.624999999999996\" Dock=\"Outside\" Distance=\"0\" Origin=\"0\" Name=\"Tic" +
                "ks1\" SubDivisions=\"1\" Step=\"0.5\"><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"12\" /><Stroke type=\"GarteTo.Framew" +
                "ork.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ScaleLabels\" id=\"14\" Origin=\"0\" Dock=\"Outside\" Distance=\"56.125" +
                "\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"37.5\" Step=\"0.5" +
                "\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"15\" UseCultureSetting" +
                "s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fon" +
                "tDescriptor\" id=\"16\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microso" +
                "ft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"17\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-43.125\" N" +
                "ame=\"ScaleTitle2\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddL" +
                "abelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" Us" +
                "eCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framew" +
                "ork.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBindingCollection\" id=\"22\" /><Stroke type=\"GarteTo.Framew" +
                "ork.Drawing.SimpleStroke\" id=\"23\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.S" +
                "harpAngleAxisArrow\" id=\"24\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"25" +
                "\" Direction=\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"26\"><Item type=\"GarteTo.Charts.GridLine" +
                "s\" id=\"27\" Origin=\"0\" Name=\"GridLines2\" Step=\"2\"><Expressions type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Stroke type=\"Perp" +
                "etuumSoft.Framework.Drawing.SimpleStroke\" id=\"29\" Width=\"1\" Color=\"Thistle\" /></I" +
                "tem><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"30\" Length=\"21.875" +
                "\" Dock=\"Inside\" Distance=\"0\" SubLength=\"9.375\" Origin=\"0\" N" +
                "ame=\"Ticks2\" SubDivisions=\"5\" Step=\"1\"><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"31\" /><Stroke type=\"GarteTo.Frame" +
                "work.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /></Item><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ScaleLabels\" id=\"33\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625" +
                "\" Position=\"Far\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=" +
                "\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"34\" UseCultureSett" +
                "ings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing" +
                ".FontDescriptor\" id=\"35\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item><I" +
                "tem type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"37\" Dock=\"Inside\" Dis" +
                "tance=\"87.3125\" Name=\"ScaleTitle1\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format typ" +
                "e=\"GarteTo.Framework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true\" UseG" +
                "roupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
                "id=\"39\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item></Eleme" +
                "nts><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
                "ection\" id=\"41\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"42" +
                "\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"43\" /></It" +
                "em><Item type=\"GarteTo.Charts.Series\" id=\"44\" Name=\"Series1\" LegendExpressio" +
                "n=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points2\" ScaleType=\"Nume" +
                "rical\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                "llection\" id=\"45\" /><View type=\"GarteTo.Charts.StepLineSeriesView\" id=\"46\" D" +
                "efaultColor=\"Black\" DefaultLineWidth=\"3\" /><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"47\"><Item type=\"GarteTo.Charts.ValueMarke" +
                "rs\" id=\"48\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers1\"><Shape type=\"Perpetuum" +
                "Soft.Framework.Drawing.DiamondShape\" id=\"49\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"50\" /><Stroke type=\"PerpetuumS" +
                "oft.Framework.Drawing.SimpleStroke\" id=\"51\" Width=\"1\" /><Fill type=\"GarteTo.Fr" +
                "amework.Drawing.SolidFill\" id=\"52\" /></Item></Elements><Values type=\"GarteTo" +
                ".Charts.SeriesValueCollection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Dra" +
                "wing.SimpleStroke\" id=\"54\" Width=\"6\" Color=\"DarkBlue\" /><Bindings type=\"PerpetuumS" +
                "oft.Charts.SeriesBindingCollection\" id=\"55\"><Item type=\"GarteTo.Charts.Series" +
                "Binding\" id=\"56\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo" +
                ".Charts.SeriesBinding\" id=\"57\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bind" +
                "ings></Item><Item type=\"GarteTo.Charts.Series\" id=\"58\" Name=\"Series2\" Legend" +
                "Expression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points1\" ScaleType" +
                "=\"Numerical\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"59\" /><View type=\"GarteTo.Charts.StepLineSeriesView\" id=\"60\" Default" +
                "Color=\"Black\" DefaultLineWidth=\"3\" /><Elements type=\"GarteTo.Instrumentation.Mo" +
                "del.ElementCollection\" id=\"61\"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"62\" Size=\"" +
                "20;20\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"GarteTo.Framework.Drawing.DiamondSh" +
                "ape\" id=\"63\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"64\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"65\" Width=\"1\" /><Fi" +
                "ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" /></Item></Elements><Va" +
                "lues type=\"GarteTo.Charts.SeriesValueCollection\" id=\"67\" /><Stroke type=\"Perpetu" +
                "umSoft.Framework.Drawing.SimpleStroke\" id=\"68\" Width=\"6\" Color=\"Red\" /><Bindings type=\"GarteTo.Char" +
                "ts.SeriesBindingCollection\" id=\"69\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"70\" Prop" +
                "ertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"71\" Pr" +
                "opertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.ScaleLabels\" id=\"72\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"" +
                "><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"73\" UseCultureSettings=\"true\" UseGr" +
                "oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"74\" FamilyN" +
                "ame=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"75\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"76\" Padding=\"62.5" +
                "; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"" +
                "2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"StepLine\" Alignment=\"Center\"><Fo" +
                "nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"77\" Underline=\"Off" +
                "\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"Perpetu" +
                "umSoft.Framework.Drawing.SolidFill\" id=\"78\" Color=\"Black\" /><Expressions type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"79\" /></Item><It" +
                "em type=\"GarteTo.Charts.Legend\" id=\"80\" DockingStyle=\"Outside\" Center=\"142.37" +
                "5;235.5\" BadgeIndent=\"0\" Size=\"284.75;188\" DockingType=\"Left\" ItemMargins" +
                "=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framew" +
                "ork.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Serif\" /><TextFill t" +
                "ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"82\" Color=\"Black\" /><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"83\" " +
                "/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"84\" /></Item></Elements><Parameters type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ParameterCollection\" id=\"85\" /><Fill type=\"GarteTo" +
                ".Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"LightCyan\" StartColor=\"L" +
                "avenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"87\" /><Styles type=\"GarteTo.Instrumentation.Styles.St" +
                "yleCollection\" id=\"88\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 416);
            this.chartViewer1.StringRegKey = "{YOUR-REGISTRATION-KEY}";
            this.chartViewer1.TabIndex = 1;
            // 
            // StepLine
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "StepLine";
            this.Size = new System.Drawing.Size(648, 416);
            this.ResumeLayout(false);

        }
        #endregion

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// Builds six points whose X is the array index, so the points run from (0, 3) to (5, 3.4).
        /// </summary>
        private System.Collections.IEnumerable GetDataForFirstSeries()
        {
            System.Collections.ArrayList points = new System.Collections.ArrayList();
            double[] arrayY = { 3, 5, 10, 5.6, 7.5, 3.4 };
            for (int i = 0; i < arrayY.Length; i++)
            {
            	points.Add(new Point(i, arrayY[i]));
            }
            return points;
        }
        
        /// <summary>
        /// Uses the same indexing, but adds 0.5 to each X so the points run from 0.5 to 5.5, and
        /// its steps fall between those of the other list.
        /// </summary>
        private System.Collections.IEnumerable GetDataForSecondSeries()
        {
            System.Collections.ArrayList points = new System.Collections.ArrayList();
            double[] arrayY = { 8, 6, 4, 5.6, 4.5, 3.4 };
            for (int i = 0; i < arrayY.Length; i++)
            {
                points.Add(new Point(i + 0.5, arrayY[i]));
            }
            return points;
        }

        /// <summary>
        /// The names must match the DataSource values in the chart stream: "Points1" feeds Series2
        /// and "Points2" feeds Series1.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // to add data sources
            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForFirstSeries(), "Points1"));
            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSecondSeries(), "Points2"));
            // Reload comes after both sources are added, so the chart is rebuilt with both of them
            // present.
            chartViewer1.Reload();
        }
    }
}
