/*
 * A Windows Forms sample page that shows an instrument widget built from an embedded XML
 * description, in which element properties are bound to expressions, beside a label listing those
 * expressions. On load, the label receives the comment text. The link opens a designer dialog on
 * the result of Clone applied to the widget's instrument, and assigns the edited instrument back
 * only when the dialog returns OK.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System;
using System.Drawing;

namespace SamplesCenter.Functionality
{
	/// <summary>
	/// This control represents an example of the Expressions capabilities.
	/// </summary>
	public class ExpressionsSampleControl : UserControl
	{
		#region Designer generated code
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget11;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Specifies the comment for this control.
		/// </summary>
		private string comment = "The expressions which are used for this instrument are described below.\r\n" +
			"  BlueCircle.Center      = Center\r\n" +
			"  Gear.Angle             = a() - 22.5\r\n" +
			"  Gear.Center            = Center\r\n" +
			"  Gear.Style             = if (hot, \"ExGearHot\", \"ExGearNormal\")\r\n" +
			"  InternalCircle.Center  = Center\r\n" +
			"  Pointer.StartPoint     = r(65px)\r\n" +
			"  Pointer.EndPoint       = r(30px)\r\n" +
			"  CircularNotches.Angle  = a() + 30\r\n" +
			"  CircularNotches.Center = Center\r\n" +
			"  Label.Center           = Center\r\n" +
			"  Label.Text             = format(Value, \"0º\")\r\n" +
			"  ScaleLabels.Visible    = not hot\r\n" +
			"  ScaleLabel.MaxLimit    = if (Slider.Value > 345, 15, Slider.Value + 15)\r\n" +
			"  ScaleLabel.MinLimit    = if (Slider.Value > 345, -15, Slider.Value - 15)\r\n" +
			"  ScaleLabel.Visible     = hot\r\n";
		#endregion

		/// <summary>
		/// The constructor.
		/// </summary>
		public ExpressionsSampleControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not from a finalizer;
			// base.Dispose runs in both cases.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support: do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.widget11 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.widget11);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 440);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(341, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 398);
            this.label1.TabIndex = 20;
            // 
            // widget11
            // 
            this.widget11.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget11.Dock = System.Windows.Forms.DockStyle.Left;
            this.widget11.HideFocusRectangle = true;
            this.widget11.Increment = 1D;
            this.widget11.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""1056.25;1243.75"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""528.125;621.875"" Radius=""528.125"" TotalAngle=""360"" Dock=""Center"" Name=""Joint"" StartAngle=""0""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" IsClosed=""ExcludeMaximum"" Maximum=""360"" Name=""Scale""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Value=""259.80401175271328"" Name=""Slider""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""9"" Center=""528.125;621.875"" Radius=""390.91316928786495"" Name=""BlueCircle"" Active=""false""><Fill type=""GarteTo.Framework.Drawing.ConicalFill"" id=""10"" Angle=""0"" StartAngle=""45"" TotalAngle=""360"" CenterColor=""SkyBlue""><Colors type=""GarteTo.Framework.Drawing.GradientColorCollection"" id=""11""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""12"" Portion=""0"" Color=""Navy"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""13"" Portion=""0.2"" Color=""MediumBlue"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""14"" Portion=""0.4"" Color=""Blue"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""15"" Portion=""0.6"" Color=""DeepSkyBlue"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""16"" Portion=""0.9"" Color=""Navy"" /></Colors></Fill><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""17""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""18"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Gear"" id=""19"" Center=""528.125;621.875"" Count=""6"" Radius=""339.53778723868572"" Style=""ExGearNormal"" Angle=""57.3"" Depth=""37.5"" Name=""Gear"" DimensionsRatio=""3""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""20""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""21"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""22"" Expression=""if (hot, &quot;ExGearHot&quot;, &quot;ExGearNormal&quot;)"" PropertyName=""Style"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""23"" Expression=""a() -22.5"" PropertyName=""Angle"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""24"" Center=""528.125;621.875"" Radius=""218.77232028983923"" Name=""InternalCircle""><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""25"" EndColor=""DimGray"" Angle=""225"" StartColor=""Gainsboro"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""26""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""27"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""28"" StartPoint=""511.52976610732861;529.60549955674662"" StartWidth=""9.375"" EndPoint=""492.16865989921195;421.95774903961774"" EndWidth=""0"" Name=""Pointer""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""29"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""30""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""31"" Expression=""r(65px)"" PropertyName=""EndPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""32"" Expression=""r(30px)"" PropertyName=""StartPoint"" /></Expressions><NeedlePoints type=""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""33"" /></Item><Item type=""GarteTo.Instrumentation.Model.CircularNotches"" id=""34"" LightColor=""ControlLightLight"" Center=""528.125;621.875"" DarkColor=""ControlDark"" Count=""6"" Radius=""268.76816799055649"" Length=""30"" Angle=""109.8"" Name=""CircularNotches""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""36"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""37"" Expression=""a() + 30"" PropertyName=""Angle"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Label"" id=""38"" Size=""165.625;115.625"" Center=""528.125;621.875"" Text=""260°"" Name=""Label""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""40"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""42"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""43"" Expression=""format(Value, &quot;0°&quot;)"" PropertyName=""Text"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""44"" Active=""false"" TextAngle=""-90"" Divisions=""12"" Distance=""427.1603278646437"" Name=""ScaleLabels"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""45"" FormatMask=""0°"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""46"" Size=""8"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""47""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""48"" Expression=""not hot"" PropertyName=""Visible"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""49"" Active=""false"" TextAngle=""-90"" Divisions=""12"" Distance=""436.5353278646437"" MinLimit=""244.804011752713"" Name=""ScaleLabel"" MaxLimit=""274.804011752713"" Visible=""false"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""50"" FormatMask=""0°"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""51"" Size=""14"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""52""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""53"" Expression=""hot"" PropertyName=""Visible"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""54"" Expression=""if (Slider.Value &gt; 345, 15, Slider.Value + 15)"" PropertyName=""MaxLimit"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""55"" Expression=""if (Slider.Value &gt; 345, -15, Slider.Value - 15)"" PropertyName=""MinLimit"" /></Expressions></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""56"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""58"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""59"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""60"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""61""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""62"" Name=""ExGearNormal""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""63"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""64"" EndColor=""DimGray"" Angle=""45"" StartColor=""Gainsboro"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""65"" Name=""ExGearHot""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""66"" Width=""1"" Color=""Cyan"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""67"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""68"" EndColor=""DimGray"" Angle=""45"" StartColor=""Gainsboro"" /></Item></Styles></root>";
            this.widget11.Location = new System.Drawing.Point(3, 39);
            this.widget11.Maximum = 0D;
            this.widget11.Minimum = 0D;
            this.widget11.Name = "widget11";
            this.widget11.Size = new System.Drawing.Size(338, 398);
            this.widget11.TabIndex = 19;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkLabel1.Location = new System.Drawing.Point(3, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(658, 23);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Run instrument designer";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
            // 
            // ExpressionsSampleControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "ExpressionsSampleControl";
            this.Size = new System.Drawing.Size(664, 440);
            this.Load += new System.EventHandler(this.ExpressionsSampleControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The using block disposes the designer form after the dialog closes, whatever its
			// result.
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm form = 
					   GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm()) {
				// The designer edits the Clone result rather than widget11.Instrument itself, so
				// cancelling leaves the displayed instrument as it was.
				form.Instrument = (GarteTo.Instrumentation.Model.Instrument)
					GarteTo.Framework.Serialization.XSerializationManager.Clone(widget11.Instrument); 
				if (form.ShowDialog() == DialogResult.OK)
					widget11.Instrument = form.Instrument;
			}
		}

		private void ExpressionsSampleControl_Load(object sender, System.EventArgs e)
		{
			// In the listed limits, a Slider.Value of 259.8 gives 244.8 to 274.8, matching the
			// stored XML; above 345 the limits become -15 to 15.
			label1.Text = comment;
		}
	}
}
