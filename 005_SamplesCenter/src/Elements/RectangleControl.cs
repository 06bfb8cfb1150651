/*
 * Shows a sample panel with two instrument widgets: the left one's rectangle is edited through a
 * property grid, and the right one is an interactive demo with two sliders. A static constructor
 * registers the GetSolidFill expression function, which the demo's rectangle uses in its binding
 * GetSolidFill(Slider1.Value, Slider2.Value) to set its Fill. On load, the grid is pointed at the
 * left widget's Rectangle1, and a filter hides several properties from the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Styles;
using GarteTo.Instrumentation.UI.Windows.Forms;
using GarteTo.Instrumentation.UI;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public class RectangleControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Splitter splitter1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Splitter splitter2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// A static constructor runs once, before the first instance is constructed, so the
		/// function is registered before any widget gets its stream.
		/// </summary>
		static RectangleControl()
		{
			//add custom function to built-in expression functions
			BuiltInFunctions.RegisterFunction("GetSolidFill", new GetSolidFill());
		}

		public RectangleControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter2 = new System.Windows.Forms.Splitter();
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
			this.groupBox1.Size = new System.Drawing.Size(340, 384);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" S" +
				"ize=\"596.875;1140.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo" +
				".Instrumentation.Model.Rectangle\" id=\"3\" Center=\"300;300\" Size=\"500;500\" Name" +
				"=\"Rectangle1\"><Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id" +
				"=\"4\" Angle=\"-45\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorColl" +
				"ection\" id=\"5\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"6" +
				"\" Portion=\"0\" Color=\"Red\" /><Item type=\"GarteTo.Framework.Drawing.Gradient" +
				"Color\" id=\"7\" Portion=\"0.2\" Color=\"Orange\" /><Item type=\"GarteTo.Framewo" +
				"rk.Drawing.GradientColor\" id=\"8\" Portion=\"0.4\" Color=\"Yellow\" /><Item type=\"Per" +
				"petuumSoft.Framework.Drawing.GradientColor\" id=\"9\" Portion=\"0.6\" Color=\"Green\" /" +
				"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"10\" Portion=\"0.8" +
				"\" Color=\"Blue\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=" +
				"\"11\" Portion=\"1\" Color=\"Purple\" /></Colors></Fill><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item></Eleme" +
				"nts><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id" +
				"=\"13\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"14\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCol" +
				"lection\" id=\"15\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(191, 365);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(194, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 365);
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
			this.propertyGrid1.Location = new System.Drawing.Point(197, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(140, 365);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(340, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(248, 384);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Meas" +
				"ureUnit=\"Pixel\" Size=\"756.25;1140.625\" GridStep=\"50\" Name=\"Instrument\" ShowGri" +
				"d=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i" +
				"d=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"3\" Center=\"4" +
				"29.6875;317.1875\" Size=\"546.875;478.125\" Name=\"Rectangle3\"><Fill type=\"PerpetuumSo" +
				"ft.Framework.Drawing.ConicalFill\" id=\"4\" Angle=\"321\" Delta=\"1.1\" TotalAngle=\"360\"" +
				" CenterColor=\"128, 255, 0, 0\"><Colors type=\"GarteTo.Framework.Drawing.Gradie" +
				"ntColorCollection\" id=\"5\"><Item type=\"GarteTo.Framework.Drawing.GradientCol" +
				"or\" id=\"6\" Portion=\"0\" Color=\"Lavender\" /></Colors></Fill><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" /></Item><" +
				"Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"8\" StartPoint=\"150;556." +
				"25\" EndPoint=\"684.375;556.25\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrum" +
				"entation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.Scale\" id=\"10\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Ticks\" id=\"12\" Distance=\"15.625\" Name=\"Ticks1\"><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /><Stroke type=\"Perp" +
				"etuumSoft.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" /></Item><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.NumericLabels\" id=\"15\" TextAngle=\"-90\" Distanc" +
				"e=\"56.25\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"" +
				"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" Size" +
				"=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"18\" /></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Slider\" id=\"19\" Value=\"71.345029239766077\" Name=\"Slider1" +
				"\" RecalculateAll=\"true\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"21\"" +
				" Size=\"206.24999999999955;84.375\" Active=\"false\" Center=\"625;193.75\" Text=\"(69.2" +
				"; 71.3)\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"22\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo" +
				".Framework.Drawing.SolidFill\" id=\"23\" Color=\"RoyalBlue\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\"><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"[Slider1" +
				".GetPosition(0).X,  Slider2.GetPosition(0).Y] + [30px, -15px]\" PropertyName=\"Cente" +
				"r\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"26\" Ex" +
				"pression=\"&quot;(&quot; &amp; format(Slider2.Value, &quot;00.0&quot;) &amp; &quot;; " +
				"&quot; &amp;  format(Slider1.Value, &quot;00.0&quot;) &amp; &quot;)&quot;\" Property" +
				"Name=\"Text\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.N" +
				"eedle\" id=\"27\" StartPoint=\"531.25;666.25\" StartWidth=\"30\" EndPoint=\"531.25;626.2" +
				"5\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
				"ill\" id=\"28\" Color=\"RoyalBlue\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBinding\" id=\"30\" Expression=\"r(110)\" PropertyName=\"StartPoint\" /" +
				"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"31\" Expressi" +
				"on=\"r(70)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"PerpetuumSof" +
				"t.Instrumentation.Model.NeedlePointCollection\" id=\"32\" /></Item><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Line\" id=\"33\" StartPoint=\"531.25;621.46875\" EndPoint=" +
				"\"531.25;96.46875\" Name=\"Line1\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"35\" Expression=\"r(20.87px)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expressio" +
				"n=\"r(-147.13px)\" PropertyName=\"EndPoint\" /></Expressions><Stroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" Color=\"RoyalBlue\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Guide\" id=\"38\" StartPoint=\"150;556.25\" " +
				"EndPoint=\"150;100\" Name=\"Guide2\"><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" " +
				"id=\"40\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
				"ollection\" id=\"41\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"42\" " +
				"Distance=\"-20\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"44\" Width=\"1\" /></Item><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.NumericLabels\" id=\"45\" Distance=\"-39.70873193754703" +
				"6\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framewo" +
				"rk.Text.TextFormat\" id=\"46\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" Size=\"7\" Famil" +
				"yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"48\" /></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.Slider\" id=\"49\" Value=\"69.178082191780817\" BreakEventsBubbling=\"true\" N" +
				"ame=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"50\"><Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"51\" StartPoin" +
				"t=\"100.39370078740151;240.625\" EndPoint=\"684.78125;240.62499999999986\" Name=\"Line1" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"52\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"5" +
				"3\" Expression=\"r(-0.42cm)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"54\" Expression=\"r(171.13px)\" Property" +
				"Name=\"EndPoint\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
				"Stroke\" id=\"55\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
				"Needle\" id=\"56\" StartPoint=\"39.999999999999943;240.62500000000003\" StartWidth=\"30\"" +
				" EndPoint=\"79.999999999999943;240.62500000000003\" EndWidth=\"0\" Name=\"Needle1\"><Fill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"57\" Color=\"Black\" /><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"59\" Expressio" +
				"n=\"r(-110)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"60\" Expression=\"r(-70)\" PropertyName=\"EndPoint\" /></Exp" +
				"ressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection" +
				"\" id=\"61\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"62\" N" +
				"ame=\"Slider3\" RecalculateAll=\"true\"><Elements type=\"GarteTo.Instrumentation.Mo" +
				"del.ElementCollection\" id=\"63\"><Item type=\"GarteTo.Instrumentation.Model.Recta" +
				"ngle\" id=\"64\" Center=\"537.5;246.875\" Size=\"45;45\" Name=\"Rectangle2\"><Fill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"65\" Color=\"DarkGray\" /><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"66\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"67\" Expression=\"[S" +
				"lider1.GetPosition(0).X + 2px,  Slider2.GetPosition(0).Y + 2px]\" PropertyName=\"Cente" +
				"r\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" " +
				"id=\"68\" Center=\"531.25;240.625\" Size=\"45;45\" Name=\"Rectangle1\"><Fill type=\"Perpet" +
				"uumSoft.Framework.Drawing.SolidFill\" id=\"69\" Color=\"Red\" /><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\"><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBinding\" id=\"71\" Expression=\"[Slider1.GetPos" +
				"ition(0).X,  Slider2.GetPosition(0).Y]\" PropertyName=\"Center\" /><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBinding\" id=\"72\" Expression=\"GetSolidFill(Slid" +
				"er1.Value, Slider2.Value)\" PropertyName=\"Fill\" /></Expressions><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"73\" Width=\"1\" /></Item></Elements><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" " +
				"/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"75\"><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"76\" Expression=\"not Slider3.Hot\" PropertyName=\"BreakEventsBubbling" +
				"\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"77\" /></Item></Elements><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"78\" /></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"79\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"80\" /></Item></Elements><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"81\" /></Item></" +
				"Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" " +
				"id=\"82\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"83\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollecti" +
				"on\" id=\"84\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"85\" Name=\"" +
				"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"86\" Width=" +
				"\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(242, 365);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(340, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 384);
			this.splitter2.TabIndex = 2;
			this.splitter2.TabStop = false;
			// 
			// RectangleControl
			// 
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "RectangleControl";
			this.Size = new System.Drawing.Size(588, 384);
			this.Load += new System.EventHandler(this.RectangleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		private void RectangleControl_Load(object sender, System.EventArgs e)
		{
			// Load fires after the constructor's InitializeComponent has set indicatorWidget1's
			// stream, which holds the element named Rectangle1.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Rectangle1");
		}

		class GetSolidFill : IFunction
		{
			public object Evaluate(string name, params object[] prms)
			{
				// Exactly two arguments are accepted, and any other count throws.
				if (prms.Length!=2)
					throw new ArgumentException("The only 2 parameter is needed");
				// Each value is scaled by 1/100, so 71.3 becomes 0.713.
				double x = ((double)AtomExp.CastType(prms[0],typeof(double)))/100;
				double y = ((double)AtomExp.CastType(prms[1],typeof(double)))/100;
				double mean = (x + y)/2;
				// FromArgb takes alpha, red, green, blue. Alpha shrinks as x and y diverge, since
				// the distance from the mean is |x-y|/√2. For x=y=0.7, the distance is 0 and alpha
				// is min(255,256)=255, red is 178, and blue is 76.
				Color c = Color.FromArgb(Math.Min(255, (int)(128 + 128*(1-Math.Sqrt((mean-  x)*(mean - x) + (mean - y)*(mean - y))))),
					(int)(255 * mean),
					0, 
					(int)(255*(1-mean)));
				return new SolidFill(c);
			}
		}
		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
			// Only these six property names are hidden, and every other property stays visible.
			e.Include =
				e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != ("RecalculateAll") && 
				e.PropertyDescriptor.Name != ("Active");

		}
	}
}
