/*
 * Shows a chart in a Windows Forms control: a viewer fills a group box that fills the control, and
 * the chart's content is loaded from the XML string that the designer code assigns to ChartStream.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Charts;

namespace SamplesCenter.Integration
{
    /// <summary>
    /// Summary description for ChartModelKitSampleControl.
    /// </summary>
    public class ChartModelKitSampleControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

        public ChartModelKitSampleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an explicit Dispose call frees the designer container; the base call then disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
		
		/// <summary>
		/// Layout stays suspended while the children are docked, so it runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
                        this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
                        this.groupBox1.SuspendLayout();
                        this.SuspendLayout();
                        // 
                        // groupBox1
                        // 
                        this.groupBox1.Controls.Add(this.chartViewer1);
                        this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                        this.groupBox1.Location = new System.Drawing.Point(0, 0);
                        this.groupBox1.Name = "groupBox1";
                        this.groupBox1.Size = new System.Drawing.Size(788, 572);
                        this.groupBox1.TabIndex = 0;
                        this.groupBox1.TabStop = false;
                        // 
                        // chartViewer1
                        // 
                        this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                            "Soft.Charts.Chart\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" S" +
                            "ize=\"2443.75;1640.625\" GridStep=\"50\" Name=\"Chart\" ShowGrid=\"false\"><Elements typ" +
                            "e=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"P" +
                            "erpetuumSoft.Instrumentation.Model.Rectangle\" id=\"3\" Center=\"1221.875;822.65061" +
                            "66982922\" Size=\"2443.75;558.08823529411757\" Name=\"Rectangle1\" Active=\"false\"><Fil" +
                            "l type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"4\" EndColor=\"Ligh" +
                            "tCyan\" StartColor=\"LightBlue\" /><Expressions type=\"GarteTo.Instrumentation." +
                            "Model.ExpressionBindingCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentati" +
                            "on.Model.ExpressionBinding\" id=\"6\" Expression=\"[ChartArea1.Size.Width / 2, (Line1" +
                            ".StartPoint.Y + Line2.StartPoint.Y) / 2]\" PropertyName=\"Center\" /><Item type=\"Per" +
                            "petuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"7\" Expression=\"[ChartArea" +
                            "1.Size.Width, abs(Line1.StartPoint.Y - Line2.StartPoint.Y) - 6px]\" PropertyName=\"" +
                            "Size\" /></Expressions></Item><Item type=\"GarteTo.Charts.ChartArea\" id=\"8\" C" +
                            "enter=\"1221.875;820.3125\" Dock=\"Client\" Size=\"2443.75;1640.625\" Name=\"ChartArea" +
                            "1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><I" +
                            "tem type=\"GarteTo.Instrumentation.Model.Specialized.Digits\" id=\"10\" Center" +
                            "=\"464.0625;98.4375\" DigitHeight=\"100\" DigitWidth=\"50\" DigitSpace=\"15\" Size=\"434" +
                            ".375;115.625\" SegmentSpace=\"5\" Name=\"Digits1\" Text=\"09.03.82\" SegmentThickness=\"1" +
                            "0\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /" +
                            "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                            "\" id=\"12\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"13\" Margins=\"0; 0" +
                            "; 0; 78.125\" MaxValue=\"10\" Name=\"Axis1\" MinValue=\"0\"><Elements type=\"PerpetuumSof" +
                            "t.Instrumentation.Model.ElementCollection\" id=\"14\"><Item type=\"GarteTo.Ins" +
                            "trumentation.Model.Ticks\" id=\"15\" Padding=\"9.375\" Length=\"18.75\" Dock=\"Outside\" D" +
                            "istance=\"9.375\" SubLength=\"9.375\" Name=\"Ticks2\" SubDivisions=\"5\"><Expressions typ" +
                            "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><S" +
                            "troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></I" +
                            "tem><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"18\" Dock=\"Out" +
                            "side\" Distance=\"55.625\" Name=\"ScaleLabels2\" TextRotationMode=\"Screen\" OddLabelsDis" +
                            "tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultu" +
                            "reSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
                            "awing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" /><Expressions typ" +
                            "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></I" +
                            "tem><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"22\" ItemMargin" +
                            "s=\"0; 78.125; 0; 0\" Dock=\"Outside\" Distance=\"149.6875\" Name=\"ScaleTitle2\" Text=\"X" +
                            "\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fram" +
                            "ework.Text.TextFormat\" id=\"23\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
                            "\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"24\" FamilyNam" +
                            "e=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                            ".ExpressionBindingCollection\" id=\"25\" /></Item></Elements><Expressions type=\"Perpe" +
                            "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><Stroke type" +
                            "=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" /><Arrow type=\"" +
                            "GarteTo.Charts.SharpAngleAxisArrow\" id=\"28\" Size=\"37.5;18.75\" /></Item><Ite" +
                            "m type=\"GarteTo.Charts.Axis\" id=\"29\" Margins=\"78.125; 0; 140.625; 0\" Directi" +
                            "on=\"Y\" MaxValue=\"10\" Name=\"Axis2\" MinValue=\"0\"><Elements type=\"GarteTo.Inst" +
                            "rumentation.Model.ElementCollection\" id=\"30\"><Item type=\"GarteTo.Instrumenta" +
                            "tion.Model.Ticks\" id=\"31\" Padding=\"9.375\" Length=\"18.75\" Dock=\"Outside\" Distance=\"-" +
                            "28.125\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\"><Ex" +
                            "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                            "d=\"32\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColor" +
                            "Colorizer\" id=\"33\" Color=\"0, 128, 64\" /></Item><Item type=\"GarteTo.Instrument" +
                            "ation.Model.ScaleLabels\" id=\"34\" Dock=\"Outside\" Distance=\"-56.0625\" Name=\"ScaleLabe" +
                            "ls1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" " +
                            "id=\"35\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumS" +
                            "oft.Framework.Drawing.FontDescriptor\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" /><" +
                            "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                            "d=\"37\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"38\" Va" +
                            "lue=\"2.3197343453510437\" Name=\"Slider1\" RecalculateAll=\"true\"><Elements type=\"Perpet" +
                            "uumSoft.Instrumentation.Model.ElementCollection\" id=\"39\"><Item type=\"GarteTo" +
                            ".Instrumentation.Model.Line\" id=\"40\" StartPoint=\"209.24999999999994;1111.0697343453" +
                            "51\" EndPoint=\"2340.5;1111.0697343453505\" Name=\"Line1\"><Expressions type=\"PerpetuumSo" +
                            "ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\"><Item type=\"PerpetuumS" +
                            "oft.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"r(0px)\" PropertyNa" +
                            "me=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                            "\" id=\"43\" Expression=\"r(ChartArea1.Size.Width - 100px)\" PropertyName=\"EndPoint\" /><" +
                            "/Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"44\" Sty" +
                            "le=\"Dot\" Width=\"1\" Color=\"Gray\" /></Item><Item type=\"GarteTo.Instrumentation" +
                            ".Model.RoundedRectangle\" id=\"45\" Size=\"100;50\" Center=\"209.24999999999994;111" +
                            "1.069734345351\" Name=\"RoundedRectangle3\"><Fill type=\"GarteTo.Framework.Drawin" +
                            "g.SphericalFill\" id=\"46\" EndColor=\"Gainsboro\" Delta=\"0.4\" StartColor=\"DarkGray\" An" +
                            "gle=\"225\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                            "Collection\" id=\"47\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                            "ing\" id=\"48\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item><Item" +
                            " type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"49\" Size=\"75;25\" " +
                            "Center=\"209.24999999999994;1111.069734345351\" Name=\"RoundedRectangle4\"><Fill type=\"" +
                            "GarteTo.Framework.Drawing.SphericalFill\" id=\"50\" EndColor=\"DarkGray\" Delta=\"" +
                            "0.4\" StartColor=\"Gainsboro\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrume" +
                            "ntation.Model.ExpressionBindingCollection\" id=\"51\"><Item type=\"GarteTo.Instru" +
                            "mentation.Model.ExpressionBinding\" id=\"52\" Expression=\"r(0)\" PropertyName=\"Center\" />" +
                            "</Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
                            "l.ExpressionBindingCollection\" id=\"53\" /></Item><Item type=\"GarteTo.Instrument" +
                            "ation.Model.Slider\" id=\"54\" Value=\"6.7314990512333956\" Name=\"Slider2\" RecalculateAll" +
                            "=\"true\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"5" +
                            "5\"><Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"56\" StartPoint=\"209.24" +
                            "999999999983;534.23149905123341\" EndPoint=\"2340.5;534.23149905123284\" Name=\"Line2\"><Ex" +
                            "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                            "57\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"58\" Expre" +
                            "ssion=\"r(0px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation." +
                            "Model.ExpressionBinding\" id=\"59\" Expression=\"r(ChartArea1.Size.Width - 100px)\" Proper" +
                            "tyName=\"EndPoint\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
                            "Stroke\" id=\"60\" Style=\"Dot\" Width=\"1\" Color=\"Gray\" /></Item><Item type=\"Perpetuum" +
                            "Soft.Instrumentation.Model.RoundedRectangle\" id=\"61\" Size=\"100;50\" Center=\"209.24999" +
                            "999999983;534.23149905123341\" Name=\"RoundedRectangle1\"><Fill type=\"GarteTo.Frame" +
                            "work.Drawing.SphericalFill\" id=\"62\" EndColor=\"Gainsboro\" Delta=\"0.4\" StartColor=\"Dar" +
                            "kGray\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                            "nBindingCollection\" id=\"63\"><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
                            "nBinding\" id=\"64\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item><Item t" +
                            "ype=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"65\" Size=\"75;25\" Cente" +
                            "r=\"209.24999999999983;534.23149905123341\" Name=\"RoundedRectangle2\"><Fill type=\"Perpetuu" +
                            "mSoft.Framework.Drawing.SphericalFill\" id=\"66\" EndColor=\"DarkGray\" Delta=\"0.4\" Start" +
                            "Color=\"Gainsboro\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                            "xpressionBindingCollection\" id=\"67\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                            "pressionBinding\" id=\"68\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item></" +
                            "Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
                            "ction\" id=\"69\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"" +
                            "70\" ItemMargins=\"0; 0; 78.125; 0\" Dock=\"Outside\" Distance=\"-141.625\" Name=\"ScaleTitle1\"" +
                            " Text=\"Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForma" +
                            "t\" id=\"71\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
                            "ft.Framework.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" /><Expres" +
                            "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"73\" " +
                            "/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                            "ndingCollection\" id=\"74\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
                            "\" id=\"75\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"76\" S" +
                            "ize=\"37.5;18.75\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"77\" Name=\"Serie" +
                            "s1\" DataSource=\"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                            "dingCollection\" id=\"78\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"79\" Defau" +
                            "ltColor=\"Black\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
                            " id=\"80\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"81\"><Item type=" +
                            "\"GarteTo.Charts.SeriesValue\" id=\"82\" Value=\"0\"><Argument type=\"System.Double\" id=" +
                            "\"83\" value=\"0\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"84\" Value=\"4\"><Arg" +
                            "ument type=\"System.Double\" id=\"85\" value=\"1\" /></Item><Item type=\"GarteTo.Charts.Serie" +
                            "sValue\" id=\"86\" Value=\"7\"><Argument type=\"System.Double\" id=\"87\" value=\"2\" /></Item><Item t" +
                            "ype=\"GarteTo.Charts.SeriesValue\" id=\"88\" Value=\"3\"><Argument type=\"System.Double\" id=\"8" +
                            "9\" value=\"3\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"90\" Value=\"2\"><Argume" +
                            "nt type=\"System.Double\" id=\"91\" value=\"4\" /></Item><Item type=\"GarteTo.Charts.SeriesValue" +
                            "\" id=\"92\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"93\" value=\"5\" /></Item><Item type" +
                            "=\"GarteTo.Charts.SeriesValue\" id=\"94\" Value=\"0.3\"><Argument type=\"System.Double\" id=\"95" +
                            "\" value=\"6\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"96\" Value=\"5\"><Argument" +
                            " type=\"System.Double\" id=\"97\" value=\"7\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" i" +
                            "d=\"98\" Value=\"9\"><Argument type=\"System.Double\" id=\"99\" value=\"8\" /></Item><Item type=\"Perpetu" +
                            "umSoft.Charts.SeriesValue\" id=\"100\" Value=\"9.5\"><Argument type=\"System.Double\" id=\"101\" value=\"" +
                            "9\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"102\" Value=\"3\"><Argument type=\"S" +
                            "ystem.Double\" id=\"103\" value=\"10\" /></Item></Values><Bindings type=\"GarteTo.Charts.Series" +
                            "BindingCollection\" id=\"104\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"1" +
                            "05\" Center=\"1309.375;800\" Radius=\"508.16226114621037\" TotalAngle=\"80\" Name=\"Joint1" +
                            "\" StartAngle=\"230\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                            "\" id=\"106\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"107\" Maximum=\"50" +
                            "\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                            "\" id=\"108\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"109\" Name=\"" +
                            "Slider3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"11" +
                            "0\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"111\" StartPoint=\"1071" +
                            ".1418421599262;516.08477826902879\" StartWidth=\"31.25\" EndPoint=\"986.7357941629625" +
                            "2;415.49356733196805\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Fram" +
                            "ework.Drawing.SolidFill\" id=\"112\" Color=\"Red\" /><Expressions type=\"PerpetuumSo" +
                            "ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"113\"><Item type=\"Perpe" +
                            "tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"114\" Expression=\"r(160.62" +
                            "px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.E" +
                            "xpressionBinding\" id=\"115\" Expression=\"r(118.6px)\" PropertyName=\"StartPoint\" " +
                            "/></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePoi" +
                            "ntCollection\" id=\"116\" /></Item></Elements><Expressions type=\"GarteTo.Ins" +
                            "trumentation.Model.ExpressionBindingCollection\" id=\"117\" /></Item><Item type=\"Per" +
                            "petuumSoft.Instrumentation.Model.Ticks\" id=\"118\" Divisions=\"5\" Distance=\"531.25\" " +
                            "Name=\"Ticks3\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation" +
                            ".Model.ExpressionBindingCollection\" id=\"119\" /><Stroke type=\"GarteTo.Fram" +
                            "ework.Drawing.SimpleStroke\" id=\"120\" Width=\"1\" /></Item><Item type=\"PerpetuumSof" +
                            "t.Instrumentation.Model.ScaleLabels\" id=\"121\" TextAngle=\"90\" Divisions=\"5\" Dista" +
                            "nce=\"593.75\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSo" +
                            "ft.Framework.Text.TextFormat\" id=\"122\" UseCultureSettings=\"true\" UseGroupSeparator=" +
                            "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"123\" Famil" +
                            "yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
                            "el.ExpressionBindingCollection\" id=\"124\" /></Item></Elements><Expressions type=\"Per" +
                            "petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"125\" /></Item></E" +
                            "lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
                            "ection\" id=\"126\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteContr" +
                            "ast\" id=\"127\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                            "dingCollection\" id=\"128\" /></Item></Elements><Parameters type=\"GarteTo.Instrume" +
                            "ntation.Model.ParameterCollection\" id=\"129\" /><Fill type=\"GarteTo.Framework.Dra" +
                            "wing.MultiGradientFill\" id=\"130\" Angle=\"0\"><Colors type=\"GarteTo.Framework.Draw" +
                            "ing.GradientColorCollection\" id=\"131\"><Item type=\"GarteTo.Framework.Drawing." +
                            "GradientColor\" id=\"132\" Portion=\"0\" Color=\"LightBlue\" /><Item type=\"GarteTo.Fr" +
                            "amework.Drawing.GradientColor\" id=\"133\" Portion=\"0.3\" Color=\"LightCyan\" /><Item type=\"Pe" +
                            "rpetuumSoft.Framework.Drawing.GradientColor\" id=\"134\" Portion=\"0.67\" Color=\"LightBlue\" /" +
                            "><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"135\" Portion=\"1\" Col" +
                            "or=\"LightCyan\" /></Colors></Fill><Expressions type=\"GarteTo.Instrumentation." +
                            "Model.ExpressionBindingCollection\" id=\"136\" /><Styles type=\"GarteTo.Instrum" +
                            "entation.Styles.StyleCollection\" id=\"137\" /></root>";
                        this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
                        this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.chartViewer1.Location = new System.Drawing.Point(3, 16);
                        this.chartViewer1.Name = "chartViewer1";
                        this.chartViewer1.Size = new System.Drawing.Size(782, 553);
                        this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAC9AADDAADIAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
                        this.chartViewer1.TabIndex = 0;
                        // 
                        // ChartModelKitSampleControl
                        // 
                        this.Controls.Add(this.groupBox1);
                        this.Name = "ChartModelKitSampleControl";
                        this.Size = new System.Drawing.Size(788, 572);
                        this.Load += new System.EventHandler(this.ChartModelKitSampleControl_Load);
                        this.groupBox1.ResumeLayout(false);
                        this.ResumeLayout(false);

		}
		
		#endregion 

        private void ChartModelKitSampleControl_Load(object sender, System.EventArgs e)
        {
		}

    }
}
