/*
 * Shows a picture element next to a property grid for editing it, beside a sample gauge. The left
 * group box docks indicatorWidget1, which holds one Picture named Picture1, with propertyGrid1 to
 * its right. The right group box fills the remaining space with indicatorWidget2. On Load, the
 * grid is bound to Picture1 of indicatorWidget1, and the grid's FilterProperty handler hides some
 * of that element's properties.
 */
using System.Windows.Forms;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Imaging;
using GarteTo.Reporting;
using GarteTo.Instrumentation.Windows.Common;
using GarteTo.Instrumentation.Windows.Drawing;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.XML;
using GarteTo.Framework.Licensing;
using System;
using System.ComponentModel;
using GarteTo.Instrumentation.Model;
using SamplesCenter.Common;





namespace SamplesCenter.Elements
{
	public partial class PictureControl : System.Windows.Forms.UserControl
	{
		#region Construction

		public PictureControl()
		{
			InitializeComponent();
		}

		#endregion
		#region Component Designer

		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Stays null unless designer components are added to it, which is why Dispose checks it
		/// before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// In indicatorWidget2 the picture rides on Slider1: its Center follows the slider along
		/// Joint1 and it turns with the slider angle.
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
			this.groupBox1.Size = new System.Drawing.Size(424, 440);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Picture\" id=\"3\" Size=\"400;400\" Center=\"300;300\" Name=\"Picture1\"><Image type=\"System.Drawing.Bitmap\" id=\"8\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Image><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"5\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"7\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(231, 421);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(234, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 421);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(237, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(184, 421);
			this.propertyGrid1.TabIndex = 0;
			this.propertyGrid1.Text = "specificPropertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty+=new FilterPropertyEventHandler(propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(424, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 440);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(427, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(237, 440);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;600\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;300\" Radius=\"250\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"250\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"285\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"25\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Picture\" id=\"15\" Size=\"120;120\" Center=\"161.2;213.4\" Angle=\"202.5\" Name=\"Picture1\"><Image type=\"System.Drawing.Bitmap\" id=\"25\">iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR42mNgAAIAAAUAAen63NgAAAAASUVORK5CYII=</Image><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"r(Joint1.Radius - 80px)\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"a()\" PropertyName=\"Angle\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"22\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"24\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(231, 421);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 25;
			// 
			// PictureControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "PictureControl";
			this.Size = new System.Drawing.Size(664, 440);
			this.Load+=new EventHandler(PictureControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		private void PictureControl_Load(object sender, System.EventArgs e)
		{
			// Load runs after InitializeComponent has loaded InstrumentationStream, so this finds
			// indicatorWidget1's Picture1, not the element of the same name in indicatorWidget2.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Picture1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property stays in the grid only when its name matches none of these six; for
			// example, Size is shown and Visible is hidden.
			e.Include = e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
