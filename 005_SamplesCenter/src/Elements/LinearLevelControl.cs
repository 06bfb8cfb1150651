/*
 * Builds a two-pane sample page: on the left, a property grid edits an element of one indicator
 * widget's instrument, and on the right, a separate widget shows a slider ranging from 0 to 100.
 * InitializeComponent loads each widget's instrument from its XML stream before the Load event
 * runs. Load then hands the left instrument's element to the grid, whose filter event hides some
 * properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Framework;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Instrumentation.Viewing;
using GarteTo.Instrumentation.Windows;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
	public class LinearLevelControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Its instrument supplies the object edited in the grid, while widget5 stays independent
        /// of the grid.
        /// </summary>
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LinearLevelControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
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
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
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
			this.groupBox1.Size = new System.Drawing.Size(408, 596);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size" +
				"=\"584.375;1803.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo" +
				".Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;900\" EndPoint=\"150;150\" N" +
				"ame=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name" +
				"=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Name=" +
				"\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
				" id=\"8\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"9\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
				"LinearLevel\" id=\"10\" Distance=\"0\" Name=\"LinearLevel1\"><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\" /><Colors type=\"GarteTo.Instrumen" +
				"tation.Model.Drawing.ColorSectionCollection\" id=\"13\" /></Item></Elements><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"14\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"15\" /></Item></Elements><Parameters type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ParameterCollection\" id=\"16\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /><Sty" +
				"les type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"18\" /></root" +
				">";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(187, 577);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(190, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 577);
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
			this.propertyGrid1.Location = new System.Drawing.Point(193, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 577);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(408, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 596);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.widget5);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(411, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(277, 596);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget5.Increment = 1D;
			this.widget5.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measu" +
				"reUnit=\"Pixel\" Size=\"846.875;1803.125\" GridStep=\"50\" Name=\"Instrument\"><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type" +
				"=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"400;1756.25\" Mar" +
				"gins=\"46.875; 46.875; 0; 46.875\" GuideDirection=\"BottomToTop\" EndPoint=\"400;46.87" +
				"5\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name" +
				"=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Padding" +
				"=\"15.625\" Length=\"18.75\" Smooth=\"false\" Style=\"Default\" Dock=\"Inside\" Distance" +
				"=\"-73.4375\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivision" +
				"s=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
				"id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
				"Labels\" id=\"10\" Padding=\"18.75\" Dock=\"Inside\" Divisions=\"5\" Distance=\"-152.9" +
				"375\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fram" +
				"ework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Underl" +
				"ine=\"Off\" Size=\"15.75\" Bold=\"On\" FamilyName=\"Arial\" Italic=\"Off\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" />" +
				"</Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"14\" Value=\"64.5" +
				"66929133858267\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Mod" +
				"el.ElementCollection\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.L" +
				"inearLevel\" id=\"16\" Width=\"78.125\" EndColor=\"Gold\" Dock=\"Center\" Distance=\"0\" " +
				"Effect3D=\"Lowered\" Name=\"LinearLevel1\" StartColor=\"DarkBlue\"><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /><Colors type=\"GarteTo.Inst" +
				"rumentation.Model.Drawing.ColorSectionCollection\" id=\"18\"><Item type=\"GarteTo.Instrument" +
				"ation.Model.Drawing.ColorSection\" id=\"19\" Portion=\"0.6\" Color=\"Goldenrod\" /><Item" +
				" type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"20\" Portion=\"0.4\" Color=\"" +
				"DarkBlue\" /></Colors></Item><Item type=\"GarteTo.Instrumentation.Model.Linea" +
				"rLevel\" id=\"21\" Width=\"78.125\" EndColor=\"Yellow\" Value=\"64.5669291338583\" Dock=" +
				"\"Center\" Distance=\"0\" Name=\"LinearLevel2\" StartColor=\"Blue\"><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBinding\" id=\"23\" Expression=\"Value\" PropertyName=\"Value\"" +
				" /></Expressions><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollectio" +
				"n\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"25\" Porti" +
				"on=\"0.4\" Color=\"Blue\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" " +
				"id=\"26\" Portion=\"0.6\" Color=\"Yellow\" /></Colors></Item></Elements><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></" +
				"Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"28\" /><Colorizer type=\"GarteTo.Instrumentation.Model." +
				"Drawing.SectionsColorizer\" id=\"29\"><ColorSections type=\"GarteTo.Instrumenta" +
				"tion.Model.Drawing.ColorSectionCollection\" id=\"30\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Drawing.ColorSection\" id=\"31\" Portion=\"1\" Color=\"Yellow\" /><It" +
				"em type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"32\" Portio" +
				"n=\"0.79326923076923062\" Color=\"Maroon\" /><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.Drawing.ColorSection\" id=\"33\" Portion=\"0.49519230769230771\" Color=\"Black" +
				"\" /></ColorSections></Colorizer></Item></Elements><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item></Elements><" +
				"Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"35\"" +
				" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"36\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection" +
				"\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"38\" Name=" +
				"\"SliderNormal\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39" +
				"\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing" +
				".SphericalFill\" id=\"40\" EndColor=\"LightGray\" Delta=\"0.5\" StartColor=\"Gray\" Angl" +
				"e=\"200\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" " +
				"Name=\"SliderPressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
				"id=\"42\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework." +
				"Drawing.SphericalFill\" id=\"43\" EndColor=\"LightGray\" Delta=\"0.5\" StartColor=\"Gray" +
				"\" Angle=\"20\" /></Item></Styles></root>";
			this.widget5.Location = new System.Drawing.Point(3, 16);
			this.widget5.Maximum = 100D;
			this.widget5.Minimum = 0D;
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(271, 577);
			this.widget5.SliderName = "Slider1";
			this.widget5.TabIndex = 11;
			this.widget5.Value = 64.566929133858275D;
			// 
			// LinearLevelControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "LinearLevelControl";
			this.Size = new System.Drawing.Size(688, 596);
			this.Load += new System.EventHandler(this.LinearLevelControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void LinearLevelControl_Load(object sender, System.EventArgs e)
		{
			// The name lookup works only because InitializeComponent has already deserialized
			// indicatorWidget1's stream, which defines an element named LinearLevel1.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("LinearLevel1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// The grid calls this once per property, so Include is true unless the name is one of
			// these six. For example, Value stays visible and Visible is hidden.
			e.Include = ( e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll"  &&
				e.PropertyDescriptor.Name != "Active" );
		}

	}
}
