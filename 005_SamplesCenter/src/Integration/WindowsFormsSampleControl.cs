/*
 * Keeps a gauge, a track bar, a numeric box and a label on one value from 0 to 100. The Windows
 * Forms controls only write to the gauge, and only the gauge's handler writes back to them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// A gauge widget among ordinary Windows Forms controls: the track bar and the numeric box set
	/// the gauge's value, and the gauge's ValueChanged keeps them and the label in step.
	/// </summary>
	public class WindowsFormsSampleControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label valueLabel;
		private System.ComponentModel.Container components = null;

		public WindowsFormsSampleControl()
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

		#region Component Designer generated code
		/// <summary>
		/// The box's 0 to 100 range and the bar's minimum are defaults, and both controls throw on
		/// values outside their range. Change them along with the gauge's Minimum and Maximum.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.valueLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.indicatorWidget1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(424, 440);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Widget";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.Increment = 1;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"3\" Center=\"300;300\" Radius=\"290\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"WhiteSmoke\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"6\" Center=\"300;300\" Radius=\"250\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Distance=\"250\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"12\" Distance=\"215\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"16\" Value=\"30\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"17\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"18\" StartPoint=\"300;300\" StartWidth=\"20\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(Joint1.Radius - 30px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 100;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(418, 421);
			this.indicatorWidget1.SliderName = "Slider1";
			this.indicatorWidget1.TabIndex = 0;
			this.indicatorWidget1.Value = 30;
			this.indicatorWidget1.ValueChanged += new System.EventHandler(this.indicatorWidget1_ValueChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.valueLabel);
			this.groupBox2.Controls.Add(this.numericUpDown1);
			this.groupBox2.Controls.Add(this.trackBar1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(424, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(240, 440);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Windows Forms controls";
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(8, 24);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(224, 45);
			this.trackBar1.TabIndex = 0;
			this.trackBar1.TickFrequency = 10;
			this.trackBar1.Value = 30;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.DecimalPlaces = 1;
			this.numericUpDown1.Location = new System.Drawing.Point(8, 80);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(96, 20);
			this.numericUpDown1.TabIndex = 1;
			this.numericUpDown1.Value = new decimal(30);
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// valueLabel
			// 
			this.valueLabel.Location = new System.Drawing.Point(8, 112);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(224, 20);
			this.valueLabel.TabIndex = 2;
			this.valueLabel.Text = "Value: 30.0";
			// 
			// WindowsFormsSampleControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Name = "WindowsFormsSampleControl";
			this.Size = new System.Drawing.Size(664, 440);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			// Scroll fires only on user moves, so the gauge handler's write-back to the bar does
			// not loop back here.
			indicatorWidget1.Value = trackBar1.Value;
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			indicatorWidget1.Value = (double)numericUpDown1.Value;
		}

		/// <summary>
		/// Keeps the Windows Forms controls in step with the gauge, whichever of them set it.
		/// </summary>
		private void indicatorWidget1_ValueChanged(object sender, System.EventArgs e)
		{
			// Math.Round rounds halves to even, so 30.5 gives 30 and 31.5 gives 32.
			trackBar1.Value = (int)Math.Round(indicatorWidget1.Value);
			numericUpDown1.Value = (decimal)indicatorWidget1.Value;
			valueLabel.Text = String.Format("Value: {0:F1}", indicatorWidget1.Value);
		}
	}
}
