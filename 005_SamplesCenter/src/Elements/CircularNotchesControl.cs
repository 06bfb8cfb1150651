/*
 * A user control for a circular-notches sample. The left group box holds an indicator widget built
 * from a serialized instrument, next to a property grid. The right group box shows a second widget
 * bound to a slider. On load, the grid is pointed at the element named "CircularNotches1" in the
 * left widget's instrument, so edits made in the grid change that element. The grid's filter event
 * hides a fixed set of properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{	
	/// <summary>
	/// Circular notches sample
	/// </summary>
	public class CircularNotchesControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Stays null unless components are added to it, which is why Dispose checks it before
		/// disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region constructor and destructor
		
		public CircularNotchesControl()
		{		
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		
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
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(496, 716);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pi" +
				"xel\" Size=\"859.375;2178.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Circle\" id=\"3\" Center=\"350;400\" Radius=\"250\" Name" +
				"=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color" +
				"=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"5\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"6\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
				"CircularNotches\" id=\"7\" LightColor=\"ControlLightLight\" Center=\"350;400\" DarkCo" +
				"lor=\"ControlDark\" Count=\"10\" Radius=\"223.60679774997897\" Length=\"30\" Name=\"Cir" +
				"cularNotches1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"8\" /></Item></Elements><Parameters type=\"GarteTo.Ins" +
				"trumentation.Model.ParameterCollection\" id=\"9\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /><Styles type=\"Pe" +
				"rpetuumSoft.Instrumentation.Styles.StyleCollection\" id=\"11\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(275, 697);
			this.indicatorWidget1.TabIndex = 5;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(278, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 697);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(281, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 697);
			this.propertyGrid1.TabIndex = 3;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;

			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(496, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 716);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.Location = new System.Drawing.Point(499, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(361, 716);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"fa" +
				"lse\" MeasureUnit=\"Pixel\" Size=\"1109.375;2178.125\" GridStep=\"50\" Name=\"Instrume" +
				"nt\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3" +
				"\" Center=\"554.6875;1089.0625\" Radius=\"554.6875\" Dock=\"Center\" Name=\"Joint1\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Sc" +
				"ale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"4.10" +
				"62563521551532\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Circ" +
				"le\" id=\"9\" Center=\"554.6875;1089.0625\" Radius=\"262.5\" Style=\"ExCircle\" Name=\"C" +
				"ircle1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"if(Hot, &" +
				"quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressi" +
				"ons></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"13\" Center" +
				"=\"554.6875;1089.0625\" Radius=\"250\" Style=\"InCircle\" Name=\"Circle2\"><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\"" +
				"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expr" +
				"ession=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Needle\" id=\"16\" Visible=\"false\" StartPoint=\"322.93" +
				"056330556055;1253.5351647508928\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"337.9" +
				"1550709007015;1242.9006885167246\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression" +
				"=\"r(90.94px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBinding\" id=\"19\" Expression=\"r(85.06px)\" PropertyName=\"EndPo" +
				"int\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20" +
				"\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Property" +
				"Name=\"Style\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
				" id=\"21\" Expression=\"Pressed\" PropertyName=\"Visible\" /></Expressions><NeedlePoin" +
				"ts type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"23\" Center=\"554" +
				".6875;1089.0625\" Radius=\"151.07988653366408\" Style=\"ExCircle\" Name=\"Circle7\"><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"24\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" " +
				"Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"26\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, " +
				"&quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Circle\" id=\"27\" Center=\"554.6875;1089.0625\" Rad" +
				"ius=\"140.625\" Style=\"InCircle\" Name=\"Circle8\"><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"28\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"Center\" Propert" +
				"yName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.CircularNotches\" id=\"30\" LightColor=\"ControlLightLight\" Center=\"554.6875;108" +
				"9.0625\" DarkColor=\"ControlDark\" Count=\"9\" Radius=\"126.89707276672937\" Length=\"3" +
				"1.25\" Angle=\"344.64\" Name=\"CircularNotches1\"><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expression=\"Center\" Property" +
				"Name=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"\" id=\"33\" Expression=\"a() + 20\" PropertyName=\"Angle\" /></Expressions></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Needle\" id=\"34\" StartPoint=\"490.44082" +
				"775382867;1134.6569125617991\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"444.186281" +
				"88837806;1167.4827193050221\" EndWidth=\"0\" Name=\"Needle2\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"r(25" +
				".21px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBinding\" id=\"37\" Expression=\"r(43.36px)\" PropertyName=\"EndPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expres" +
				"sion=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Sty" +
				"le\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Needle" +
				"PointCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Circle\" id=\"40\" Center=\"554.6875;1089.0625\" Radius=\"75.485920066885967\" Style=" +
				"\"InCircle\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"41\"><Item type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBinding\" id=\"42\" Expression=\"Center\" PropertyName=\"Center\" /></" +
				"Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.RingSector\" id=" +
				"\"43\" Size=\"525;525\" Center=\"554.6875;1089.0625\" Style=\"Sector\" SweepAngle=\"24" +
				".64\" Name=\"RingSector1\" StartAngle=\"120\" InternalRadius=\"0.95265927243528592\"><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"44\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"45\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBinding\" id=\"46\" Expression=\"Joint1.StartAngle\" Pro" +
				"pertyName=\"StartAngle\" /><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBinding\" id=\"47\" Expression=\"if(Value &gt;0, Joint1.TotalAngle * Scale1.ValueToP" +
				"ercent(Value), 0.01)\" PropertyName=\"SweepAngle\" /></Expressions></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"48\" /></Item><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\"" +
				" id=\"49\" TextAngle=\"90\" Distance=\"193.75\" Name=\"NumericLabels1\" OddLabelsDistan" +
				"ce=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"50\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"51\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"52\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"53\" Di" +
				"stance=\"234.27284610075913\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"54\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Ticks\" id=\"55\" Distance=\"159.27284610075913\" Name=\"T" +
				"icks2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"56\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"57\" /><Colorizer type=\"GarteTo.I" +
				"nstrumentation.Model.Drawing.SectionsColorizer\" id=\"58\"><ColorSections type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"59\"><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"60\" Portion=\"1\"" +
				" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectio" +
				"n\" id=\"61\" Portion=\"0.77403846153846156\" Color=\"Yellow\" /><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Drawing.ColorSection\" id=\"62\" Portion=\"0.350961538461538" +
				"49\" Color=\"Lime\" /></ColorSections></Colorizer></Item></Elements><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /></It" +
				"em></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterColle" +
				"ction\" id=\"64\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"65\" /><Styles type=\"GarteTo.Instrumentation.Styles.St" +
				"yleCollection\" id=\"66\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=" +
				"\"67\" Name=\"ExCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
				" id=\"68\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework." +
				"Drawing.SphericalFill\" id=\"69\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimG" +
				"ray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
				" id=\"70\" Name=\"InCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"71\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewo" +
				"rk.Drawing.SphericalFill\" id=\"72\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"Di" +
				"mGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
				" id=\"73\" Name=\"Needle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"74\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework" +
				".Drawing.SolidFill\" id=\"75\" Color=\"Black\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Styles.Style\" id=\"76\" Name=\"NeedlePressed\"><Font type=\"GarteTo." +
				"Framework.Drawing.FontDescriptor\" id=\"77\" FamilyName=\"Microsoft Sans Serif\" /><Fi" +
				"ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"78\" Color=\"Lime\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"79\" Name=\"ExCircleHo" +
				"t\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"80\" Width=\"4\"" +
				" Color=\"DodgerBlue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
				" id=\"81\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework." +
				"Drawing.SphericalFill\" id=\"82\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimG" +
				"ray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
				" id=\"83\" Name=\"__Circle\"><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"84\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewo" +
				"rk.Drawing.SphericalFill\" id=\"85\" EndColor=\"DarkGray\" Delta=\"0.4\" Angle=\"225\" /" +
				"></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"86\" Name=\"Ld\"" +
				"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill" +
				"\" id=\"88\" EndColor=\"ForestGreen\" Delta=\"0.6\" Angle=\"225\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Styles.Style\" id=\"89\" Name=\"LdH\"><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"90\" FamilyName=\"Microsoft Sans Se" +
				"rif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"91\" EndColo" +
				"r=\"SpringGreen\" Delta=\"0.6\" StartColor=\"DarkOliveGreen\" Angle=\"225\" /></Item><I" +
				"tem type=\"GarteTo.Instrumentation.Styles.Style\" id=\"92\" Name=\"Sector\"><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"93\" FamilyName=\"Micros" +
				"oft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"94\" " +
				"Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"" +
				"95\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"96\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
				"=\"97\" FamilyName=\"Microsoft Sans Serif\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 50;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(355, 697);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 4.106256352155153;
			// 
			// CircularNotchesControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "CircularNotchesControl";
			this.Size = new System.Drawing.Size(860, 716);
			this.Load += new System.EventHandler(this.CircularNotchesControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void CircularNotchesControl_Load(object sender, System.EventArgs e)
		{
			// Runs on Load, after InitializeComponent has assigned the instrument stream, so the
			// named element can be looked up.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("CircularNotches1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Includes a property only when its name matches none of the six listed names; for
			// example "Count" is shown and "Visible" is hidden.
			e.Include = e.PropertyDescriptor.Name != "Name" && 
							e.PropertyDescriptor.Name != "Visible" && 
							e.PropertyDescriptor.Name != "Style" &&
							e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
							e.PropertyDescriptor.Name != "RecalculateAll" &&
							e.PropertyDescriptor.Name != "Active"; 
		}
	}
}
