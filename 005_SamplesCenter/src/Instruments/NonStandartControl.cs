/*
 * Shows two custom instruments, each set up from an XML instrument description with a "Run
 * designer" link label under it. One is a spring ending at a rectangle, the other a horizontal bar
 * with a percent label. Init puts each widget in its label's Tag. The shared click handler edits a
 * clone of that widget's instrument in the designer and applies it only on OK.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for NonStandartControl.
	/// </summary>
	public class NonStandartControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The spring's EndPoint is bound to the slider's Center, and the rectangle's Center is
		/// bound to Center + [0, 30px]. The 60-high rectangle therefore hangs from the spring end:
		/// 330 - 30 = 300, the stored spring EndPoint.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		/// <summary>
		/// The label's Text is bound to Format("{0:F0} %", Slider1.Value), so a value of 70 gives
		/// "70 %", the text stored in the XML.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NonStandartControl()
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
			// No code here assigns components, so the child controls are released by the base call
			// through Controls.
			if( disposing )
			{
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
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"300;700\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;100\" EndPoint=\"150;600\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"-60\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"-90\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"40\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Spring\" id=\"15\" StartPoint=\"150;50\" EndPoint=\"150;300\" Name=\"Spring1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"16\" Width=\"3\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"Center\" PropertyName=\"EndPoint\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"19\" Size=\"100;60\" Center=\"150;330\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"20\" Color=\"SteelBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"Center + [0, 30px]\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"26\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"28\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(120, 280);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 40;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;300\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"3\" Size=\"520;220\" Center=\"280;150\" Radius=\"20\" Name=\"RoundedRectangle1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"4\" Width=\"4\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"6\" Size=\"30;80\" Center=\"560;150\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"7\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"9\" StartPoint=\"40;150\" EndPoint=\"520;150\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"10\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"11\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"12\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"70\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"15\" Width=\"180\" Dock=\"Center\" Distance=\"0\" Name=\"LinearLevel1\" StartColor=\"Red\" EndColor=\"Lime\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"21\" Size=\"200;60\" Center=\"280;150\" Text=\"70 %\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"22\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"Format(&quot;{0:F0} %&quot;, Slider1.Value)\" PropertyName=\"Text\" /></Expressions></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"25\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"27\" /></root>";
			this.widget2.Location = new System.Drawing.Point(136, 8);
			this.widget2.Maximum = 100;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(240, 120);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 1;
			this.widget2.Value = 70;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 292);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(120, 20);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(136, 132);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(240, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// NonStandartControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "NonStandartControl";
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
			// The using block disposes the designer form on every path, even if the cast or
			// ShowDialog throws.
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm frm = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				// Every label wired to this handler needs an IndicatorWidget in Tag. A label
				// without one fails here.
				GarteTo.Instrumentation.Windows.Forms.Widget targetWidget = (GarteTo.Instrumentation.Windows.Forms.Widget) ((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel or closing the dialog leaves the widget's
				// instrument untouched.
				frm.Instrument = (GarteTo.Instrumentation.Model.Instrument)XSerializationManager.Clone(targetWidget.Instrument);
				// ShowDialog blocks until the dialog closes. Any result other than OK drops the
				// edited copy.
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
