/*
 * Shows a Digits element in the left widget with its properties in a property grid, and a clock in
 * the right widget. The clock has two Digits elements that are refreshed from the system time
 * every second. Load looks up the elements by name. The tick handler then writes hour:minute into
 * one element and seconds into the other, relying on the fields that Load set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Styles;
using GarteTo.Instrumentation.Model.Specialized;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for DigitsControl.
	/// </summary>
	public class DigitsControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.Windows.Forms.Timer timer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;


		/// <summary>
		/// Both come from indicatorWidget2's instrument in Load. They are null before that, and
		/// stay null if the named element is not a Digits.
		/// </summary>
		private Digits digits = null, secondDigits = null;
		
		public DigitsControl()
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
				if (components != null) 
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.groupBox1.Size = new System.Drawing.Size(308, 368);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumen" +
                "tation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"" +
                "Pixel\" Size=\"471.875;1090.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=" +
                "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Per" +
                "petuumSoft.Instrumentation.Model.Specialized.Digits\" id=\"3\" Center=\"237.5;162.5" +
                "\" ActiveColor=\"Cyan\" DigitHeight=\"150\" DigitWidth=\"50\" DigitSpace=\"10\" Size=" +
                "\"375;187.5\" SegmentSpace=\"5\" Name=\"Digits1\" InactiveColor=\"MidnightBlue\" Text" +
                "=\"357347\" SegmentThickness=\"7\"><Fill type=\"GarteTo.Framework.Drawing.Sol" +
                "idFill\" id=\"4\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"5\" /></Item></Elements><Parameters typ" +
                "e=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"6\" /><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7" +
                "\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"8\" /" +
                "></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(151, 349);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(154, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 349);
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
            this.propertyGrid1.Location = new System.Drawing.Point(157, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(148, 349);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(308, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 368);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(311, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(321, 368);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumen" +
                "tation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"" +
                "Pixel\" Size=\"984.375;1090.625\" GridStep=\"25\" Name=\"Instrument\"><Elements type=" +
                "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Per" +
                "petuumSoft.Instrumentation.Model.Rectangle\" id=\"3\" Center=\"150;300\" Size=\"200;" +
                "350\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" i" +
                "d=\"4\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"5\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.Specialized.Digits\" id=\"6\" Center=\"525;300\" DigitHeight=\"300\" Dig" +
                "itWidth=\"120\" DigitSpace=\"25\" Size=\"850;350\" SegmentSpace=\"12\" Name=\"Digits1" +
                "\" Text=\"12:12\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"7\" C" +
                "olor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"8\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
                "el.Specialized.Digits\" id=\"9\" Center=\"825;225\" DigitHeight=\"150\" DigitWidth=\"" +
                "60\" DigitSpace=\"25\" Size=\"168.75;200\" SegmentSpace=\"6\" Name=\"Digits2\" Text=\"1" +
                "2\" SegmentThickness=\"10\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
                "id=\"10\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"11\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Needle\" id=\"12\" StartPoint=\"734.375;325\" StartWidth=\"0\" EndPoin" +
                "t=\"909.375;325\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framewor" +
                "k.Drawing.SolidFill\" id=\"13\" Color=\"Lime\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"14\" /><NeedlePoints type=\"P" +
                "erpetuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"15\"><Item type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.NeedlePoint\" id=\"16\" Width=\"18.75\" Portion=\"0" +
                ".1\" /><Item type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"17\" Width" +
                "=\"18.75\" Portion=\"0.9\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Frame\" id=\"18\" InnerColor=\"Transparent\" Center=\"500;303.125\" Bev" +
                "elStyle=\"FrameRaised\" Size=\"900;350\" Name=\"Frame1\"><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"Pe" +
                "rpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /></Item></Element" +
                "s><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"" +
                "21\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"22\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollec" +
                "tion\" id=\"23\" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(315, 349);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DigitsControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "DigitsControl";
            this.Size = new System.Drawing.Size(632, 368);
            this.Load += new System.EventHandler(this.DigitsControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void DigitsControl_Load(object sender, System.EventArgs e)
		{
			// get digits element from instrument and set to prop. grid as selected object
			digits = indicatorWidget2.Instrument.GetByName("Digits1") as Digits;
			secondDigits = indicatorWidget2.Instrument.GetByName("Digits2") as Digits;
			// The grid edits the element in indicatorWidget1, not the clock elements, so edits
			// appear only in the left widget.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Digits1");

			// Calling the handler directly fills the clock at once rather than showing the stored
			// design text until the first 1000 ms tick.
			this.timer1_Tick(this, new System.EventArgs());
			// raise timer event right now
		}

		/// <summary>
		/// Sets Include to false for the listed names only; every other property stays visible.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// hide service properties
			e.Include = ( e.PropertyDescriptor.Name != "Name" && 
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active");
		}

		/// <summary>
		/// Minutes and seconds are padded to two digits but the hour is not: at 09:05:07 the
		/// elements show "9:05" and "07".
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// set current time as Text of Digits element of Widget2
			digits.Text = String.Format("{0}:{1}", System.DateTime.Now.Hour, 
				System.DateTime.Now.Minute.ToString().PadLeft(2, '0'));
			secondDigits.Text = String.Format("{0}", 
				System.DateTime.Now.Second.ToString().PadLeft(2, '0'));
		}
	}
}
