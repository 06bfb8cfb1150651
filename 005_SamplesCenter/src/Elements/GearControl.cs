/*
 * A user control that puts an instrument's gear element up for live editing beside a second sample
 * gauge. On load, the property grid is bound to the element named "Gear1" from the left widget's
 * instrument. A filter hides chosen properties from that grid.
 */
#region Using directives

using System;

using System.Windows.Forms;
using GarteTo.Instrumentation.Model;

#endregion

namespace SamplesCenter.Elements
{
	public class GearControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;

		public GearControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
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
			this.groupBox1.Size = new System.Drawing.Size(436, 560);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Right;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit" +
				"=\"Pixel\" Size=\"671.875;1690.625\" GridStep=\"50\" Name=\"Instrument\"><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"" +
				"GarteTo.Instrumentation.Model.Gear\" id=\"3\" Center=\"350;450\" Count=\"12\" Ra" +
				"dius=\"300\" Depth=\"21.875\" Name=\"Gear1\" DimensionsRatio=\"2\"><Fill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SphericalFill\" id=\"4\" EndColor=\"LightBlue\" Delta=\"0.4\" S" +
				"tartColor=\"Navy\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"5\" /></Item></Elements><Parameters type=" +
				"\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"6\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"8\" /></ro" +
				"ot>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(215, 541);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(218, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 541);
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
			this.propertyGrid1.Size = new System.Drawing.Size(212, 541);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(436, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 560);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(439, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(269, 560);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Right;
			this.indicatorWidget2.Increment = 1F;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=" +
				"\"false\" MeasureUnit=\"Pixel\" Size=\"821.875;1690.625\" GridStep=\"50\" Name=\"Instru" +
				"ment\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"" +
				"3\" Center=\"409.375;396.875\" Radius=\"378.125\" Name=\"Joint1\"><Elements type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Slider\" id=\"7\" Name=\"Slider1\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.Gear\" id=\"9\" Center=\"409.375;396.875\" Count=\"16\" Radius=\"369." +
				"5442336421022\" Angle=\"300\" Name=\"Gear1\"><Fill type=\"GarteTo.Framework.Dra" +
				"wing.SphericalFill\" id=\"10\" EndColor=\"LightSlateGray\" Delta=\"0.8\" Angle=\"225\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
				" id=\"12\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"13\" Expression=\"a()\" PropertyName" +
				"=\"Angle\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Ci" +
				"rcle\" id=\"14\" Center=\"409.375;396.875\" Radius=\"316.46721515148306\" Name=\"Circle" +
				"1\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"15\" EndColor=" +
				"\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"><Item " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=" +
				"\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo." +
				"Instrumentation.Model.CircularNotches\" id=\"18\" LightColor=\"ControlLightLight\" C" +
				"enter=\"409.375;396.875\" DarkColor=\"ControlDark\" Count=\"10\" Radius=\"271.8916218" +
				"7015052\" Length=\"30\" Angle=\"300\" Name=\"CircularNotches1\" Style=\"Default\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"19\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" " +
				"Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBinding\" id=\"21\" Expression=\"a()\" PropertyName=\"Angle\" /><" +
				"/Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"22" +
				"\" Center=\"409.375;396.875\" Radius=\"240.68509059864607\" Name=\"Circle2\"><Fill type" +
				"=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"23\" EndColor=\"Gainsboro\" De" +
				"lta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"24\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"Center\" Propert" +
				"yName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Needle\" id=\"26\" StartPoint=\"382.3125;443.74862497983275\" StartWidth=\"31.2" +
				"5\" EndPoint=\"331.6875;531.43369711300716\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=" +
				"\"GarteTo.Framework.Drawing.SolidFill\" id=\"27\" Color=\"Red\" /><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expressio" +
				"n=\"r(17.32px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBinding\" id=\"30\" Expression=\"r(49.72px)\" PropertyName=\"EndPoin" +
				"t\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Needle" +
				"PointCollection\" id=\"31\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Circle\" id=\"32\" Center=\"409.375;396.875\" Radius=\"65.759385276569787\" Name=\"Circ" +
				"le3\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"33\" EndColor=" +
				"\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\"><Item " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=" +
				"\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo." +
				"Instrumentation.Model.RangedLevel\" id=\"36\" MinLimit=\"60%\" EndColor=\"Red\" Alignm" +
				"entMode=\"Near\" Distance=\"150.73771242968684\" Name=\"RangedLevel1\" StartColor=\"Red" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"37\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSect" +
				"ionCollection\" id=\"38\" /></Item></Elements><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"39\" /></Item><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ScaleLabels\" id=\"40\" TextAngle=\"90\" Distance=\"200\"" +
				" Name=\"ScaleLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework" +
				".Text.TextFormat\" id=\"41\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"42\" Underline=\"Off\"" +
				" Size=\"8.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"43\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"44\" Lengt" +
				"h=\"18.75\" Style=\"Default\" Distance=\"156.25\" SubLength=\"9.375\" Name=\"Ticks1\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"45\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"46\" /></Item></Elements><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /></Item></Ele" +
				"ments><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id" +
				"=\"48\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"49\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollec" +
				"tion\" id=\"50\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"51\" Nam" +
				"e=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" W" +
				"idth=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"53\" Fa" +
				"milyName=\"Microsoft Sans Serif\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(263, 541);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			// 
			// GearControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "GearControl";
			this.Size = new System.Drawing.Size(708, 560);
			this.Load += new System.EventHandler(this.GearControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void GearControl_Load(object sender, System.EventArgs e)
		{
			// "Gear1" must match the element name in indicatorWidget1's InstrumentationStream for
			// the grid to show that gear.
			propertyGrid1.SelectedObject =
				indicatorWidget1.Instrument.GetByName("Gear1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property is listed only when its name is none of these six.
			e.Include = e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
