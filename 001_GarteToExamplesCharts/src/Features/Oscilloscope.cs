/*
 * Simulates a two-trace oscilloscope. Two waveforms are computed from a shared counter and kept as
 * rolling windows of at most maxPointsCount points each. The windows are bound to the chart's
 * series through data sources named "Data1" and "Data2", which match the series DataSource names
 * in the chart layout. The constructor sets the X axis range, prefills both lists, and then
 * registers them. A 50 ms timer appends one sample to each list and reloads the viewer, and it
 * runs only while the control is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.Features {

    public class Oscilloscope : UserControl {

        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;

        private int maxPointsCount = 200;
        private int counter = 0;
        private int period = 400;
        private double max = 100;

        private System.Collections.ArrayList list1 = new ArrayList( );
        private System.Collections.ArrayList list2 = new ArrayList();

        public Oscilloscope() {
            InitializeComponent();

            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            SetAxisXDiapason( );
            LoadStartPoints( );
            AddDataSources( );
        }

        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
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
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1475;1287.5\" " +
                "GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model." +
                "ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Ce" +
                "nter=\"737.5;643.75\" Margins=\"31.25; 31.25; 31.25; 46.875\" Dock=\"Client\" Size=\"1" +
                "475;1287.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Mode" +
                "l.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Directi" +
                "on=\"Y\" MaxValue=\"100\" Name=\"AxisY\" MinValue=\"0\" CrossValue=\"50%\"><Elements type" +
                "=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ScaleLabels\" id=\"7\" Origin=\"0\" Dock=\"Outside\" Dis" +
                "tance=\"-49.8125\" Name=\"ScaleLabels2\" MaxLimit=\"40%\" Padding=\"6.25\" TextRotation" +
                "Mode=\"Screen\" OddLabelsDistance=\"0\" Step=\"10\"><Format type=\"GarteTo.Frame" +
                "work.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
                "\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName" +
                "=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"10\" /><Colorizer type=\"GarteTo.Instrumen" +
                "tation.Model.Drawing.SingleColorColorizer\" id=\"11\" Color=\"Green\" /></Item><Item t" +
                "ype=\"GarteTo.Charts.GridLines\" id=\"12\" Origin=\"0\" Name=\"GridLines1\" Step=" +
                "\"10\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
                "ection\" id=\"13\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
                "\"14\" Style=\"Dot\" Width=\"1\" Color=\"DarkGreen\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.ScaleLabels\" id=\"15\" Origin=\"0\" Dock=\"Inside\" Distance=\"62." +
                "3125\" MinLimit=\"60%\" Name=\"ScaleLabels3\" Padding=\"6.25\" TextRotationMode=\"Scree" +
                "n\" OddLabelsDistance=\"0\" Step=\"10\"><Format type=\"GarteTo.Framework.Text.Te" +
                "xtFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type" +
                "=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" FamilyName=\"Microsoft " +
                "Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"1" +
                "8\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColo" +
                "rizer\" id=\"19\" Color=\"Green\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Ticks\" id=\"20\" Length=\"31.25\" Dock=\"Center\" Distance=\"-15.625\" SubLength=\"15" +
                ".625\" Name=\"Ticks1\" SubTicksPosition=\"Center\" SubDivisions=\"5\" Step=\"10\"><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21" +
                "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"22\" Width=\"1" +
                "\" Color=\"DarkRed\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Fra" +
                "mework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" Color=\"DarkRed\" /><Arrow type=\"Perp" +
                "etuumSoft.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Cha" +
                "rts.Axis\" id=\"26\" MaxValue=\"1000\" Name=\"AxisX\" StartFromZero=\"false\" MinValue=\"0\"" +
                " CrossValue=\"50%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"27\"><Item type=\"GarteTo.Charts.GridLines\" id=\"28\" Origin=\"0\" Na" +
                "me=\"GridLines2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"29\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
                "troke\" id=\"30\" Style=\"Dot\" Width=\"1\" Color=\"DarkGreen\" /></Item><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ScaleLabels\" id=\"31\" UseRoundValues=\"true\" Origin=" +
                "\"0\" Dock=\"Outside\" Distance=\"33.75\" MinLimit=\"0\" Name=\"ScaleLabels1\" Padding=\"6" +
                ".25\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
                ".Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator" +
                "=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" Fami" +
                "lyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"34\" /><Colorizer type=\"GarteTo.Instru" +
                "mentation.Model.Drawing.SingleColorColorizer\" id=\"35\" Color=\"Green\" /></Item></El" +
                "ements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
                "\"37\" Width=\"1\" Color=\"DarkRed\" /></Item><Item type=\"GarteTo.Charts.Series\" " +
                "id=\"38\" Name=\"Series1\" DataSource=\"Data1\" ScaleType=\"Numerical\"><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /><Vi" +
                "ew type=\"GarteTo.Charts.SplineSeriesView\" id=\"40\" DefaultColor=\"Black\" Defa" +
                "ultLineWidth=\"9\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"41\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"42" +
                "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"4" +
                "\" Color=\"Yellow\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" i" +
                "d=\"44\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"45\" PropertyName=\"Poin" +
                "t\" SeriesValueName=\"Value\" /></Bindings></Item><Item type=\"GarteTo.Charts.Ti" +
                "tle\" id=\"46\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"737.5;33.5\" Size=\"1475" +
                ";67\" DockingType=\"Top\" Name=\"Title1\" Text=\"Chart Title\" Alignment=\"Center\"><Font " +
                "type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" Underline=\"Off\" Siz" +
                "e=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><TextFill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"48\" Color=\"Black\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\" />" +
                "</Item><Item type=\"GarteTo.Charts.Series\" id=\"50\" Name=\"Series2\" DataSource=" +
                "\"Data2\" ScaleType=\"Numerical\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"51\" /><View type=\"GarteTo.Charts.Spline" +
                "SeriesView\" id=\"52\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Elements type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"53\" /><Values type=\"Perpe" +
                "tuumSoft.Charts.SeriesValueCollection\" id=\"54\" /><Stroke type=\"GarteTo.Frame" +
                "work.Drawing.SimpleStroke\" id=\"55\" Width=\"4\" Color=\"Cyan\" /><Bindings type=\"Perpe" +
                "tuumSoft.Charts.SeriesBindingCollection\" id=\"56\"><Item type=\"GarteTo.Charts" +
                ".SeriesBinding\" id=\"57\" PropertyName=\"Point\" SeriesValueName=\"Value\" /></Bindings>" +
                "</Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"58\" /></Item></Elements><Parameters type=\"GarteTo.Inst" +
                "rumentation.Model.ParameterCollection\" id=\"59\" /><Fill type=\"GarteTo.Framewor" +
                "k.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"61\" /><Styles type=\"GarteTo" +
                ".Instrumentation.Styles.StyleCollection\" id=\"62\" /></root>";
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(472, 440);
            this.chartViewer1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Oscilloscope
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "Oscilloscope";
            this.Size = new System.Drawing.Size(472, 440);
            this.ResumeLayout(false);

        }
        #endregion

        private void LoadStartPoints() {
            counter = 0;
            while (counter < maxPointsCount) {
                // Taking counter modulo period keeps both functions periodic; with maxPointsCount
                // 200 and period 400, the prefill stops at 199 and never wraps.
                int looppedCounter = counter % period;
                AddPoint( list1, F1( looppedCounter ) );
                AddPoint( list2, F2( looppedCounter ) );
                counter++;
            }
        }
        
        private void AddDataSources() {
            chartViewer1.DataSources.Add(
                new ChartDataSource( list1, "Data1" )
            );
            chartViewer1.DataSources.Add(
                new ChartDataSource( list2, "Data2" )
            );
        }

        private void SetAxisXDiapason() {
            Chart chart = chartViewer1.Chart;
            if( chart == null ) return; 
            Axis axisX = chart.GetByName( "AxisX" ) as Axis;
            if( axisX == null ) return;
            // The X range equals the window size so a full window spans the axis: 0 to 200 here,
            // replacing the 1000 in the layout.
            axisX.MaxValue = (double) maxPointsCount;
            axisX.MinValue = 0;
        }
     
        private void AddPoint( ArrayList list, double value ) {
            list.Add(new OscilloscopePoint( value ));
            // Dropping the oldest point after each add holds the list at maxPointsCount once it is
            // full, which makes the trace scroll left.
            if( list.Count > maxPointsCount ) {
                list.RemoveAt( 0 );
            }
        }

        private double F1( int counter ) {
            // The envelope |50·sin(πc/400)| is 0 at c=0, reaches 50 at c=200 and returns to 0 at
            // c=400. The result therefore stays within 0..100 around 50, matching the Y axis
            // range.
            double amplitude = Math.Abs( max/2*Math.Sin( counter*Math.PI / period )  );
            return amplitude*Math.Sin( counter*30*Math.PI / period ) + max / 2;
        }

        private double F2( int counter ) {
            // Gives five cosine cycles per period of 400 within 0..100; c=0 gives 100 and c=40
            // gives 0.
            return max*Math.Cos( counter*10*Math.PI/period ) / 2 + max/2 ;
        }

        private void timer1_Tick(object sender, System.EventArgs e) {
            // Wrapping before use keeps counter in 0..period-1, so the first tick continues from
            // 200, where the prefill ended.
            counter %= period;
            AddPoint( list1, F1( counter ) );
            AddPoint( list2, F2( counter ) );
            chartViewer1.Reload();
            counter++;
        }

        protected override void OnLoad( System.EventArgs e ) {
            base.OnLoad( e );
            timer1.Enabled = true;
        }

        protected override void OnVisibleChanged( System.EventArgs e ) {
            base.OnVisibleChanged( e );
            // Stops sampling while the control is hidden, so the lists do not grow and the chart
            // is not reloaded off-screen.
            timer1.Enabled = Visible;
        }

    }

    public class OscilloscopePoint {
        private double point = 0;

        public OscilloscopePoint( double point ) {
            this.point = point;    
        }

        /// <summary>
        /// The series bindings read this property by the name "Point".
        /// </summary>
        public double Point {
            get {
                return point;
            }
        }
    }
}
