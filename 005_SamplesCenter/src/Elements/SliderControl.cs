/*
 * Shows two gauge widgets side by side: on the left, a gauge paired with a property grid that
 * edits its slider element, and on the right, a separate sample gauge. Each widget builds its
 * instrument from the XML string given in the designer code. When the control loads, it binds the
 * grid to the element named "Slider1" in the left gauge, and the grid's filter event hides a fixed
 * set of that element's properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
    public class SliderControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SliderControl()
        {
             // Must run before Load fires, because the Load handler reads indicatorWidget1's
             // instrument.
             InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose still runs in both cases.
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
            this.groupBox1.Size = new System.Drawing.Size(384, 408);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"fa" +
				"lse\" MeasureUnit=\"Pixel\" Size=\"659.375;1215.625\" GridStep=\"50\" Name=\"Instr" +
				"ument\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Cen" +
				"ter=\"329.6875;607.8125\" Margins=\"46.875; 46.875; 46.875; 46.875\" Radius=\"282" +
				".8125\" TotalAngle=\"306.86\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"116.57\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"5\" Size=\"389.874999" +
				"99999858;389.87499999999858\" Center=\"329.6875;607.8125\" StartAngle=\"116.57\" " +
				"SweepAngle=\"306.86\" Name=\"Pie1\"><Fill type=\"GarteTo.Framework.Drawing." +
				"SolidFill\" id=\"6\" Color=\"Navy\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"7\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"8\" Expression=\"Joint1.Center\" Pr" +
				"opertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"9\" Expression=\"[Ticks1.Distance * 2 - 10px, Ticks1.Distance *" +
				" 2 - 10px]\" PropertyName=\"Size\" /></Expressions><Stroke type=\"GarteTo.F" +
				"ramework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" /></Item><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Scale\" id=\"11\" Name=\"Scale1\"><Elements type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"12\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleLabels\" id=\"13\" TextAngle=\"90\" Dock=\"I" +
				"nside\" Distance=\"262.31249999999955\" Name=\"ScaleLabels1\" OddLabelsDistance=\"0" +
				"\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"14\" UseCultureSe" +
				"ttings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework." +
				"Drawing.FontDescriptor\" id=\"15\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"16\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Tick" +
				"s\" id=\"17\" Length=\"31.25\" Dock=\"Inside\" Distance=\"210.56249999999912\" SubLen" +
				"gth=\"15.625\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /><Stroke type=\"Per" +
				"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"19\" Width=\"1\" /></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Slider\" id=\"20\" Value=\"88.769360831018" +
				"7\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id" +
				"=\"22\" StartPoint=\"329.6875;607.8125\" StartWidth=\"25\" EndPoint=\"559.182924631" +
				"463;734.85461006384583\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo." +
				"Framework.Drawing.SolidFill\" id=\"23\" Color=\"Lime\" /><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"r" +
				"(0px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBinding\" id=\"26\" Expression=\"r(ScaleLabels1.Distance)\" Proper" +
				"tyName=\"EndPoint\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawin" +
				"g.SimpleStroke\" id=\"27\" Width=\"1\" /><NeedlePoints type=\"GarteTo.Instrum" +
				"entation.Model.NeedlePointCollection\" id=\"28\" /></Item></Elements><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
				"9\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"30\" /></Item></Elements><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Ite" +
				"m></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCol" +
				"lection\" id=\"32\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"33\" /><Styles type=\"GarteTo.Instrumentati" +
				"on.Styles.StyleCollection\" id=\"34\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(211, 389);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(214, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 389);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.Font = new System.Drawing.Font(
			    "Arial", 
				10F);
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(217, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(164, 389);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(384, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 408);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(387, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(297, 408);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixe" +
				"l\" Size=\"909.375;1215.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"" +
				"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.Joint\" id=\"3\" Center=\"236.2204724409448" +
				"9;708.66141732283472\" Radius=\"114.98523622047247\" TotalAngle=\"220.26\" Name" +
				"=\"Joint1\" StartAngle=\"158.07\"><Elements type=\"GarteTo.Instrumentation." +
				"Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Scale\" id=\"5\" Maximum=\"220\" Name=\"Scale1\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.In" +
				"strumentation.Model.Slider\" id=\"7\" Value=\"131.54808049485209\" BreakEventsBub" +
				"bling=\"true\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Mod" +
				"el.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model" +
				".Needle\" id=\"9\" StartPoint=\"236.22047244094489;708.66141732283472\" StartWidt" +
				"h=\"100\" Style=\"P\" EndPoint=\"337.71151565001304;426.35029790254856\" EndWidth=" +
				"\"40\" Name=\"Needle1\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBinding\" id=\"11\" Expression=\"r(0)\" PropertyName=\"StartPoin" +
				"t\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12" +
				"\" Expression=\"r(300)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints t" +
				"ype=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"13\" /></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"14\" Center=\"2" +
				"36.22047244094489;708.66141732283472\" Radius=\"74.7454725448895\" Style=\"S1\" Na" +
				"me=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBinding\" id=\"16\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressi" +
				"ons></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"17\" Cen" +
				"ter=\"236.22047244094489;708.66141732283472\" Radius=\"50.79573962338273\" Style=" +
				"\"S2\" Name=\"Circle2\"><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"18\"><Item type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"Center\" /></" +
				"Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"2" +
				"0\" Center=\"337.71151565001304;426.35029790254856\" Radius=\"121.89485265653826" +
				"\" TotalAngle=\"354.25\" Name=\"Joint2\" StartAngle=\"109.77\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"21\"><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Scale\" id=\"22\" Maximum=\"360\" Name=\"Scale2\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Slider\" id=\"24\" Value=\"212.172358" +
				"38301568\" BreakEventsBubbling=\"true\" Name=\"Slider2\"><Elements type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ElementCollection\" id=\"25\"><Item type=\"GarteTo" +
				".Instrumentation.Model.Needle\" id=\"26\" StartPoint=\"337.71151565001304;426.35029" +
				"790254856\" StartWidth=\"70\" Style=\"P\" EndPoint=\"487.62632582429967;293.9661988" +
				"1807544\" EndWidth=\"30\" Name=\"Needle1_1\"><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"27\"><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(0)\" Property" +
				"Name=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"inding\" id=\"29\" Expression=\"r(200)\" PropertyName=\"EndPoint\" /></Expressions>" +
				"<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection" +
				"\" id=\"30\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
				"\"31\" Center=\"337.71151565001304;426.35029790254856\" Radius=\"52.885702899665887" +
				"\" Style=\"S1\" Name=\"Circle1_2\"><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"32\"><Item type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBinding\" id=\"33\" Expression=\"r(0)\" PropertyName=\"Cen" +
				"ter\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circ" +
				"le\" id=\"34\" Center=\"337.71151565001304;426.35029790254856\" Radius=\"34.44017593" +
				"1412078\" Style=\"S2\" Name=\"Circle2_2\"><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"35\"><Item type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"r(0)\" PropertyName" +
				"=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Joint\" id=\"37\" Center=\"487.62632582429967;293.96619881807544\" Radius=\"111.8602" +
				"3622047247\" TotalAngle=\"360\" Name=\"Joint3\" StartAngle=\"138.55\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"38\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Scale\" id=\"39\" Maximum=\"360\" Name=\"Scale" +
				"3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"40\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"41\" Value=\"" +
				"242.55220158367612\" BreakEventsBubbling=\"true\" Name=\"Slider4\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"42\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Needle\" id=\"43\" StartPoint=\"487.6263258" +
				"2429967;293.96619881807544\" StartWidth=\"60\" Style=\"P\" EndPoint=\"627.5672810" +
				"1947886;347.97109729090721\" ShowMode=\"ShowLeft\" EndWidth=\"0\" Name=\"Needle2_3" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"44\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ng\" id=\"45\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBinding\" id=\"46\" Expression=\"r(150)\" " +
				"PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instr" +
				"umentation.Model.NeedlePointCollection\" id=\"47\" /></Item></Elements><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4" +
				"8\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"49\" Val" +
				"ue=\"208.45144641281814\" BreakEventsBubbling=\"true\" Name=\"Slider3\"><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"50\"><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Needle\" id=\"51\" StartPoint=\"487.6263258" +
				"2429967;293.96619881807544\" StartWidth=\"60\" Style=\"P\" EndPoint=\"633.7826873" +
				"1764854;260.227230324277\" ShowMode=\"ShowRigth\" EndWidth=\"0\" Name=\"Needle1_3\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"52\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"\" id=\"53\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBinding\" id=\"54\" Expression=\"r(150)\" Prop" +
				"ertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumen" +
				"tation.Model.NeedlePointCollection\" id=\"55\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.Circle\" id=\"56\" Center=\"487.62632582429967;293.96619881" +
				"807544\" Radius=\"34.135702899665944\" Style=\"S1\" Name=\"Circle1_2\"><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"58\" Expre" +
				"ssion=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\"" +
				" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"60\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\"><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"62\" Expression=\"r(20" +
				"0)\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBinding\" id=\"63\" Expression=\"a()\" PropertyName=\"StartAngle\" /></Express" +
				"ions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"64\" /></Item></Elements><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"66\"><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"67\" Expression=\"r(300)\" PropertyName=\"Center\" /><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"68\" Expression=\"a()" +
				"\" PropertyName=\"StartAngle\" /></Expressions></Item></Elements><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"69\" /></" +
				"Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"70\" /></Item></Elements><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /></Item><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"72\" Center=\"237.5" +
				";793.75\" Size=\"259.37500000000023;18.749999999999886\" Style=\"P\" " +
				"Name=\"Rectangle1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBindingCollection\" id=\"73\" /></Item></Elements><Parameters type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ParameterCollection\" id=\"74\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" /><Styles " +
				"type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"76\"><Item type=" +
				"\"GarteTo.Instrumentation.Styles.Style\" id=\"77\" Name=\"S1\"><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"79" +
				"\" EndColor=\"Bisque\" StartColor=\"SaddleBrown\" Angle=\"225\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Styles.Style\" id=\"80\" Name=\"S2\"><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft San" +
				"s Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"82\" S" +
				"tartColor=\"Orange\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Styles.Style\" id=\"83\" Name=\"P\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"84\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"85\" Color=\"Gray\" /></Item></Styles>" +
				"</root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(291, 389);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // SliderControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SliderControl";
            this.Size = new System.Drawing.Size(684, 408);
            this.Load += new System.EventHandler(this.SliderControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void SliderControl_Load(object sender, System.EventArgs e)
        {
            // "Slider1" must match an element name in indicatorWidget1's InstrumentationStream.
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Slider1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // Hides exactly these six properties; the string comparison is case-sensitive, so
            // "Value" or "name" still shows.
            e.Include = !(e.PropertyDescriptor.Name == "Name" ||
				e.PropertyDescriptor.Name == "Visible" ||
				e.PropertyDescriptor.Name == "Style" ||
				e.PropertyDescriptor.Name == "BreakEventsBubbling" ||
				e.PropertyDescriptor.Name == "RecalculateAll" ||
				e.PropertyDescriptor.Name == "Active");
        }

    }
}
