/*
 * Shows two IndicatorWidget instruments, each built from the XML in its InstrumentationStream,
 * with a "Run designer" link below each. Init puts each widget in its link's Tag, so one shared
 * click handler finds its widget from the sender alone. The handler edits a copy of that
 * instrument in a modal designer. Each widget's Minimum, Maximum and Value repeat the scale and
 * slider values in its XML, so a change to one should be matched in the other.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for NumericControl.
	/// </summary>
	public class NumericControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Digits readout whose Text is bound to Slider1.Value, so Value 57 on the 0 to 100 range
		/// displays 57.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		/// <summary>
		/// Odometer with six digits and one decimal; its scale and Maximum both end at 10000, so
		/// 1234.5 fits.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NumericControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent, because the labels and widgets are null until it
			// has run.
			Init();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check keeps Dispose from
				// throwing.
				if(components != null)
					components.Dispose();
				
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
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;300\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"50;280\" EndPoint=\"550;280\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"57\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Specialized.Digits\" id=\"12\" Center=\"300;150\" Size=\"500;200\" DigitHeight=\"150\" DigitWidth=\"50\" DigitSpace=\"10\" ActiveColor=\"Lime\" InactiveColor=\"DarkGreen\" Text=\"57\" Name=\"Digits1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expression=\"Slider1.Value\" PropertyName=\"Text\" /></Expressions></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"16\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"18\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(240, 120);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 57;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;300\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"50;280\" EndPoint=\"550;280\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"10000\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"1234.5\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Odometer\" id=\"9\" Center=\"300;150\" Size=\"500;120\" Value=\"1234.5\" DigitsCount=\"6\" DecimalDigits=\"1\" Name=\"Odometer1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" Color=\"Black\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"24\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"19\" /></root>";
			this.widget2.Location = new System.Drawing.Point(256, 8);
			this.widget2.Maximum = 10000;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(240, 120);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 1;
			this.widget2.Value = 1234.5;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 132);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(240, 20);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(256, 132);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(240, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// NumericControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "NumericControl";
			this.Size = new System.Drawing.Size(664, 440);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Links each designer label to the widget drawn above it.
		/// </summary>
		private void Init()
		{
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The form is disposed when this block ends, whatever the dialog returns.
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm frm = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				// Every label wired to this handler needs an IndicatorWidget in Tag. A label
				// without one fails here.
				GarteTo.Instrumentation.Windows.Forms.Widget targetWidget = (GarteTo.Instrumentation.Windows.Forms.Widget) ((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel or closing the dialog leaves the widget's
				// instrument untouched.
				frm.Instrument = (GarteTo.Instrumentation.Model.Instrument)XSerializationManager.Clone(targetWidget.Instrument);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Only OK replaces the widget's instrument. This assignment must stay inside
					// the using block, before the form is disposed.
					targetWidget.Instrument = frm.Instrument;
				}
			}
		}
	}
}
