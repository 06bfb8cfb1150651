/*
 * Shows a bar chart of each running process's total processor time and refreshes it every two
 * seconds. When the control loads and on each timer tick, UpdateData takes a new process snapshot,
 * puts it in place of the viewer's data sources and reloads the chart. The chart layout in
 * ChartStream binds its series to a source named "Proceses", using ProcessName as the argument and
 * TotalProcessorTime.TotalMilliseconds as the value. The timer runs only while the control is
 * visible.
 */
using System;
using System.Collections.Generic;

namespace GarteTo.Examples.Charts.DataSources
{
    /// <summary>
    /// Summary description for SystemBusinessObject.
    /// </summary>
    public class SystemBusinessObject : BaseUserControl
    {
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        /// <summary>
        /// Because SynchronizingObject is set to this control, Elapsed is raised on the control's
        /// thread, so UpdateData can touch the viewer directly.
        /// </summary>
        private System.Timers.Timer timer1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public SystemBusinessObject()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.timer1 = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDataSource
            // 
            this.chartDataSource.DataSourceName = "ChartDataSource";
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
                ".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1112.5\" GridSte" +
                "p=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCo" +
                "llection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;5" +
                "56.25\" Margins=\"31.25; 62.5; 31.25; 31.25\" Dock=\"Client\" Size=\"1850;1112.5\" Name=\"" +
                "ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
                "n\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" AutoArg" +
                "ument=\"false\" SeriesSplitter=\"ProcessName\" Sort=\"ProcessName\" DataSource=\"Proceses\"" +
                " ArgumentAxis=\"6\" SortingType=\"Descending\" ValueAxis=\"7\"><Expressions type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><View type=\"P" +
                "erpetuumSoft.Charts.BarSeriesView\" id=\"9\"><Stroke type=\"GarteTo.Framework.D" +
                "rawing.SimpleStroke\" id=\"10\" Width=\"1\" /></View><Elements type=\"GarteTo.Instr" +
                "umentation.Model.ElementCollection\" id=\"11\"><Item type=\"GarteTo.Charts.Value" +
                "Labels\" id=\"12\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framew" +
                "ork.Drawing.FontDescriptor\" id=\"13\" Underline=\"Off\" Size=\"8\" Bold=\"Off\" FamilyName" +
                "=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing" +
                ".EmptyFill\" id=\"14\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
                "=\"15\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing" +
                ".EmptyStroke\" id=\"17\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat" +
                "\" id=\"18\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"19\" /><Bindings type" +
                "=\"GarteTo.Charts.SeriesBindingCollection\" id=\"20\"><Item type=\"GarteTo." +
                "Charts.SeriesBinding\" id=\"21\" PropertyName=\"TotalProcessorTime.TotalMilliseconds\" Serie" +
                "sValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"22\" Proper" +
                "tyName=\"ProcessName\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Per" +
                "petuumSoft.Charts.Axis\" id=\"7\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ScaleLabels\" id=\"24\" TextAngle=\"90\" Dock=\"Outside\" Dista" +
                "nce=\"0\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Form" +
                "at type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true" +
                "\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
                "ptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ScaleTitle\" id=\"28\" Padding=\"15.625\" Dock=\"Insid" +
                "e\" Distance=\"-40.625000000000014\" Name=\"ScaleTitle1\" Text=\"Total processor time(ms)" +
                "\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type" +
                "=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGro" +
                "upSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
                "\"30\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"32\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"33\" W" +
                "idth=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"34\" /></Item><" +
                "Item type=\"GarteTo.Charts.Axis\" id=\"6\" IsDiscrete=\"true\" Direction=\"Y\" Name=" +
                "\"AxisY\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
                "=\"35\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"36\" Padding" +
                "=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-15.625\" Position=\"Far\" Name=\"Scale" +
                "Labels3\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"GarteTo.Framework.Te" +
                "xt.TextFormat\" id=\"37\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font " +
                "type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" Size=\"8\" FamilyName" +
                "=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Ticks\" id=\"40\" MinLimit=\"0\" Length=\"19.375\" Origin=\"0\" Distance=\"0\" Us" +
                "eDescreteValues=\"true\" Name=\"Ticks1\" MaxLimit=\"100%\" SubDivisions=\"1\" Step=\"1\"><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"41\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"42\" Width=" +
                "\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"43\" Pa" +
                "dding=\"15.625\" Dock=\"Inside\" Distance=\"112.3125\" Position=\"Far\" Name=\"ScaleTitle2\"" +
                " Text=\"Proceses\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perp" +
                "etuumSoft.Framework.Text.TextFormat\" id=\"44\" UseCultureSettings=\"true\" UseGroupSepa" +
                "rator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"45\" " +
                "Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"46\" /></Item></Elements><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\"" +
                " /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"48\" Width=\"1\" />" +
                "<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"49\" /></Item><Item type=" +
                "\"GarteTo.Charts.Title\" id=\"50\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\"" +
                " TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;136.5\" DockingType=\"Top\" Name=\"Title" +
                "1\" Text=\"Process perfomance\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
                "iptor\" id=\"51\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic" +
                "=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Co" +
                "lor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"53\" /></Item></Elements><Palette type=\"GarteTo.Charts.Palet" +
                "teRainbow\" id=\"54\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"55\" /></Item></Elements><Parameters type=\"GarteTo." +
                "Instrumentation.Model.ParameterCollection\" id=\"56\" /><Fill type=\"GarteTo.Fram" +
                "ework.Drawing.LinearGradientFill\" id=\"57\" EndColor=\"LightCyan\" StartColor=\"LavenderB" +
                "lush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                "llection\" id=\"58\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollecti" +
                "on\" id=\"59\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 384);
            this.chartViewer1.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.SynchronizingObject = this;
            this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
            // 
            // SystemBusinessObject
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "SystemBusinessObject";
            this.Size = new System.Drawing.Size(592, 384);
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Invokes the visual designer
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        void UpdateData()
        {
            // Clearing first removes the designer-added chartDataSource1, so the new process
            // snapshot is the only source the chart sees.
            chartViewer1.DataSources.Clear();
            // The name must match the series' DataSource in ChartStream, or the series gets no
            // data. Each call takes a fresh snapshot, so processes that started or exited since
            // the last tick appear or drop out.
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(System.Diagnostics.Process.GetProcesses(), "Proceses"));
            chartViewer1.Reload();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Fills the chart before the base class raises Load.
            UpdateData();
            base.OnLoad(e);
        }

        private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            UpdateData();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Stops the refresh while the control is hidden and restarts it when the control is
            // shown again.
            timer1.Enabled = Visible;
        }
    }
}
