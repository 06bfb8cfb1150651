/*
 * Shows two level indicators, a straight bar and a curved arc, each set up from an XML instrument
 * description with a "Run designer" link label under it. Init puts each widget in its label's Tag.
 * The shared click handler uses that Tag to open the designer on a clone, and applies the clone
 * only on OK.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for LevelControl.
	/// </summary>
	public class LevelControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The guide runs from (100,700) up to (100,100). The level's Value is bound to its
		/// slider's Value, and the widget's Value of 65 matches Slider1's stored 65.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		/// <summary>
		/// The ranged level sits on the joint's radius, since Distance 220 equals Radius 220. The
		/// ticks at 245 and the labels at 275 lie outside it.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		/// <summary>
		/// Each label's top is its widget's top plus height plus 4: 8 + 320 + 4 = 332 here, and 8 +
		/// 240 + 4 = 252 for linkLabel2.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LevelControl()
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
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"200;800\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"100;700\" EndPoint=\"100;100\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"45\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"75\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"65\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"15\" Width=\"40\" Dock=\"Center\" Distance=\"0\" Name=\"LinearLevel1\" StartColor=\"DarkGreen\" EndColor=\"Lime\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"21\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"23\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(100, 320);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 65;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;300\" Radius=\"220\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"245\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"275\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"40\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"15\" StartWidth=\"10\" EndWidth=\"40\" Dock=\"Center\" Distance=\"220\" Name=\"RangedLevel1\" StartColor=\"Gold\" EndColor=\"Red\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"21\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"23\" /></root>";
			this.widget2.Location = new System.Drawing.Point(116, 8);
			this.widget2.Maximum = 100;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(240, 240);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 1;
			this.widget2.Value = 40;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 332);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(100, 20);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(116, 252);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(240, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// LevelControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "LevelControl";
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
