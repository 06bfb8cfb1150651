/*
 * Builds a two-pane sample view. The left group box pairs an indicator widget with a property
 * grid, and the right one shows a second, slider-driven widget. On load, the grid is pointed at
 * the element named "Circle1" in the left widget's instrument. The grid's filter event then hides
 * a fixed set of that element's properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.ComponentModel;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Instrumentation.Configurators;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model.Converters;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public class CircleControl : UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Edits the element of indicatorWidget1 that is chosen in CircleControl_Load.
		/// </summary>
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


		public CircleControl()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();            
		}
       		

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		
        /// <summary>
        /// WinForms docks the last-added control first, so changing the Controls.Add order changes
        /// the layout.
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
			this.groupBox1.Size = new System.Drawing.Size(528, 628);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\"" +
				" Size=\"959.375;1903.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Circle\" id=\"3\" Center=\"500;500\" Radius=\"400\" Name" +
				"=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.ConicalFill\" id=\"4\" Ang" +
				"le=\"0\" TotalAngle=\"360\" CenterColor=\"White\"><Colors type=\"GarteTo.Fram" +
				"ework.Drawing.GradientColorCollection\" id=\"5\"><Item type=\"GarteTo.Framew" +
				"ork.Drawing.GradientColor\" id=\"6\" Portion=\"0\" Color=\"Yellow\" /><Item type=\"" +
				"GarteTo.Framework.Drawing.GradientColor\" id=\"7\" Portion=\"0.25\" Color=\"R" +
				"ed\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"8\" Portio" +
				"n=\"0.5\" Color=\"Blue\" /><Item type=\"GarteTo.Framework.Drawing.GradientCol" +
				"or\" id=\"9\" Portion=\"0.75\" Color=\"Green\" /></Colors></Fill><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /><S" +
				"troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"11\" Width=\"3\" Co" +
				"lor=\"Lime\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation." +
				"Model.ParameterCollection\" id=\"12\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"13\" /><Styles type=\"GarteTo" +
				".Instrumentation.Styles.StyleCollection\" id=\"14\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(307, 609);
			this.indicatorWidget1.TabIndex = 5;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(310, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 609);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(313, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 609);
			this.propertyGrid1.TabIndex = 3;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(528, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 628);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(531, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(349, 628);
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
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\"" +
				" MeasureUnit=\"Pixel\" Size=\"1071.875;1903.125\" GridStep=\"50\" Name=\"Instrument\"" +
				" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" C" +
				"enter=\"535.9375;951.5625\" Radius=\"535.9375\" Dock=\"Center\" Name=\"Joint1\"><Eleme" +
				"nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale" +
				"1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"7.96658" +
				"85454365482\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Circ" +
				"le\" id=\"9\" Center=\"535.9375;951.5625\" Radius=\"300\" Style=\"ExCircle\" Name=\"Ci" +
				"rcle1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"if(Hot, &quot;" +
				"ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressions></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"13\" Center=\"53" +
				"5.9375;951.5625\" Radius=\"250\" Style=\"InCircle\" Name=\"Circle2\"><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expressio" +
				"n=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Needle\" id=\"16\" StartPoint=\"242.89651552405974;101" +
				"4.9227128596624\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"293.6609637415928" +
				"7;1003.9466159477635\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\"><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"r(95.94p" +
				"x)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBinding\" id=\"19\" Expression=\"r(79.32px)\" PropertyName=\"EndPoint\" /><" +
				"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expres" +
				"sion=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Sty" +
				"le\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Need" +
				"lePointCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"23\" TextAngle=\"-90\" Dis" +
				"tance=\"201.48951064395519\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format " +
				"type=\"GarteTo.Framework.Text.TextFormat\" id=\"24\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDes" +
				"criptor\" id=\"25\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><" +
				"/Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"27\" Distance=\"2" +
				"34.27284610075913\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"28\" /></Item></Elements><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><C" +
				"olorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=" +
				"\"30\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSecti" +
				"onCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.Co" +
				"lorSection\" id=\"32\" Portion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.Instru" +
				"mentation.Model.Drawing.ColorSection\" id=\"33\" Portion=\"0.77403846153846156\" Colo" +
				"r=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection" +
				"\" id=\"34\" Portion=\"0.35096153846153849\" Color=\"Lime\" /></ColorSections></Colori" +
				"zer></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"35\" /></Item></Elements><Parameters type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ParameterCollection\" id=\"36\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /><Styles ty" +
				"pe=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"38\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Styles.Style\" id=\"39\" Name=\"ExCircle\"><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"40\" FamilyName=\"Microsoft Sans" +
				" Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"41\" EndC" +
				"olor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Styles.Style\" id=\"42\" Name=\"InCircle\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"43\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"44\" E" +
				"ndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></Item><Item t" +
				"ype=\"GarteTo.Instrumentation.Styles.Style\" id=\"45\" Name=\"Needle\"><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft" +
				" Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"47\" Col" +
				"or=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"" +
				"48\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
				"tor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Frame" +
				"work.Drawing.SolidFill\" id=\"50\" Color=\"Lime\" /></Item><Item type=\"GarteTo." +
				"Instrumentation.Styles.Style\" id=\"51\" Name=\"ExCircleHot\"><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"4\" Color=\"DodgerBlue\" /><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"53\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id" +
				"=\"54\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></It" +
				"em><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"55\" Name=\"__Circl" +
				"e\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalF" +
				"ill\" id=\"57\" EndColor=\"DarkGray\" Delta=\"0.4\" Angle=\"225\" /></Item><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Styles.Style\" id=\"58\" Name=\"Ld\"><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Microsoft Sans Serif" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"60\" EndColor=" +
				"\"ForestGreen\" Delta=\"0.6\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instru" +
				"mentation.Styles.Style\" id=\"61\" Name=\"LdH\"><Font type=\"GarteTo.Framework." +
				"Drawing.FontDescriptor\" id=\"62\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=" +
				"\"GarteTo.Framework.Drawing.SphericalFill\" id=\"63\" EndColor=\"SpringGreen\" D" +
				"elta=\"0.6\" StartColor=\"DarkOliveGreen\" Angle=\"225\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Styles.Style\" id=\"64\" Name=\"Default\"><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"65\" Width=\"1\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"66\" FamilyName=\"Microsoft Sans Serif\" " +
				"/></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 50;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 7.966588545436548;
			// 
			// CircleControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "CircleControl";
			this.Size = new System.Drawing.Size(880, 628);
			this.Load += new System.EventHandler(this.CircleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void CircleControl_Load(object sender, System.EventArgs e)
		{
			propertyGrid1.SelectedObject = 
				indicatorWidget1.Instrument.GetByName("Circle1");
		}

		/// <summary>
		/// Include is true only for names outside the six listed, so "Radius" stays visible and
		/// "Style" is hidden.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			e.Include = 
				e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
