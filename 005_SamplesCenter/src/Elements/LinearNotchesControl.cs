/*
 * Builds a two-pane demo: the left group box pairs one indicator widget, whose embedded instrument
 * holds a rectangle and a LinearNotches1 element, with a property grid, and the right group box
 * shows a second widget driven by Slider1 over the range 0 to 2. When the control loads, the
 * property grid is bound to LinearNotches1, so edits in the grid act on that element, and a filter
 * handler trims which properties the grid lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Styles;
using GarteTo.Framework.Drawing;
using SamplesCenter.Common;
using Rectangle = GarteTo.Instrumentation.Model.Rectangle;

namespace SamplesCenter.Elements
{
	public class LinearNotchesControl : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private SpecificPropertyGrid propertyGrid1;
        private IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private IndicatorWidget indicatorWidget2;

		private System.ComponentModel.Container components = null;

		public LinearNotchesControl()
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

		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget1 = new IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget2 = new IndicatorWidget();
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
            this.groupBox1.Size = new System.Drawing.Size(460, 636);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(242, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 617);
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
            this.propertyGrid1.Location = new System.Drawing.Point(245, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 617);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(460, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 636);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(463, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(269, 636);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1;
            this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>" +
                @"<root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""821.875;1928.125"" GridStep=""50"" Name=""Instrument"" ShowGrid=""false""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Guide"" id=""3"" StartPoint=""162.5;409.375"" EndPoint=""162.5;96.875"" Name=""Guide1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Maximum=""2"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Step=""2"" Value=""2"" MaxLimit=""2"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.RoundedRectangle"" id=""9"" Size=""200;400"" Center=""162.49999999999997;253.125"" Radius=""62.5"" Style=""nothot"" Name=""RoundedRectangle2"" Active=""false""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""10"" EndColor=""Silver"" Delta=""0.8"" StartColor=""DimGray"" Angle=""240"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""11""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""12"" Expression=""r(1, 0)"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.RoundedRectangle"" id=""13"" Size=""171.875;171.875"" Center=""162.49999999999994;182.8125"" Style=""nothot"" Name=""RoundedRectangle1""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""14"" EndColor=""Silver"" Delta=""0.5"" StartColor=""DimGray"" Angle=""60"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""15""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""16"" Expression=""r(0) + [0, (Value - 1) * RoundedRectangle1.Size.Y / 2]"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""17"" Expression=""if (hot, &quot;hot&quot;, &quot;nothot&quot;)"" PropertyName=""Style"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.LinearNotches"" id=""18"" LightColor=""ControlLightLight"" StartPoint=""162.49999999999994;159.375"" DarkColor=""ControlDark"" Count=""7"" Smooth=""false"" EndPoint=""162.49999999999994;240.625"" Width=""115.625"" Name=""LinearNotches1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""19""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""20"" Expression=""r(0) + [0px, if(Value = 0, -36px, 20px)]"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""21"" Expression=""r(0) + [0px, if(Value = 0, -10px, 46px)]"" PropertyName=""EndPoint"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.RoundedRectangle"" id=""22"" Size=""71.875;25"" Center=""162.49999999999994;128.125"" Style=""on"" Name=""RoundedRectangle3""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""24"" Expression=""if (Value=0, &quot;off&quot;, &quot;on&quot;)"" PropertyName=""Style"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""25"" Expression=""if(Value = 0,  r(1, 0) + [0, 5px], r(2, 0) + [0, 10px])"" PropertyName=""Center"" /></Expressions></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""26"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""29"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""30"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""31""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""32"" Name=""on""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""Lime"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""35"" Name=""off""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""36"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""37"" Color=""Red"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""38"" Name=""hot""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""39"" Width=""1"" Color=""Gray"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""40"" FamilyName=""Microsoft Sans Serif"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""41"" Name=""nothot""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""42"" FamilyName=""Microsoft Sans Serif"" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 2;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(263, 617);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 2;
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>" +
                @"<root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""746.875;1928.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Rectangle"" id=""3"" Center=""300;400"" Size=""318.75;400"" Name=""Rectangle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" Color=""DimGray"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""6"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.LinearNotches"" id=""7"" LightColor=""ControlLightLight"" StartPoint=""300;250"" DarkColor=""ControlDark"" Count=""15"" EndPoint=""300;550"" Width=""300"" Name=""LinearNotches1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""9"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""11"" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(239, 617);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // LinearNotchesControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "LinearNotchesControl";
            this.Size = new System.Drawing.Size(732, 636);
            this.Load += new System.EventHandler(this.LinearNotchesControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs on Load, after InitializeComponent has assigned indicatorWidget1's
        /// InstrumentationStream, so the element is looked up by name in the instrument built from
        /// that stream.
        /// </summary>
        private void LinearNotchesControl_Load(object sender, System.EventArgs e)
        {
            propertyGrid1.SelectedObject =
                indicatorWidget1.Instrument.GetByName("LinearNotches1");    
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // Include is true only when the property's name matches none of these six names, so
            // each listed property is hidden from the grid and all others stay visible.
            e.Include = (e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" &&
                e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active");    
        }
	}
}
