/*
 * A Windows Forms control that pairs an editable instrument with a sample one. On load, the
 * property grid is pointed at the element named "RingSector1" in the left widget's instrument. A
 * filter handler hides several of that element's properties from the grid. The right widget shows
 * a preset ring gauge with a slider.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Extensions;
using GarteTo.Framework.Drawing;

namespace SamplesCenter.Elements
{
	public class RingSectorControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		/// <summary>
		/// Nothing in InitializeComponent assigns this, so it stays null, which is why Dispose
		/// checks it before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

		public RingSectorControl()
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
            this.groupBox1.Size = new System.Drawing.Size(512, 692);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" " +
                "Size=\"906.25;2103.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.RingSector\" id=\"3\" Size=\"500;950\" Center=\"500;600\" Swee" +
                "pAngle=\"145\" Name=\"RingSector1\" StartAngle=\"45\"><Fill type=\"GarteTo.Framew" +
                "ork.Drawing.HatchFill\" id=\"4\" ForeColor=\"DarkRed\" Style=\"HorizontalBrick\" BackCo" +
                "lor=\"Maroon\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"5\" /><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
                "Stroke\" id=\"6\" Width=\"1\" /></Item></Elements><Parameters type=\"GarteTo.Instr" +
                "umentation.Model.ParameterCollection\" id=\"7\" /><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><Styles type=\"Perpetuu" +
                "mSoft.Instrumentation.Styles.StyleCollection\" id=\"9\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(290, 673);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(293, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 673);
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
            this.propertyGrid1.Location = new System.Drawing.Point(297, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 673);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(512, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 692);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(515, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(381, 692);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
                "asureUnit=\"Pixel\" Size=\"1171.875;2103.125\" GridStep=\"50\" Name=\"Instrument\" Show" +
                "Grid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
                "n\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=" +
                "\"585.9375;1051.5625\" Margins=\"46.875; 46.875; 46.875; 46.875\" Radius=\"539.0625" +
                "\" TotalAngle=\"360\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"90\"><Elements type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo" +
                ".Instrumentation.Model.Slider\" id=\"7\" Step=\"1\" Value=\"39\" Name=\"Slider1\"><Elemen" +
                "ts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type" +
                "=\"GarteTo.Instrumentation.Model.Label\" id=\"9\" Size=\"300;150\" Center=\"585.9" +
                "375;1051.5625\" Text=\" 39%\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Draw" +
                "ing.FontDescriptor\" id=\"10\" Size=\"16\" FamilyName=\"Microsoft Sans Serif\" /><Fill ty" +
                "pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expressio" +
                "n=\"&quot; &quot; &amp; Value &amp; &quot;%&quot;\" PropertyName=\"Text\" /><Item type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"14\" Expression=\"Cente" +
                "r\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instru" +
                "mentation.Model.RingSector\" id=\"15\" Size=\"1078.125;1078.125\" Center=\"585.9375;105" +
                "1.5625\" Style=\"Inactive\" Name=\"RingSector1\" InternalRadius=\"0.6875\"><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"><It" +
                "em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression" +
                "=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBinding\" id=\"18\" Expression=\"[Joint1.Radius * 2, Joint1.Radius * 2]\"" +
                " PropertyName=\"Size\" /></Expressions></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.RingSector\" id=\"19\" Size=\"1078.125;1078.125\" Center=\"585.9375;1051.5625" +
                "\" Style=\"Active\" SweepAngle=\"140.4\" Name=\"RingSector2\" StartAngle=\"90\" InternalR" +
                "adius=\"0.68621826908321892\"><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBinding\" id=\"21\" Expression=\"Center\" PropertyName=\"Center\" /><Item " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=" +
                "\"Scale1.ValueToPercent(Value)*360\" PropertyName=\"SweepAngle\" /><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"Value &gt; 0\"" +
                " PropertyName=\"Visible\" /><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBinding\" id=\"24\" Expression=\"[Joint1.Radius * 2, Joint1.Radius * 2]\" PropertyName" +
                "=\"Size\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Elements><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><" +
                "/Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"27\" /></Item></Elements><Parameters type=\"GarteTo.Instr" +
                "umentation.Model.ParameterCollection\" id=\"28\" /><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Styles type=\"Perpetuu" +
                "mSoft.Instrumentation.Styles.StyleCollection\" id=\"30\"><Item type=\"GarteTo.I" +
                "nstrumentation.Styles.Style\" id=\"31\" Name=\"Default\"><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /><Font type=\"GarteTo.Fram" +
                "ework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /></Item><" +
                "Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"34\" Name=\"Inactive\"><" +
                "Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"35\" FamilyName=\"Mi" +
                "crosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"3" +
                "6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"37\" Name=" +
                "\"Active\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" Fami" +
                "lyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
                "ill\" id=\"39\" Color=\"Red\" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 100;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(375, 673);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 39;
            // 
            // RingSectorControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "RingSectorControl";
            this.Size = new System.Drawing.Size(896, 692);
            this.Load += new System.EventHandler(this.RingSectorControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void RingSectorControl_Load(object sender, System.EventArgs e)
        {
			// Runs on Load, after InitializeComponent has assigned InstrumentationStream, so the
			// lookup can reach the ring sector defined there.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("RingSector1");
        }
        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // A property is shown only when its name matches none of the six listed: Name and
            // Visible are hidden, for example, while SweepAngle stays.
            e.Include =
                (e.PropertyDescriptor.Name != "Name") &&
                (e.PropertyDescriptor.Name != "Visible") &&
                (e.PropertyDescriptor.Name != "Style") &&
                (e.PropertyDescriptor.Name != "BreakEventsBubbling") &&
                (e.PropertyDescriptor.Name != "RecalculateAll") &&
                (e.PropertyDescriptor.Name != "Active")
                ;
        }
	}
}
