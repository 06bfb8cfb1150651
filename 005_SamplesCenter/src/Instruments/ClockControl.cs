/*
 * Shows two analog clock faces, each drawn by a widget whose instrument is built from the XML
 * markup assigned in InitializeComponent. The first has hour and minute hands; the second adds a
 * second hand. On Load the hand sliders are looked up by name and set from the clock. The
 * one-second timer calls SetTime to move them. Each "Run designer" link edits a copy of its
 * widget's instrument and, on OK, installs it and looks the sliders up again.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Localizing;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Design;
using GarteTo.Instrumentation.Surface;
using GarteTo.Instrumentation.Effects;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Drawing;
using GarteTo.Instrumentation.Windows.Forms;
using Rectangle = GarteTo.Instrumentation.Drawing.Rectangle;

namespace SamplesCenter.Instruments
{
	public partial class ClockControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private System.Windows.Forms.Timer timer1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These stay null until ClockControl_Load fills them, and SetTime depends on all five
		/// being set.
		/// </summary>
		private GarteTo.Instrumentation.Model.Slider hour1 = null;
		private GarteTo.Instrumentation.Model.Slider minute1 = null;

		private GarteTo.Instrumentation.Model.Slider hour2 = null;
		private GarteTo.Instrumentation.Model.Slider minute2 = null;
		private GarteTo.Instrumentation.Model.Slider second2 = null;

		public ClockControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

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
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"500;500\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"3\" Center=\"250;250\" Radius=\"240\" Name=\"Face\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"Ivory\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"6\" Center=\"250;250\" Radius=\"200\" StartAngle=\"270\" TotalAngle=\"360\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Maximum=\"12\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Distance=\"200\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"12\" Distance=\"170\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"16\" Value=\"0\" Name=\"Hour-hand\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"17\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"18\" StartPoint=\"250;250\" StartWidth=\"20\" EndPoint=\"250;90\" EndWidth=\"0\" Name=\"HourNeedle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(Joint1.Radius - 60px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"26\" Maximum=\"60\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"28\" Value=\"0\" Name=\"Minute-hand\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"29\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"30\" StartPoint=\"250;250\" StartWidth=\"12\" EndPoint=\"250;40\" EndWidth=\"0\" Name=\"MinuteNeedle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"31\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"32\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"39\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"41\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(240, 240);
			this.widget1.TabIndex = 0;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"500;500\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"3\" Center=\"250;250\" Radius=\"240\" Name=\"Face\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"Ivory\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"6\" Center=\"250;250\" Radius=\"200\" StartAngle=\"270\" TotalAngle=\"360\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Maximum=\"12\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Distance=\"200\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"12\" Distance=\"170\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"16\" Value=\"0\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"17\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"18\" StartPoint=\"250;250\" StartWidth=\"20\" EndPoint=\"250;90\" EndWidth=\"0\" Name=\"HourNeedle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(Joint1.Radius - 60px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"26\" Maximum=\"60\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"28\" Value=\"0\" Name=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"29\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"30\" StartPoint=\"250;250\" StartWidth=\"12\" EndPoint=\"250;40\" EndWidth=\"0\" Name=\"MinuteNeedle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"31\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"32\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"38\" Maximum=\"60\" Name=\"Scale3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"39\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"40\" Value=\"0\" Name=\"Slider3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"41\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"42\" StartPoint=\"250;250\" StartWidth=\"4\" EndPoint=\"250;40\" EndWidth=\"0\" Name=\"SecondNeedle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"43\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"44\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"46\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"51\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"52\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"53\" /></root>";
			this.widget2.Location = new System.Drawing.Point(256, 8);
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(240, 240);
			this.widget2.TabIndex = 2;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 252);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(240, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(256, 252);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(240, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// ClockControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "ClockControl";
			this.Size = new System.Drawing.Size(664, 440);
			this.Load += new System.EventHandler(this.ClockControl_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// The Tag ties each link to its widget, so one handler serves both links.
			this.linkLabel1.Tag = widget1;
			this.linkLabel2.Tag = widget2;
		}


		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm dialog = Instrument.CreateInstrumentDesignerForm())
			{
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// The designer works on a clone, so cancelling leaves the shown instrument
				// unchanged.
				dialog.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					widget.Instrument = dialog.Instrument;
					// Looks the sliders up again, so SetTime moves the new instrument's hands.
					ClockControl_Load(this, EventArgs.Empty);
				}
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			SetTime();
		}

		private void ClockControl_Load(object sender, EventArgs e)
		{
			// These names must match those in the instrument markup; if one is missing or renamed,
			// "as" gives null.
			hour1 = widget1.Instrument.GetByName("Hour-hand") as Slider;
			minute1 = widget1.Instrument.GetByName("Minute-hand") as Slider;
			hour2 = widget2.Instrument.GetByName("Slider1") as Slider;
			minute2 = widget2.Instrument.GetByName("Slider2") as Slider;
			second2 = widget2.Instrument.GetByName("Slider3") as Slider;
			SetTime();
		}

		void SetTime()
		{
			minute1.Value = DateTime.Now.Minute;
			// Adding the minute fraction moves the hand between hour marks on the 12-step scale:
			// at 14:30, 14 % 12 + 30 / 60.0 = 2.5.
			hour1.Value = DateTime.Now.Hour % 12 + DateTime.Now.Minute / 60.0;

			minute2.Value = DateTime.Now.Minute;
			hour2.Value = DateTime.Now.Hour % 12 + DateTime.Now.Minute / 60.0;
			second2.Value = DateTime.Now.Second;
		}
	}
}
