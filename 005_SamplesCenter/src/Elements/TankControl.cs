/*
 * A user control that shows a tank element in one instrument widget, with a property grid beside
 * it for that element, next to a second sample widget holding a slider and a tank. On load, the
 * grid is pointed at the element named "Tank1" in the first widget's instrument. A filter handler
 * then decides which of its properties the grid lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	public class TankControl : System.Windows.Forms.UserControl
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

		public TankControl()
		{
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
			this.groupBox1.Size = new System.Drawing.Size(544, 716);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(323, 697);
			this.indicatorWidget1.TabIndex = 4;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo." +
				"Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1" +
				"009.375;2178.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Guide\" id=\"3\" StartPoint=\"250;900\" EndPoint=\"250;150\" Name=\"Gu" +
				"ide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Tank\" id=\"7\" Distance=\"5.68434188" +
				"60808015E-14\" Name=\"Tank1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
				"troke\" id=\"8\" Width=\"1\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"9\" /></Item></Elements><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"11\" /></Item></Elements><Parameters type=\"GarteTo.Instrumen" +
				"tation.Model.ParameterCollection\" id=\"12\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"13\" /><Styles type=\"PerpetuumS" +
				"oft.Instrumentation.Styles.StyleCollection\" id=\"14\" /></root>";
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(326, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 697);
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
			this.propertyGrid1.Location = new System.Drawing.Point(329, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 697);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(544, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 716);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(547, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(345, 716);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(339, 697);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 75.625;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo." +
				"Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1" +
				"059.375;2178.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Guide\" id=\"3\" StartPoint=\"200;1100\" EndPoint=\"200;100\" Name=\"" +
				"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1" +
				"\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"75.625\" Na" +
				"me=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
				"n\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Tank\" id=\"9\" Width=\"" +
				"234.375\" Value=\"75.625\" LiquidColor=\"Teal\" Distance=\"1.1368683772161603E-13\"" +
				" Depth=\"37.5\" Name=\"Tank1\" TankWidth=\"46.875\"><Stroke type=\"GarteTo.Fra" +
				"mework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Value\" Propert" +
				"yName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.Ticks\" id=\"13\" Length=\"62.5\" Distance=\"-31.25\" SubLength=\"31.25\" Name=\"Ticks" +
				"1\" SubTicksPosition=\"Center\" SubDivisions=\"5\"><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"15\" Width=\"1\" /></Item></Elements><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"16\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"17\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item></Eleme" +
				"nts><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=" +
				"\"19\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"20\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollec" +
				"tion\" id=\"21\" /></root>";
			// 
			// TankControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "TankControl";
			this.Size = new System.Drawing.Size(892, 716);
			this.Load += new System.EventHandler(this.TankControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The lookup relies on the element name "Tank1" in indicatorWidget1's instrument stream,
		/// so renaming it there breaks this binding.
		/// </summary>
		private void TankControl_Load(object sender, System.EventArgs e)
		{
			// указываем, какой объект будет соответствовать PropertyGrid
			this.propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Tank1");
		}

		/// <summary>
		/// A property is listed only when its name matches none of the six below, so "Name" is
		/// hidden while "Depth" is shown.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			e.Include = e.PropertyDescriptor.Name != "Name" &&
			e.PropertyDescriptor.Name != "Visible" &&
			e.PropertyDescriptor.Name != "Style" &&
			e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
			e.PropertyDescriptor.Name != "RecalculateAll" &&
			e.PropertyDescriptor.Name != "Active";
		}
	}
}
