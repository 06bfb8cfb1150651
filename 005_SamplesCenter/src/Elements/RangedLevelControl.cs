/*
 * Shows an editable instrument next to a finished sample. The left group box holds an indicator
 * widget built from an embedded instrument stream, plus a property grid. The right group box holds
 * a second widget with its own stream. On load, the grid is pointed at the element named
 * RangedLevel1 in the left widget, and a filter hides several general properties.
 */
namespace SamplesCenter.Elements
{
	using System;
	using System.Windows.Forms;
	using SamplesCenter.Common;
	using GarteTo.Instrumentation.Model;
	
	public class RangedLevelControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;
		
		public RangedLevelControl()
		{
			InitializeComponent();
		}
		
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
            this.groupBox1.Size = new System.Drawing.Size(388, 424);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixe" +
                "l\" Size=\"671.875;1265.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Joint\" id=\"3\" Center=\"350;400\" Radius=\"250\" N" +
                "ame=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Na" +
                "me=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
                "ion\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"7\"" +
                " Distance=\"250\" StartWidth=\"9.375\" Name=\"RangedLevel1\" EndWidth=\"46.875\"><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" " +
                "Width=\"1\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSect" +
                "ionCollection\" id=\"10\" /></Item></Elements><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"12\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentati" +
                "on.Model.ParameterCollection\" id=\"13\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"14\" /><Styles type=\"Perpetuum" +
                "Soft.Instrumentation.Styles.StyleCollection\" id=\"15\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(215, 405);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(218, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 405);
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
            this.propertyGrid1.Location = new System.Drawing.Point(221, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(164, 405);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(388, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 424);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(391, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(253, 424);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixe" +
                "l\" Size=\"771.875;1265.625\" GridStep=\"12.5\" Name=\"Instrument\" ShowGrid=\"false" +
                "\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
                "2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"337.5" +
                ";325\" Radius=\"237.5\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentati" +
                "on.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.Circle\" id=\"5\" Center=\"337.5;325\" Radius=\"312.5\" Name=\"Circle3\"><Fill t" +
                "ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6\" Color=\"DimGray\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
                "=\"8\" Expression=\"Joint1.Center\" PropertyName=\"Center\" /></Expressions><Stroke " +
                "type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item" +
                "><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"10\" Center=\"337.5" +
                ";325\" Radius=\"256.47855660853986\" Name=\"Circle1\"><Fill type=\"GarteTo.Fr" +
                "amework.Drawing.SolidFill\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\"><Item type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expression=\"J" +
                "oint1.Center\" PropertyName=\"Center\" /></Expressions><Stroke type=\"GarteTo" +
                ".Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" /></Item><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.Scale\" id=\"15\" Maximum=\"200\" Name=\"Scale1\"><El" +
                "ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"16\"><I" +
                "tem type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"17\" MinLimit=\"12" +
                "0\" Distance=\"176.77669529663689\" Name=\"RangedLevel1\"><Fill type=\"GarteTo" +
                ".Framework.Drawing.SolidFill\" id=\"18\" Color=\"Red\" /><Expressions type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Colors ty" +
                "pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"20" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"21\" " +
                "MinLimit=\"0\" Distance=\"275\" Name=\"RangedLevel2\" MaxLimit=\"120\"><Fill type=\"Per" +
                "petuumSoft.Framework.Drawing.SolidFill\" id=\"22\" /><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Colors type=" +
                "\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"24\" />" +
                "</Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"25\" Dis" +
                "tance=\"225\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0" +
                "\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"26\" UseCultureSet" +
                "tings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dra" +
                "wing.FontDescriptor\" id=\"27\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Exp" +
                "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"28\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.Sectio" +
                "nsColorizer\" id=\"29\"><ColorSections type=\"GarteTo.Instrumentation.Model.D" +
                "rawing.ColorSectionCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.Drawing.ColorSection\" id=\"31\" Portion=\"0.68028846153846156\" Color=\"White" +
                "\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"32" +
                "\" Portion=\"1\" Color=\"255, 85, 85\" /></ColorSections></Colorizer></Item><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.Slider\" id=\"33\" Value=\"20.395207292844" +
                "244\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
                "tCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"35" +
                "\" StartPoint=\"337.5;325\" EndPoint=\"152.4890495703502;429.27889933307529\" Name=\"" +
                "Line1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"36\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "ding\" id=\"37\" Expression=\"r(0px)\" PropertyName=\"StartPoint\" /><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expression=\"r(67.96px" +
                ")\" PropertyName=\"EndPoint\" /></Expressions><Stroke type=\"GarteTo.Framework" +
                ".Drawing.SimpleStroke\" id=\"39\" Width=\"7\" Color=\"Lime\" /></Item><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Specialized.Odometer\" id=\"40\" Center=\"337.5;462" +
                ".5\" Value=\"203.95207292844245\" Size=\"125;50\" Name=\"Odometer1\"><FirstDigitForeFi" +
                "ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"41\" /><Font type=\"Perpe" +
                "tuumSoft.Framework.Drawing.FontDescriptor\" id=\"42\" FamilyName=\"Arial\" /><ForeFi" +
                "ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"43\" Color=\"Black\" /><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"44\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
                "=\"45\" Expression=\"Value * 10\" PropertyName=\"Value\" /></Expressions><FirstDigitBa" +
                "ckFill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"46\" Angle=\"" +
                "90\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"4" +
                "7\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"48\" Portion=\""
                +
                "0\" Color=\"DarkRed\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" " +
                "id=\"49\" Portion=\"0.5\" Color=\"Red\" /><Item type=\"GarteTo.Framework.Drawing" +
                ".GradientColor\" id=\"50\" Portion=\"1\" Color=\"DarkRed\" /></Colors></FirstDigitBackF" +
                "ill><BackFill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"51\" " +
                "Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection" +
                "\" id=\"52\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"53\" Po" +
                "rtion=\"0\" Color=\"DarkGreen\" /><Item type=\"GarteTo.Framework.Drawing.Gradie" +
                "ntColor\" id=\"54\" Portion=\"0.5\" Color=\"Lime\" /><Item type=\"GarteTo.Framewo" +
                "rk.Drawing.GradientColor\" id=\"55\" Portion=\"1\" Color=\"DarkGreen\" /></Colors></Ba" +
                "ckFill></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"56\" /></Item></Elements><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"58\" Center=\"337.5" +
                ";325\" Radius=\"35.355339059327378\" Name=\"Circle2\"><Fill type=\"GarteTo.Fram" +
                "ework.Drawing.SolidFill\" id=\"59\" Color=\"Black\" /><Expressions type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\"><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"61\" Expression=\"Joint1.Ce" +
                "nter\" PropertyName=\"Center\" /></Expressions><Stroke type=\"GarteTo.Framework" +
                ".Drawing.SimpleStroke\" id=\"62\" Width=\"1\" Color=\"Lime\" /></Item></Elements><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
                "id=\"63\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"64\" " +
                "Center=\"325;862.5\" Radius=\"200.39024427351745\" Name=\"Joint2\"><Elements type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"65\"><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Scale\" id=\"66\" Name=\"Scale2\"><Elements type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"67\"><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.Slider\" id=\"68\" Value=\"93.575628021823519\" Name" +
                "=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
                "n\" id=\"69\"><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"70\"" +
                " EndColor=\"DarkSeaGreen\" AlignmentMode=\"Center\" Divisions=\"10\" Distance=\"156." +
                "25\" StartWidth=\"15.625\" Name=\"RangedLevel3\" StartColor=\"RosyBrown\" EndWidth=" +
                "\"46.875\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"71\" /><Colors type=\"GarteTo.Instrumentation.Model.Dra" +
                "wing.ColorSectionCollection\" id=\"72\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Drawing.ColorSection\" id=\"73\" Portion=\"0.3\" Color=\"RosyBrown\" /><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"74\" Portion=" +
                "\"0.35\" Color=\"Khaki\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.C" +
                "olorSection\" id=\"75\" Portion=\"0.65\" Color=\"Khaki\" /><Item type=\"GarteTo." +
                "Instrumentation.Model.Drawing.ColorSection\" id=\"76\" Portion=\"0.7\" Color=\"DarkSe" +
                "aGreen\" /></Colors><DivisionsStroke type=\"GarteTo.Framework.Drawing.Simple" +
                "Stroke\" id=\"77\" Width=\"5\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.RangedLevel\" id=\"78\" EndColor=\"Chartreuse\" AlignmentMode=\"Center\" Value=\"9" +
                "3.5756280218235\" Divisions=\"10\" Distance=\"156.25\" StartWidth=\"15.625\" Name=\"Ra" +
                "ngedLevel4\" StartColor=\"Red\" EndWidth=\"46.875\"><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"79\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"80\" Expression=\"Value\" Prop" +
                "ertyName=\"Value\" /></Expressions><Colors type=\"GarteTo.Instrumentation.Mod" +
                "el.Drawing.ColorSectionCollection\" id=\"81\"><Item type=\"GarteTo.Instrument" +
                "ation.Model.Drawing.ColorSection\" id=\"82\" Portion=\"0.3\" Color=\"Red\" /><Item type" +
                "=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"83\" Portion=\"0.3" +
                "5\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.Color" +
                "Section\" id=\"84\" Portion=\"0.65\" Color=\"Yellow\" /><Item type=\"GarteTo.Inst" +
                "rumentation.Model.Drawing.ColorSection\" id=\"85\" Portion=\"0.7\" Color=\"Chartreuse" +
                "\" /></Colors><DivisionsStroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
                "\" id=\"86\" Width=\"5\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Lab" +
                "el\" id=\"87\" Size=\"175;100\" Active=\"false\" Center=\"325;975\" Text=\"94%\" Name=\"La" +
                "bel1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"88\" Family" +
                "Name=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFil" +
                "l\" id=\"89\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"90\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBinding\" id=\"91\" Expression=\"format(Value, &quot;0&quot;) &amp; &q" +
                "uot;%&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"92\" /><" +
                "/Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"93\" /></Item></Elements><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"94\" /></Item><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.Guide\" id=\"95\" StartPoint=\"50;1162.5\" EndPoint=\"6" +
                "37.5;1162.5\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
                "lementCollection\" id=\"96\"><Item type=\"GarteTo.Instrumentation.Model.Scale\"" +
                " id=\"97\" Name=\"Scale3\"><Elements type=\"GarteTo.Instrumentation.Model.Elem" +
                "entCollection\" id=\"98\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id" +
                "=\"99\" Value=\"19.148936170212767\" Name=\"Slider3\"><Elements type=\"GarteTo.I" +
                "nstrumentation.Model.ElementCollection\" id=\"100\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.RangedLevel\" id=\"101\" EndColor=\"DarkSeaGreen\" AlignmentMode=\"Ne" +
                "ar\" Divisions=\"10\" Distance=\"-37.5\" StartWidth=\"15.625\" Name=\"RangedLevel5\" St" +
                "artColor=\"RosyBrown\" EndWidth=\"46.875\"><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"102\" /><Colors type=\"PerpetuumS" +
                "oft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"103\"><Item type=\"" +
                "GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"104\" Portion=\"0.3" +
                "\" Color=\"RosyBrown\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.Col" +
                "orSection\" id=\"105\" Portion=\"0.35\" Color=\"Khaki\" /><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Drawing.ColorSection\" id=\"106\" Portion=\"0.65\" Color=\"Khaki" +
                "\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"107" +
                "\" Portion=\"0.7\" Color=\"DarkSeaGreen\" /></Colors><DivisionsStroke type=\"Perpetuu" +
                "mSoft.Framework.Drawing.SimpleStroke\" id=\"108\" Width=\"5\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"109\" EndColor=\"Chartreuse" +
                "\" AlignmentMode=\"Near\" Value=\"19.1489361702128\" Divisions=\"10\" Distance=\"-37." +
                "5\" StartWidth=\"15.625\" Name=\"RangedLevel6\" StartColor=\"Red\" EndWidth=\"46.875\"><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"110\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
                "d=\"111\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions><Colors type=" +
                "\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"112\"><I" +
                "tem type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"113\" Port" +
                "ion=\"0.3\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing." +
                "ColorSection\" id=\"114\" Portion=\"0.35\" Color=\"Yellow\" /><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Drawing.ColorSection\" id=\"115\" Portion=\"0.65\" Color=\"Y" +
                "ellow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id" +
                "=\"116\" Portion=\"0.7\" Color=\"Chartreuse\" /></Colors><DivisionsStroke type=\"Perp" +
                "etuumSoft.Framework.Drawing.SimpleStroke\" id=\"117\" Width=\"5\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.Label\" id=\"118\" Size=\"175;100\" Active=\"fal" +
                "se\" Center=\"325;1225\" Text=\"19%\" Name=\"Label2\"><Font type=\"GarteTo.Framewo" +
                "rk.Drawing.FontDescriptor\" id=\"119\" FamilyName=\"Microsoft Sans Serif\" /><Fill typ" +
                "e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"120\" Color=\"Black\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"121\"" +
                "><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"122\" Expre" +
                "ssion=\"format(Slider3.Value, &quot;0&quot;) &amp; &quot;%&quot;\" PropertyName=\"Text\""
                +
                " /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"123\" /></Item></Elements><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"124\" />" +
                "</Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"125\" /></Item></Elements><Parameters type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ParameterCollection\" id=\"126\" /><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"127\" /><Styl" +
                "es type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"128\" /></root" +
                ">";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(247, 405);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // RangedLevelControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "RangedLevelControl";
            this.Size = new System.Drawing.Size(644, 424);
            this.Load += new System.EventHandler(this.RangedLevelControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		
		private void RangedLevelControl_Load(object sender, System.EventArgs e)
		{
			// This runs on Load, after InitializeComponent has given the widget its stream, so the
			// named element can be looked up.
			this.propertyGrid1.SelectedObject = 
				indicatorWidget1.Instrument.GetByName("RangedLevel1");
		}

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // A property is shown only when its name matches none of the six listed here, so every
            // other property stays visible.
            e.Include =
                e.PropertyDescriptor.Name != "Name" &&
                e.PropertyDescriptor.Name != "Visible" &&
                e.PropertyDescriptor.Name != "Style" &&
                e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                e.PropertyDescriptor.Name != "RecalculateAll" &&
                e.PropertyDescriptor.Name != "Active";
        }
	}
}
