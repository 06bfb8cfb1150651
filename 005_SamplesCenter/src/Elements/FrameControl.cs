/*
 * A Windows Forms control that puts a property grid beside two instrument widgets. When the
 * control loads, the grid is pointed at the element named "Frame1" in the left widget's
 * instrument, so the grid edits that frame directly. The grid's filter event hides some properties
 * from the list. The right widget shows its own fixed sample and is not connected to the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// User control for working with Frame instrumentation element
	/// </summary>
	public class FrameControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Creates the "Frame Control" object
		/// </summary>
		public FrameControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clears resources
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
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
            this.groupBox1.Size = new System.Drawing.Size(344, 344);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.In" +
                "strumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"" +
                "559.375;1015.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Frame\" id=\"3\" InnerColor=\"Transparent\" Center=\"250;250\" Bev" +
                "elStyle=\"FrameRaised\" Size=\"350;350\" Name=\"Frame1\"><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Fill type=\"Per" +
                "petuumSoft.Framework.Drawing.SolidFill\" id=\"5\" Color=\"128, 0, 192, 192\" /><Stro" +
                "ke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"6\" Width=\"1\" /></Item" +
                "></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollec" +
                "tion\" id=\"7\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"8\" /><Styles type=\"GarteTo.Instrumentation.Styles.S" +
                "tyleCollection\" id=\"9\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(179, 325);
            this.indicatorWidget1.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(182, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 325);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(185, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(156, 325);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = SystemColors.Window;
            this.propertyGrid1.ViewForeColor = SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(344, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 344);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(347, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 344);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.In" +
                "strumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measure" +
                "Unit=\"Pixel\" Size=\"934.375;1015.625\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=" +
                "\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
                "id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Frame\" id=\"3\" InnerColor" +
                "=\"Transparent\" Center=\"464.0625;181.25\" BevelStyle=\"DoubleRaised\" Size=\"909.37" +
                "5;293.75\" Name=\"Frame1\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"4\" /><Stroke type=\"GarteTo.Framework.Drawi" +
                "ng.SimpleStroke\" id=\"5\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Guide\" id=\"6\" StartPoint=\"68.75;159.375\" EndPoint=\"868.75;159.375\" Nam" +
                "e=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Name=\"Sca" +
                "le1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
                "9\"><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"10\" Smooth" +
                "=\"false\" Style=\"LabelsStyle\" Distance=\"-96.3353316969164\" Name=\"NumericLabels1" +
                "\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.F" +
                "ramework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=" +
                "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Siz" +
                "e=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"13\" /><Colorizer type=\"Perpetu" +
                "umSoft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"14\" Color=\"172, 1" +
                "72, 172\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"15\" " +
                "Length=\"25\" Smooth=\"false\" Style=\"Default\" Distance=\"-12.424216226278105\" SubLe" +
                "ngth=\"6.25\" Name=\"Ticks1\" SubTicksPosition=\"Center\"><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.Ticks\" id=\"17\" Length=\"50\" Smooth=\"false" +
                "\" Style=\"Default\" Distance=\"-71.7992162262781\" SubLength=\"12.5\" Name=\"Ticks2\" Su" +
                "bTicksPosition=\"Center\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"18\" /><Colorizer type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"19\" Color=\"214, 214, 2" +
                "14\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"20\" Nam" +
                "e=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"22\" Start" +
                "Point=\"68.75;159.375\" StartWidth=\"12.5\" Active=\"false\" Style=\"ActiveStyle\" EndPoi" +
                "nt=\"621.875;159.375\" Smooth=\"false\" EndWidth=\"12.5\" Name=\"ActiveZone\"><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expr" +
                "ession=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"25\" Expression=\"Slider2.GetPosition(0)\" PropertyN" +
                "ame=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.M" +
                "odel.NeedlePointCollection\" id=\"26\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Needle\" id=\"27\" StartPoint=\"68.75;259.90625\" Style=\"SliderStyle1\" EndPo" +
                "int=\"68.75;168.53125\" Smooth=\"false\" EndWidth=\"0\" Name=\"Needle2\"><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\"><Ite" +
                "m type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression" +
                "=\"r(32.17px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBinding\" id=\"30\" Expression=\"r(2.93px)\" PropertyName=\"EndPoi" +
                "nt\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"31\"" +
                " Expression=\"if(Hot, &quot;SliderStyle1Hot&quot;, &quot;SliderStyle1&quot;)\" Prope" +
                "rtyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation." +
                "Model.NeedlePointCollection\" id=\"32\"><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.NeedlePoint\" id=\"33\" Width=\"50\" Portion=\"0.8\" /></NeedlePoints></Item><Item" +
                " type=\"GarteTo.Instrumentation.Model.Needle\" id=\"34\" StartPoint=\"68.75;249" +
                ".71875\" StartWidth=\"25\" Style=\"Led\" EndPoint=\"68.75;198.34375\" Smooth=\"false\" E" +
                "ndWidth=\"25\" Name=\"Needle3\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"35\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBinding\" id=\"36\" Expression=\"r(28.91px)\" PropertyName=\"StartPoi" +
                "nt\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"37\" " +
                "Expression=\"r(12.47px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"38\" Expression=\"if (Pressed, &quot;LedPres" +
                "sed&quot;, &quot;Led&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints typ" +
                "e=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"39\" /></Item><It" +
                "em type=\"GarteTo.Instrumentation.Model.Label\" id=\"40\" Size=\"221.47020414209" +
                "806;66.535668187776082\" Center=\"345.3125;112.5\" Smooth=\"false\" Style=\"CurrentValu" +
                "eStyle\" Text=\"b - a=69.14\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Dr" +
                "awing.FontDescriptor\" id=\"41\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"42\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"43\" E" +
                "xpression=\"&quot;b - a=&quot; &amp; format(Slider2.Value - Slider1.Value, &quot;###" +
                "0.##&quot;)\" PropertyName=\"Text\" /><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBinding\" id=\"44\" Expression=\"(Slider1.GetPosition(-15px)+Slider2.GetP" +
                "osition(-15px))/2\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"Perpet" +
                "uumSoft.Instrumentation.Model.Label\" id=\"45\" Size=\"215.22020414209806;54.03566818" +
                "7776082\" Center=\"68.750000000000014;295\" Smooth=\"false\" Style=\"CurrentValueStyle" +
                "\" Text=\"a=0\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
                "iptor\" id=\"46\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\"><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"48\" Expression=\"&qu" +
                "ot;a=&quot; &amp; format(Value, &quot;###0.##&quot;)\" PropertyName=\"Text\" /><Item" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"49\" Expression=" +
                "\"r(43.4px)\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /><" +
                "/Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"51\" Value=\"69.14" +
                "0625\" Name=\"Slider2\" RecalculateAll=\"true\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"52\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Needle\" id=\"53\" StartPoint=\"621.875;259.46875\" Style=\"SliderStyle1\" EndPoi" +
                "nt=\"621.875;173.5\" Smooth=\"false\" EndWidth=\"0\" Name=\"Needle5\"><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\"><Item " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"55\" Expression=\"r" +
                "(32.03px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBinding\" id=\"56\" Expression=\"r(4.52px)\" PropertyName=\"EndPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"57\" Express" +
                "ion=\"if(Hot, &quot;SliderStyle1Hot&quot;, &quot;SliderStyle1&quot;)\" PropertyName=\"" +
                "Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Need" +
                "lePointCollection\" id=\"58\"><Item type=\"GarteTo.Instrumentation.Model.Needle" +
                "Point\" id=\"59\" Width=\"50\" Portion=\"0.8\" /></NeedlePoints></Item><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Needle\" id=\"60\" StartPoint=\"621.875;246.90625\" Sta" +
                "rtWidth=\"25\" Style=\"Led\" EndPoint=\"621.875;199.90625\" Smooth=\"false\" EndWidth=\"2" +
                "5\" Name=\"Needle6\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"61\"><Item type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBinding\" id=\"62\" Expression=\"r(28.01px)\" PropertyName=\"StartPoint\" /><Item " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"63\" Expression=\"" +
                "r(12.97px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBinding\" id=\"64\" Expression=\"if (Pressed, &quot;LedPressed&quot;, &q" +
                "uot;Led&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"PerpetuumS" +
                "oft.Instrumentation.Model.NeedlePointCollection\" id=\"65\" /></Item><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Label\" id=\"66\" Size=\"215.22020414209806;54.0356681" +
                "87776082\" Center=\"621.875;295\" Smooth=\"false\" Style=\"CurrentValueStyle\" Text=\"b=6" +
                "9.14\" Name=\"Label3\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
                "d=\"67\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"68\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"69\" Expression=\"&quot;b=&quot;" +
                " &amp; format(Value, &quot;###0.##&quot;)\" PropertyName=\"Text\" /><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"70\" Expression=\"r(43.4px)\" Pro" +
                "pertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /></Item></Elements" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"72\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"73\" /></Item></Elements><Parameters type=\"Per" +
                "petuumSoft.Instrumentation.Model.ParameterCollection\" id=\"74\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" /><Sty" +
                "les type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"76\"><Item type" +
                "=\"GarteTo.Instrumentation.Styles.Style\" id=\"77\" Name=\"Default\"><Stroke ty" +
                "pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"78\" Width=\"1\" /><Font type" +
                "=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"79\" FamilyName=\"Microsoft " +
                "Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"80\" /></" +
                "Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"81\" Name=\"Needle" +
                "Style\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" Family" +
                "Name=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFil" +
                "l\" id=\"83\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Style" +
                "s.Style\" id=\"84\" Name=\"SliderStyle\"><Font type=\"GarteTo.Framework.Drawing.F" +
                "ontDescriptor\" id=\"85\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"PerpetuumS" +
                "oft.Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"Gainsboro\" Angle=\"30\"" +
                " StartColor=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.S" +
                "tyle\" id=\"87\" Name=\"SliderStyle1\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
                "ntDescriptor\" id=\"88\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"PerpetuumSo" +
                "ft.Framework.Drawing.LinearGradientFill\" id=\"89\" EndColor=\"Gainsboro\" Angle=\"210" +
                "\" StartColor=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Styles." +
                "Style\" id=\"90\" Name=\"LabelsStyle\"><Font type=\"GarteTo.Framework.Drawing.Fon" +
                "tDescriptor\" id=\"91\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /></Item><Item ty" +
                "pe=\"GarteTo.Instrumentation.Styles.Style\" id=\"92\" Name=\"ActiveStyle\"><Font " +
                "type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"93\" FamilyName=\"Microso" +
                "ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"94\" Co" +
                "lor=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"95\"" +
                " Name=\"InactiveStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
                " id=\"96\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework." +
                "Drawing.LinearGradientFill\" id=\"97\" EndColor=\"DarkGray\" Angle=\"270\" StartColor=\"" +
                "Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"98" +
                "\" Name=\"LevelStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
                "=\"99\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Dra" +
                "wing.SolidFill\" id=\"100\" Color=\"DeepSkyBlue\" /></Item><Item type=\"GarteTo.In" +
                "strumentation.Styles.Style\" id=\"101\" Name=\"CurrentValueStyle\"><Font type=\"Perpetu" +
                "umSoft.Framework.Drawing.FontDescriptor\" id=\"102\" FamilyName=\"Microsoft Sans Serif" +
                "\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"103\" Color=\"RoyalB" +
                "lue\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"104\" Name" +
                "=\"SliderStyle1Hot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
                "\"105\" Width=\"1\" Color=\"CornflowerBlue\" /><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"106\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetu" +
                "umSoft.Framework.Drawing.LinearGradientFill\" id=\"107\" EndColor=\"Gainsboro\" Angle=\"2" +
                "10\" StartColor=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Styles" +
                ".Style\" id=\"108\" Name=\"NeedleStylePressed\"><Font type=\"GarteTo.Framework.Dra" +
                "wing.FontDescriptor\" id=\"109\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpe" +
                "tuumSoft.Framework.Drawing.SolidFill\" id=\"110\" Color=\"Red\" /></Item><Item type=\"Per" +
                "petuumSoft.Instrumentation.Styles.Style\" id=\"111\" Name=\"Led\"><Font type=\"PerpetuumS" +
                "oft.Framework.Drawing.FontDescriptor\" id=\"112\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"113\" Color=\"DarkGreen\"" +
                " /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"114\" Name=\"L" +
                "edPressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"115\" Fam" +
                "ilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFi" +
                "ll\" id=\"116\" Color=\"Lime\" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(299, 325);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // FrameControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrameControl";
            this.Size = new System.Drawing.Size(652, 344);
            this.Load += new System.EventHandler(this.FrameControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }


		#endregion

		private void FrameControl_Load(object sender, System.EventArgs e)
		{
			// This runs on Load, after InitializeComponent has given indicatorWidget1 its
			// instrumentation stream. That stream is what defines the "Frame1" element being
			// looked up here.
			propertyGrid1.SelectedObject = 
				indicatorWidget1.Instrument.GetByName("Frame1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
			// A property is included only when its name matches none of the six listed. To hide
			// another property, add its name here.
			e.Include = e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" && 
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
