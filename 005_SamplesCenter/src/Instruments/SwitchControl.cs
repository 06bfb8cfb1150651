/*
 * Hosts two switch-style IndicatorWidget instruments loaded from embedded XML, each with a "Run
 * designer" link beneath it. Both links raise the same handler, which learns the target widget
 * only from the Tag that Init sets. The designer runs modally on a serialized copy of that
 * widget's instrument. Minimum, Maximum and Value in InitializeComponent mirror the scale range
 * and slider value inside each XML string.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for SwitchControl.
	/// </summary>
	public class SwitchControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Rotary switch: a needle on a 120-degree arc whose scale runs 0 to 2 with labels Off, Low
		/// and High, so Value 1 is the middle position.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		/// <summary>
		/// Vertical toggle: a lime rounded rectangle bound to its slider's center on a 0 to 1
		/// scale; Value 1 puts it at the top end of the guide.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SwitchControl()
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
				if(components != null)
					components.Dispose();
				
			}
			// Runs on both paths; it also disposes the widgets and labels added to Controls.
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
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"3\" Center=\"300;300\" Radius=\"200\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"6\" Center=\"300;300\" Radius=\"200\" StartAngle=\"210\" TotalAngle=\"120\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Maximum=\"2\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"10\" Dock=\"Outside\" Distance=\"240\" Name=\"CustomLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"13\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"14\" Text=\"Off\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"15\" Text=\"Low\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"16\" Text=\"High\" /></Labels><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"18\" Value=\"1\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"19\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"20\" StartPoint=\"300;300\" StartWidth=\"40\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"21\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"r(Joint1.Radius - 20px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"29\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"31\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 2;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(200, 200);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 1;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"300;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;450\" EndPoint=\"150;150\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"1\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"7\" Dock=\"Outside\" Distance=\"90\" Name=\"CustomLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"10\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"11\" Text=\"OFF\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"12\" Text=\"ON\" /></Labels><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"14\" Value=\"1\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"15\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"16\" Size=\"120;80\" Center=\"150;150\" Radius=\"20\" Name=\"RoundedRectangle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Lime\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"23\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"25\" /></root>";
			this.widget2.Location = new System.Drawing.Point(216, 8);
			this.widget2.Maximum = 1;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(100, 200);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 1;
			this.widget2.Value = 1;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 212);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(200, 20);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(216, 212);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(100, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// SwitchControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "SwitchControl";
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
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm frm = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				// Every label wired to this handler needs an IndicatorWidget in Tag. A label
				// without one fails here.
				GarteTo.Instrumentation.Windows.Forms.Widget targetWidget = (GarteTo.Instrumentation.Windows.Forms.Widget) ((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel or closing the dialog leaves the widget's
				// instrument untouched.
				frm.Instrument = (GarteTo.Instrumentation.Model.Instrument)XSerializationManager.Clone(targetWidget.Instrument);
				// ShowDialog blocks until the designer closes.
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
