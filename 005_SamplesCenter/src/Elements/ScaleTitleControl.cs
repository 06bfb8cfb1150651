/*
 * Builds a sample page with two indicator widgets, each loaded from an embedded serialized
 * instrument, and a property grid beside the left widget. On load, the grid is pointed at the
 * element named ScaleTitle1 inside the left widget's instrument, and the filter handler hides a
 * fixed set of that element's properties. The right widget is a separate slider sample with no
 * link to the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;

using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public class ScaleTitleControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ScaleTitleControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.groupBox1.Size = new System.Drawing.Size(436, 352);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""884.375;1040.625"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Guide"" id=""3"" StartPoint=""78.125;520.3125"" Margins=""0; 0; 78.125; 140.625"" GuideDirection=""LeftToRight"" EndPoint=""743.75;520.3125"" Name=""Guide1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Rectangle"" id=""7"" Center=""410.9375;520.3125"" Size=""665.625;15.625"" Name=""Rectangle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""8"" Color=""MediumTurquoise"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""9""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""10"" Expression=""[Guide1.EndPoint.X - Guide1.StartPoint.X, 5px]"" PropertyName=""Size"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""11"" Expression=""[(Guide1.EndPoint.X + Guide1.StartPoint.X) / 2, (Guide1.EndPoint.Y + Guide1.StartPoint.Y) / 2]"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""12"" Dock=""Outside"" Distance=""20.500000000000004"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""13"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""14"" Size=""8"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""15"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""16"" Dock=""Outside"" Distance=""61.500000000000014"" Name=""ScaleTitle1"" Text=""ScaleTitle"" RecalculateAll=""true"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""17"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""18"" Size=""8"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""19"" Color=""LemonChiffon"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""20"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""23"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""24"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""25"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(283, 333);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(286, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 333);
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
			this.propertyGrid1.Location = new System.Drawing.Point(289, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(144, 333);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(436, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 352);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(439, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(265, 352);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""809.375;1040.625"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Guide"" id=""3"" StartPoint=""46.875;520.3125"" Margins=""46.875; 46.875; 46.875; 46.875"" GuideDirection=""LeftToRight"" EndPoint=""762.5;520.3125"" Name=""Guide1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Maximum=""50"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Length=""25"" Dock=""Inside"" Divisions=""5"" Distance=""-25"" SubLength=""12.5"" Name=""Ticks1"" SubTicksPosition=""Far"" SubDivisions=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""10"" Smooth=""false"" Dock=""Inside"" Distance=""-45.5"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""11"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""12"" Size=""8"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" /></Item><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""14"" Value=""26.923076923076923"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""15""><Item type=""GarteTo.Instrumentation.Model.Line"" id=""16"" StartPoint=""46.875;520.3125"" EndPoint=""762.5;520.3125"" Name=""Line1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""17""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""18"" Expression=""r(0, 0)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""19"" Expression=""r(50, 0)"" PropertyName=""EndPoint"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""20"" Width=""12"" Color=""127, 0, 136, 0"" /></Item><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""21"" StartPoint=""432.21153846153845;656.25"" EndPoint=""432.21153846153845;535.9375"" EndWidth=""0"" Name=""Needle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""22"" Color=""136, 0, 0"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""24"" Expression=""r(5px)"" PropertyName=""EndPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""25"" Expression=""r(43.5px)"" PropertyName=""StartPoint"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""26"" Width=""12"" Color=""127, 136, 0, 0"" /><NeedlePoints type=""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""27"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""29"" Smooth=""false"" Dock=""Inside"" Distance=""-91"" Name=""ScaleTitle1"" Text=""Title"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""30"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""31"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""32"" Color=""Cornsilk"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""33"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""36"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""37"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""38"" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 50;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(259, 333);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 26.923076923076923;
			// 
			// ScaleTitleControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "ScaleTitleControl";
			this.Size = new System.Drawing.Size(704, 352);
			this.Load += new System.EventHandler(this.ScaleTitleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers
		private void ScaleTitleControl_Load(object sender, System.EventArgs e)
		{
			// The name must match an element in indicatorWidget1's instrument stream, so renaming
			// that element there breaks this lookup.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("ScaleTitle1");
		}
		#endregion

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
            // Include is true only when the property name is none of these six, so each listed
            // property is hidden from the grid and every other property stays visible.
            e.Include = e.PropertyDescriptor.Name != "Name"
                && e.PropertyDescriptor.Name != "Visible"
                && e.PropertyDescriptor.Name != "Style"
                && e.PropertyDescriptor.Name != "BreakEventsBubbling"
                && e.PropertyDescriptor.Name != "RecalculateAll"
                && e.PropertyDescriptor.Name != "Active";
		}
	}
}
