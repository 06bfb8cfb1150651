/*
 * Displays a property grid beside two indicator widgets: the left widget holds a single label
 * element, and the right one shows a sample instrument. When the control loads, the grid is bound
 * to the left widget's element named "Label1". Edits in the grid then apply directly to that
 * element, and a filter handler keeps some properties out of the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Defines the label element appearance
	/// </summary>
	public class LabelControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;

		public LabelControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.groupBox1.Size = new System.Drawing.Size(364, 432);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size" +
				"=\"584.375;1290.625\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements " +
				"type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Label\" id=\"3\" Size=\"350.3088621036066;356" +
				".41598845913438\" Center=\"300;300\" Angle=\"25\" Text=\"This is the text!\" Name=\"L" +
				"abel1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"4\" Size=" +
				"\"15\" FamilyName=\"Arial\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"5\" Color=\"Blue\" /><Expressions type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBindingCollection\" id=\"6\" /><Stroke type=\"GarteTo.Fr" +
				"amework.Drawing.SimpleStroke\" id=\"7\" Width=\"1\" Color=\"Lime\" /></Item></Elements" +
				"><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"8" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"9\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollec" +
				"tion\" id=\"10\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(187, 413);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(190, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 413);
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
			this.propertyGrid1.Location = new System.Drawing.Point(193, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(168, 413);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(364, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 432);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(367, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(241, 432);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measu" +
				"reUnit=\"Pixel\" Size=\"734.375;1290.625\" GridStep=\"50\" Name=\"Instrument\" ShowGrid" +
				"=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i" +
				"d=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Frame\" id=\"3\" InnerColor=" +
				"\"Transparent\" Center=\"278.125;600\" BevelStyle=\"FrameRaised\" Size=\"187.5;1081.25" +
				"\" Name=\"Frame1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"4\" /><Fill type=\"GarteTo.Framework.Drawing.MultiGrad" +
				"ientFill\" id=\"5\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawing.Gradie" +
				"ntColorCollection\" id=\"6\"><Item type=\"GarteTo.Framework.Drawing.GradientCo" +
				"lor\" id=\"7\" Portion=\"0\" Color=\"255, 192, 128\" /><Item type=\"GarteTo.Frame" +
				"work.Drawing.GradientColor\" id=\"8\" Portion=\"0.5\" Color=\"255, 255, 192\" /><Item t" +
				"ype=\"GarteTo.Framework.Drawing.GradientColor\" id=\"9\" Portion=\"1\" Color=\"2" +
				"55, 128, 0\" /></Colors></Fill><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
				"Stroke\" id=\"10\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Guide\" id=\"11\" StartPoint=\"225;1103.125\" EndPoint=\"225;100\" Name=\"Guide1\"><El" +
				"ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"12\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.Scale\" id=\"13\" Name=\"Scale1\"><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\"><Item type" +
				"=\"GarteTo.Instrumentation.Model.Ticks\" id=\"15\" Active=\"false\" Length=\"25" +
				"\" Smooth=\"false\" Distance=\"-12.499999999999972\" SubLength=\"12.5\" Name=\"Ticks1" +
				"\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.Si" +
				"mpleStroke\" id=\"17\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.Ticks\" id=\"18\" Active=\"false\" Length=\"25\" Smooth=\"false\" Distance=\"93.7" +
				"50000000000028\" SubLength=\"12.5\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisio" +
				"ns=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"19\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
				"id=\"20\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleL" +
				"abels\" id=\"21\" Active=\"false\" Smooth=\"false\" Distance=\"53.125000000000114\" Name=" +
				"\"ScaleLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"22\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font ty" +
				"pe=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"23\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.Slider\" id=\"25\" Step=\"1\" Value=\"46\" Name=\"Slider1\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"26\"><Item type=\"GarteTo." +
				"Instrumentation.Model.Line\" id=\"27\" StartPoint=\"192.24999999999992;641.6875\" End" +
				"Point=\"364.24999999999989;641.6875\" Name=\"Line1\" Smooth=\"false\"><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression" +
				"=\"r(-10.48px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBinding\" id=\"30\" Expression=\"r(44.56px)\" PropertyName=\"EndPoint" +
				"\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"" +
				"31\" Width=\"7\" Color=\"128, 255, 0, 0\" /></Item><Item type=\"GarteTo.Instrumen" +
				"tation.Model.Rectangle\" id=\"32\" Visible=\"false\" Center=\"490.62499999999989;637.93" +
				"749999999989\" Size=\"209.375;93.75\" Name=\"Rectangle1\"><Fill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"33\" Color=\"LemonChiffon\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"Labe" +
				"l1.Size\" PropertyName=\"Size\" /><Item type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBinding\" id=\"36\" Expression=\"r(85px)+[0, (30px) * Value / 100 - 15px]\" Pr" +
				"opertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"nding\" id=\"37\" Expression=\"hot\" PropertyName=\"Visible\" /></Expressions></Item><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Label\" id=\"38\" Size=\"209.375;93.75" +
				"\" Visible=\"false\" Center=\"490.62499999999989;637.93749999999989\" Text=\"46\" Name=" +
				"\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" Siz" +
				"e=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.D" +
				"rawing.SolidFill\" id=\"40\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"41\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"r(85px)+[0, (30px) * V" +
				"alue / 100 - 15px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBinding\" id=\"43\" Expression=\"format(Value, &quot;0&quot;)\" Pro" +
				"pertyName=\"Text\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"g\" id=\"44\" Expression=\"hot\" PropertyName=\"Visible\" /></Expressions><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"45\" Width=\"1\" Color=\"Gray\" /><" +
				"/Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"46\" Size=\"450;12" +
				"1.875\" Active=\"false\" Center=\"281.25;1207.8125\" Text=\"Medium\" Name=\"Label2\"><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" Underline=\"Off\" S" +
				"ize=\"26.25\" Bold=\"Off\" FamilyName=\"Arial Narrow\" Italic=\"Off\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"48\" Color=\"192, 167, 52, 34\" /><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"50\" Expre" +
				"ssion=\"switch (Value &lt; 33, &quot;Low&quot;, Value &lt; 66, &quot;Medium&quot;, &qu" +
				"ot;High&quot;)\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /></" +
				"Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"indingCollection\" id=\"52\" /></Item></Elements><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"53\" /></Item></Elements><Para" +
				"meters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"54\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"55\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5" +
				"6\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(235, 413);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// LabelControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "LabelControl";
			this.Size = new System.Drawing.Size(608, 432);
			this.Load += new System.EventHandler(this.LabelControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void LabelControl_Load(object sender, System.EventArgs e)
		{
			// This runs on Load, after InitializeComponent has set the stream that defines
			// "Label1".
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Label1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property is listed only if its name matches none of these six names, so all six
			// stay hidden.
			e.Include = (e.PropertyDescriptor.Name != "Name" && 
				e.PropertyDescriptor.Name != "Visible" && 
				e.PropertyDescriptor.Name != "Style" && 
				e.PropertyDescriptor.Name != "BreakEventsBubbling" && 
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active"); 

		}
	}
}
