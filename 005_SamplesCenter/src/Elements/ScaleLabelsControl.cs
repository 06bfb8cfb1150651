/*
 * Shows one instrument element beside a live sample: the left group holds an indicator widget and
 * a property grid, and the right group holds a second widget with a slider. InitializeComponent
 * builds the layout and both instruments. The Load handler then gives the grid the left
 * instrument's element named ScaleLabels1. The grid raises FilterProperty for each property, which
 * decides what is listed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows;
using GarteTo.Instrumentation.Model;

namespace SamplesCenter.Elements
{
    /// <summary>
    /// Summary description for ScaleLabelsControl.
    /// </summary>
    public class ScaleLabelsControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Edits the object chosen in the Load handler, showing only the properties the filter
        /// handler lets through.
        /// </summary>
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Its instrument binds ScaleLabels2's MaxLimit to Slider1.Value + 5 and MinLimit to
        /// Slider1.Value - 5, so at Value 30 the limits are 35 and 25.
        /// </summary>
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ScaleLabelsControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed children are released only on explicit disposal, not from the finalizer
            // path.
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.groupBox1.Size = new System.Drawing.Size(544, 752);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1009.375;2290.625"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""500;500"" Radius=""300"" TotalAngle=""323.14"" Name=""Joint1"" StartAngle=""108.43""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" TextAngle=""90"" Distance=""350"" Name=""ScaleLabels1"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""8"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""9"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SectionsColorizer"" id=""11""><ColorSections type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""12""><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""13"" Portion=""0.66105769230769229"" Color=""Green"" /><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""14"" Portion=""0.35817307692307693"" Color=""Black"" /></ColorSections></Colorizer></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""15"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16"" /></Item><Item type=""GarteTo.Instrumentation.Model.Pie"" id=""17"" Size=""600;600"" Center=""500;500"" StartAngle=""108.43"" SweepAngle=""323.14"" Name=""Pie1""><Fill type=""GarteTo.Framework.Drawing.ConicalFill"" id=""18"" Angle=""0"" TotalAngle=""360"" CenterColor=""Transparent""><Colors type=""GarteTo.Framework.Drawing.GradientColorCollection"" id=""19""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""20"" Portion=""0"" Color=""Gray"" /></Colors></Fill><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""22"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""24"" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(323, 733);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(326, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 733);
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
            this.propertyGrid1.Location = new System.Drawing.Point(329, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 733);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(544, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(4, 752);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(548, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 752);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 10;
            this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1081.25;2290.625"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Guide"" id=""3"" StartPoint=""250;1250"" EndPoint=""250;150"" Name=""Guide1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Value=""30"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""9"" Smooth=""false"" Distance=""0"" Name=""ScaleLabels1"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""10"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" Size=""8"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""12"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Smooth=""false"" Distance=""0"" MinLimit=""25"" Name=""ScaleLabels2"" MaxLimit=""35"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""14"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""15"" Size=""16"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""16"" Color=""Control"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""17""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""18"" Expression=""Slider1.Value + 5"" PropertyName=""MaxLimit"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""19"" Expression=""Slider1.Value - 5"" PropertyName=""MinLimit"" /></Expressions><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""20"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""24"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""26"" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 100;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(346, 733);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 30;
            // 
            // ScaleLabelsControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ScaleLabelsControl";
            this.Size = new System.Drawing.Size(900, 752);
            this.Load += new System.EventHandler(this.ScaleLabelsControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs after InitializeComponent has loaded indicatorWidget1's instrument, so the name
        /// lookup has elements to search.
        /// </summary>
        private void ScaleLabelsControl_Load(object sender, System.EventArgs e)
        {
            //Get selected element from instrument
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("ScaleLabels1");
        }
        
        /// <summary>
        /// Include stays true only when the name matches none of the six listed, so Distance is
        /// shown but Visible is hidden.
        /// </summary>
        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            //Do not show next properties
            e.Include =	e.PropertyDescriptor.Name != "Name" &&
                e.PropertyDescriptor.Name != "Visible" &&
                e.PropertyDescriptor.Name != "Style" && 
                e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                e.PropertyDescriptor.Name != "RecalculateAll" &&
                e.PropertyDescriptor.Name != "Active";
        }



    }
}
