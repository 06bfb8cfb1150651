/*
 * A user control with two panels, each holding an instrument widget: the left panel puts a small
 * scale instrument beside a property grid, and the right panel shows a fuller sample instrument.
 * When the control loads, the grid is pointed at the element named "Scale1" in the left widget,
 * and the grid's filter handler hides a fixed set of properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
    public class ScaleControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        private System.ComponentModel.Container components = null;

        public ScaleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true; base.Dispose handles
        /// the child controls.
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
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.propertyGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 360);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Meas" +
                "ureUnit=\"Pixel\" Size=\"559.375;1065.625\" GridStep=\"50\" Name=\"Instrument\"><Elements " +
                "type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=" +
                "\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"218.75;796.875" +
                "\" EndPoint=\"218.75;40.625\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.Ticks\" id=\"7\" Length=\"31.25\" Distance=\"1.1368683772161603E-13\" SubLength=\"15.6" +
                "25\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"8\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.ScaleLabels\" id=\"9\" Distance=\"71.875000000000114\" Name=\"S" +
                "caleLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Tex" +
                "tFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Mi" +
                "crosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Slider\" id=\"13\" Value=\"26.74114031690512\" Name=\"Slider1\"><Elements ty" +
                "pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\"><Item type=" +
                "\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"37.49999999999" +
                "9972;594.645126353405\" EndPoint=\"187.49999999999997;594.645126353405\" EndWidth=\"0" +
                "\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" C" +
                "olor=\"LightSeaGreen\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBinding\" id=\"18\" Expression=\"r(-58px)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expres" +
                "sion=\"r(-10px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /></Item></Element" +
                "s><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></I" +
                "tem></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCol" +
                "lection\" id=\"24\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"25\" /><Styles type=\"GarteTo.Instrumentation.Style" +
                "s.StyleCollection\" id=\"26\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(179, 341);
            this.indicatorWidget1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}" +
                "";
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(182, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 341);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(185, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(148, 341);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(336, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 360);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(339, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(337, 360);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Styl" +
                "e=\"Default\" MeasureUnit=\"Pixel\" Size=\"1034.375;1065.625\" GridStep=\"50\" Name=\"Inst" +
                "rument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Elem" +
                "entCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"" +
                "3\" Center=\"500;500\" Radius=\"376.19310730770303\" Name=\"Joint1\"><Elements type=\"Per" +
                "petuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instru" +
                "mentation.Model.Slider\" id=\"7\" Value=\"35.28503246542224\" Name=\"Slider1\" Active=\"f" +
                "alse\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"9\" Center=\"500;500\"" +
                " Radius=\"484.72366899863351\" Style=\"Back\" Name=\"Circle1\"><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"Center\" P" +
                "ropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.Circle\" id=\"12\" Center=\"500;500\" Radius=\"331.603320686984\" Style=\"Circl" +
                "es\" Name=\"Circle2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"13\"><Item type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBinding\" id=\"14\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions><" +
                "/Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"15\" Center=\"500" +
                ";500\" Radius=\"231.62440238074652\" Style=\"Circles\" Name=\"Circle3\"><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"><Item " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"" +
                "Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Inst" +
                "rumentation.Model.Circle\" id=\"18\" Center=\"500;500\" Radius=\"116.02041412774265\" St" +
                "yle=\"Circles\" Name=\"Circle4\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"19\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBinding\" id=\"20\" Expression=\"Center\" PropertyName=\"Center\" /></Expr" +
                "essions></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"21\" Leng" +
                "th=\"15.625\" Style=\"Default\" Distance=\"393.75\" SubLength=\"6.25\" Name=\"Ticks1\" SubD" +
                "ivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"22\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Num" +
                "ericLabels\" id=\"23\" TextAngle=\"90\" Distance=\"434.375\" Name=\"NumericLabels1\" Odd" +
                "LabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"24\" " +
                "UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Fra" +
                "mework.Drawing.FontDescriptor\" id=\"25\" FamilyName=\"Microsoft Sans Serif\" /><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" StartPo" +
                "int=\"338.83124475206472;333.94734307788497\" StartWidth=\"37.5\" Style=\"Needle1\" EndP" +
                "oint=\"214.57568449406847;205.92646281207078\" EndWidth=\"0\" Name=\"Needle1\"><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
                "=\"29\" Expression=\"r(74.05px)\" PropertyName=\"StartPoint\" /><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=\"r(131.14px)\" Prop" +
                "ertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentati" +
                "on.Model.NeedlePointCollection\" id=\"31\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Specialized.Odometer\" id=\"32\" Center=\"499.4518724218932;761.4720150" +
                "0795632\" Style=\"Default\" Value=\"56789.3\" Size=\"221.875;65.625\" Name=\"Odometer1\"><" +
                "FirstDigitForeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"33\" Color=" +
                "\"Blue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" Size" +
                "=\"15\" FamilyName=\"Arial\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\"" +
                " id=\"35\" Color=\"Black\" /><ForeFill type=\"GarteTo.Framework.Drawing.SolidFil" +
                "l\" id=\"36\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"37\" /><Stroke type=\"GarteTo.Framework.Drawi" +
                "ng.EmptyStroke\" id=\"38\" /><FirstDigitBackFill type=\"GarteTo.Framework.Drawin" +
                "g.MultiGradientFill\" id=\"39\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Draw" +
                "ing.GradientColorCollection\" id=\"40\"><Item type=\"GarteTo.Framework.Drawing.G" +
                "radientColor\" id=\"41\" Portion=\"0\" Color=\"Red\" /><Item type=\"GarteTo.Framew" +
                "ork.Drawing.GradientColor\" id=\"42\" Portion=\"0.5\" Color=\"255, 255, 192\" /><Item ty" +
                "pe=\"GarteTo.Framework.Drawing.GradientColor\" id=\"43\" Portion=\"1\" Color=\"Red" +
                "\" /></Colors></FirstDigitBackFill><BackFill type=\"GarteTo.Framework.Drawing.M" +
                "ultiGradientFill\" id=\"44\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawin" +
                "g.GradientColorCollection\" id=\"45\"><Item type=\"GarteTo.Framework.Drawing.Gra" +
                "dientColor\" id=\"46\" Portion=\"0\" Color=\"DimGray\" /><Item type=\"GarteTo.Frame" +
                "work.Drawing.GradientColor\" id=\"47\" Portion=\"0.5\" Color=\"WhiteSmoke\" /><Item type" +
                "=\"GarteTo.Framework.Drawing.GradientColor\" id=\"48\" Portion=\"1\" Color=\"DimGr" +
                "ay\" /></Colors></BackFill></Item><Item type=\"GarteTo.Instrumentation.Model.Ra" +
                "ngedLevel\" id=\"49\" MinLimit=\"70%\" EndColor=\"Crimson\" Distance=\"334.29416300794679" +
                "\" Name=\"RangedLevel1\" StartColor=\"Gold\" EndWidth=\"37.5\"><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /><Colors type=\"P" +
                "erpetuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"51\" /></Item" +
                "></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"52\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label" +
                "\" id=\"53\" Size=\"348.37588952793283;84.2027914270252\" Center=\"508.70351919687386;3" +
                "44.96642504598356\" Smooth=\"false\" Style=\"L1\" Text=\"Instrumentation\" Name=\"Label1\"" +
                "><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"54\" Underline=\"Of" +
                "f\" Size=\"8.25\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\" /><Fill ty" +
                "pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"55\" Color=\"Black\" /><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /" +
                "></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"57\" Size=\"348.3" +
                "7588952793283;84.2027914270252\" Center=\"497.3263161415087;887.38160016902214\" Smoot" +
                "h=\"false\" Style=\"L1\" Text=\"MODELKIT\" Name=\"Label2\"><Font type=\"GarteTo.Fram" +
                "ework.Drawing.FontDescriptor\" id=\"58\" Underline=\"Off\" Size=\"12\" Bold=\"On\" FamilyN" +
                "ame=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawin" +
                "g.SolidFill\" id=\"59\" Color=\"Red\" /><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"60\" /></Item></Elements><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /><Color" +
                "izer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"62\"><C" +
                "olorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollecti" +
                "on\" id=\"63\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\"" +
                " id=\"64\" Portion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Mod" +
                "el.Drawing.ColorSection\" id=\"65\" Portion=\"0.72596153846153844\" Color=\"Maroon\" /><I" +
                "tem type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"66\" Portio" +
                "n=\"0.35336538461538469\" Color=\"Green\" /></ColorSections></Colorizer></Item><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.Scale\" id=\"67\" Maximum=\"1\" Name=\"Scale2" +
                "\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"68\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"69\" Value=\"0.66504662" +
                "819333771\" Name=\"Slider2\" Active=\"false\"><Elements type=\"GarteTo.Instrumenta" +
                "tion.Model.ElementCollection\" id=\"70\"><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Ticks\" id=\"71\" Length=\"15.625\" Style=\"Default\" Distance=\"243.75\" SubLength=\"" +
                "6.25\" Name=\"Ticks2\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"72\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.NumericLabels\" id=\"73\" Distance=\"296.875\" Name=\"NumericLabel" +
                "s2\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fr" +
                "amework.Text.TextFormat\" id=\"74\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
                "e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" Size=\"8" +
                "\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"76\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.Needle\" id=\"77\" StartPoint=\"586.20523279644749;426.410167124" +
                "98396\" StartWidth=\"37.5\" Style=\"Needle2\" EndPoint=\"731.18784102868619;302.644525951" +
                "12186\" EndWidth=\"0\" Name=\"Needle2\"><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"78\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"79\" Expression=\"r(36.27px)\" PropertyName=\"StartPoi" +
                "nt\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"80\" Ex" +
                "pression=\"r(97.27px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=" +
                "\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"81\" /></Item><Item" +
                " type=\"GarteTo.Instrumentation.Model.Circle\" id=\"82\" Center=\"500;500\" Radiu" +
                "s=\"75.717300131958609\" Style=\"Center\" Name=\"Circle5\"><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"83\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"84\" Expression=\"Center\" Proper" +
                "tyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"85\" /></Item></Elements><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"86\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"87\" Minim" +
                "um=\"-100\" Name=\"Scale3\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
                "Collection\" id=\"88\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"89\"" +
                " Value=\"-69.784262091633337\" Name=\"Slider3\" Active=\"false\"><Elements type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ElementCollection\" id=\"90\"><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Ticks\" id=\"91\" MinLimit=\"-90\" Length=\"15.625\" Style=\"Default\" D" +
                "istance=\"146.875\" SubLength=\"6.25\" Name=\"Ticks3\" MaxLimit=\"-30\" SubDivisions=\"5\"><E" +
                "xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9" +
                "2\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"93\" StartPoi" +
                "nt=\"438.1788688496062;516.191248634627\" StartWidth=\"18.75\" Style=\"Needle3\" EndPoint=" +
                "\"333.76312948850097;543.53822799110685\" EndWidth=\"0\" Name=\"Needle3\"><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"94\"><Item type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"95\" Expression=\"r(20.45px)" +
                "\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBinding\" id=\"96\" Expression=\"r(54.99px)\" PropertyName=\"EndPoint\" /></Expressions><Ne" +
                "edlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"97\"><Item" +
                " type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"98\" Width=\"18.75\" Portion=\"" +
                "0.8\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"" +
                "99\" Center=\"500;500\" Radius=\"75.717300131958609\" Style=\"Center\" Name=\"Circle6\"><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"100\"><Item" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"101\" Expression=\"Center" +
                "\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"102\" /></Item><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.NumericLabels\" id=\"103\" Distance=\"200\" MinLimit=\"-80\" Name=\"N" +
                "umericLabels3\" MaxLimit=\"-30\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=" +
                "\"GarteTo.Framework.Text.TextFormat\" id=\"104\" UseCultureSettings=\"true\" UseGroupSeparator" +
                "=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"105\" Size=\"8\" Fami" +
                "lyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"106\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"107\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.Scale\" id=\"108\" Minimum=\"-100\" Name=\"Scale4\"><Elements type=\"GarteTo.Instr" +
                "umentation.Model.ElementCollection\" id=\"109\"><Item type=\"GarteTo.Instrumentation.Model.S" +
                "lider\" id=\"110\" Value=\"58.042884369052615\" Name=\"Slider4\" Active=\"false\"><Elements type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"111\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.Ticks\" id=\"112\" MinLimit=\"30\" Length=\"15.625\" Style=\"Default\" Distance=\"146" +
                ".875\" SubLength=\"6.25\" Name=\"Ticks4\" MaxLimit=\"90\" SubDivisions=\"5\"><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"113\" /></Item><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Needle\" id=\"114\" StartPoint=\"563.82238349405077;496.7270572567154\" Sta" +
                "rtWidth=\"18.75\" Style=\"Needle4\" EndPoint=\"671.61823317055507;491.19906496561271\" EndWidth=\"0\" Nam" +
                "e=\"Needle4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"115\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"116\" Expression=\"r(2" +
                "0.45px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ing\" id=\"117\" Expression=\"r(54.99px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=" +
                "\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"118\"><Item type=\"GarteTo." +
                "Instrumentation.Model.NeedlePoint\" id=\"119\" Width=\"18.75\" Portion=\"0.8\" /></NeedlePoints></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"120\" Center=\"500;500\" Radius=\"7" +
                "5.717300131958609\" Style=\"Center\" Name=\"Circle7\"><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"121\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"122\" Expression=\"Center\" PropertyName=\"Center\" /></Expressi" +
                "ons></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"123\" /></Item><Item type=\"GarteTo.Instrumentation" +
                ".Model.NumericLabels\" id=\"124\" Distance=\"200\" MinLimit=\"30\" Name=\"NumericLabels4\"" +
                " MaxLimit=\"90\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perpe" +
                "tuumSoft.Framework.Text.TextFormat\" id=\"125\" UseCultureSettings=\"true\" UseGroupSep" +
                "arator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"126" +
                "\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"127\" /></Item></Elements><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"128\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"129\" /></Item></Elements><Parameters type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ParameterCollection\" id=\"130\" /><Expressions type=\"Per" +
                "petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"131\" /><Styles ty" +
                "pe=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"132\"><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Styles.Style\" id=\"133\" Name=\"Default\"><Stroke type=\"Perpe" +
                "tuumSoft.Framework.Drawing.SimpleStroke\" id=\"134\" Width=\"1\" /><Font type=\"Perpetuum" +
                "Soft.Framework.Drawing.FontDescriptor\" id=\"135\" FamilyName=\"Microsoft Sans Serif\" /" +
                "></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"136\" Name=\"Bac" +
                "k\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"137\" Width=\"1\" /" +
                "><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"138\" FamilyName=\"M" +
                "icrosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13" +
                "9\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"140\" Name=" +
                "\"Needle1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"141\" Fam" +
                "ilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFi" +
                "ll\" id=\"142\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles" +
                ".Style\" id=\"143\" Name=\"Circles\"><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
                "eStroke\" id=\"144\" Width=\"1\" Color=\"Gainsboro\" /><Font type=\"GarteTo.Framewor" +
                "k.Drawing.FontDescriptor\" id=\"145\" FamilyName=\"Microsoft Sans Serif\" /></Item><Item " +
                "type=\"GarteTo.Instrumentation.Styles.Style\" id=\"146\" Name=\"Center\"><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"147\" FamilyName=\"Microsoft San" +
                "s Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"148\" EndC" +
                "olor=\"WhiteSmoke\" Delta=\"0.6\" StartColor=\"Gray\" Angle=\"225\" /></Item><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Styles.Style\" id=\"149\" Name=\"Needle2\"><Font type=\"Perpet" +
                "uumSoft.Framework.Drawing.FontDescriptor\" id=\"150\" FamilyName=\"Microsoft Sans Serif" +
                "\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"151\" Color=\"RoyalBlu" +
                "e\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"152\" Name=\"" +
                "DangerSector\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"153\" F" +
                "amilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
                "ill\" id=\"154\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles" +
                ".Style\" id=\"155\" Name=\"Needle3\"><Font type=\"GarteTo.Framework.Drawing.Font" +
                "Descriptor\" id=\"156\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo" +
                ".Framework.Drawing.SolidFill\" id=\"157\" Color=\"DarkOrange\" /></Item><Item type=\"Per" +
                "petuumSoft.Instrumentation.Styles.Style\" id=\"158\" Name=\"Needle4\"><Font type=\"Perpet" +
                "uumSoft.Framework.Drawing.FontDescriptor\" id=\"159\" FamilyName=\"Microsoft Sans Serif" +
                "\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"160\" Color=\"MediumSe" +
                "aGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"161\" Na" +
                "me=\"L1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"162\" Family" +
                "Name=\"Microsoft Sans Serif\" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(331, 341);
            this.indicatorWidget2.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}" +
                "";
            this.indicatorWidget2.TabIndex = 0;
            // 
            // ScaleControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ScaleControl";
            this.Size = new System.Drawing.Size(676, 360);
            this.Load += new System.EventHandler(this.ScaleControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The lookup relies on the left widget's instrument stream still containing an element
        /// with the exact name "Scale1".
        /// </summary>
        private void ScaleControl_Load(object sender, System.EventArgs e)
        {
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Scale1");
        }

        /// <summary>
        /// Include stays true only for properties whose name matches none of these six, so those
        /// six never appear in the grid.
        /// </summary>
        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            e.Include = ((e.PropertyDescriptor.Name != "Name") && 
                         (e.PropertyDescriptor.Name != "Visible") && 
                         (e.PropertyDescriptor.Name != "Style") && 
                         (e.PropertyDescriptor.Name != "BreakEventsBubbling") && 
                         (e.PropertyDescriptor.Name != "RecalculateAll") && 
                         (e.PropertyDescriptor.Name != "Active"));
        }
    }
}
