/*
 * Shows two compass dials side by side, each with a Run designer link beneath it. Init stores each
 * widget in its link's Tag, so one shared click handler can tell which widget to edit. On a click,
 * a designer form edits a serialized clone of that widget's instrument. Only an OK result swaps
 * the edited instrument into the widget.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for CompassControl.
	/// </summary>
	public class CompassControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Left dial, with a range of 0 to 360 and a Value of 45 that matches Slider1's Value in
		/// its stream. Its slider carries two needles.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		/// <summary>
		/// Right dial, with the same 0 to 360 range, a Value of 200 and a single needle.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CompassControl()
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
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"3\" Center=\"300;300\" Radius=\"280\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"AliceBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"6\" Center=\"300;300\" Radius=\"230\" StartAngle=\"270\" TotalAngle=\"360\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Maximum=\"360\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Distance=\"230\" Name=\"Ticks1\" SubDivisions=\"3\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"12\" Dock=\"Outside\" Distance=\"260\" Name=\"CustomLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"15\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"16\" Text=\"N\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"17\" Text=\"E\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"18\" Text=\"S\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"19\" Text=\"W\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"20\" Text=\"N\" /></Labels><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"22\" Value=\"45\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"24\" StartPoint=\"300;300\" StartWidth=\"30\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"25\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"26\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"r(Joint1.Radius - 20px)\" PropertyName=\"EndPoint\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"30\" StartPoint=\"300;300\" StartWidth=\"30\" EndPoint=\"300;520\" EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"31\" Color=\"Navy\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"32\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"r(20px - Joint1.Radius)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"39\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"41\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 360;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(220, 220);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 45;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"3\" Center=\"300;300\" Radius=\"280\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"6\" Center=\"300;300\" Radius=\"230\" StartAngle=\"270\" TotalAngle=\"360\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Maximum=\"360\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Distance=\"230\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"12\" Distance=\"195\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"16\" Value=\"200\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"17\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"18\" StartPoint=\"300;300\" StartWidth=\"20\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Orange\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(Joint1.Radius - 30px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget2.Location = new System.Drawing.Point(236, 8);
			this.widget2.Maximum = 360;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(220, 220);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 1;
			this.widget2.Value = 200;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 232);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(220, 20);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(236, 232);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(220, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// CompassControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "CompassControl";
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
			// A new designer form is created on each click. The using block disposes it whenever
			// the handler exits, including when an exception is thrown.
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
