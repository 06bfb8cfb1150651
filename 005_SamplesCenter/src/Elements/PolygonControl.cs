/*
 * Builds a two-pane demo: the left pane pairs an indicator widget holding one polygon with a
 * property grid that edits it, and the right pane shows a sample instrument driven by a slider
 * value. On load, the grid is bound to the polygon element looked up by name, and a filter event
 * decides which of its properties the grid lists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using SamplesCenter.Common;

namespace SamplesCenter.Elements {
	/// <summary>
	/// Represents the user control witch demonstrates <see cref="Polygon"/> element.
	/// </summary>
	public class PolygonControl : System.Windows.Forms.UserControl {
		#region Controls declaration
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initilaizes a new instance of the <see cref="PolygonControl"/> class.
		/// </summary>
		public PolygonControl() {
			InitializeComponent();
		}

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support 
		/// It does not support the modifications of the contend of this method by the designer with a help of the code editor.
		/// </summary>
		private void InitializeComponent() {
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
			this.groupBox1.Size = new System.Drawing.Size(380, 388);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Ins" +
				"trumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"634.375" +
				";1153.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo.Instrume" +
				"ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation" +
				".Model.Polygon\" id=\"3\" Center=\"300;300\" Radius=\"250\" Name=\"Polygon1\" Sides=\"7\"><Fill" +
				" type=\"GarteTo.Framework.Drawing.HatchFill\" id=\"4\" ForeColor=\"MidnightBlue\" S" +
				"tyle=\"DiagonalCross\" BackColor=\"Navy\" /><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"5\" /><Stroke type=\"GarteTo.Framew" +
				"ork.Drawing.SimpleStroke\" id=\"6\" Width=\"1\" /></Item></Elements><Parameters type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ParameterCollection\" id=\"7\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><Styles type=\"" +
				"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"9\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(203, 369);
			this.indicatorWidget1.StringRegKey = "{YOUR_REGISTRATION_KEY}";
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(206, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 369);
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
			this.propertyGrid1.Location = new System.Drawing.Point(209, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(168, 369);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(380, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 388);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(383, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(305, 388);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Ins" +
				"trumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"934.375" +
				";1153.125\" GridStep=\"12.5\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Joint\" id=\"3\" Center=\"467.1875;576.5625\" Radius=\"467.1875\" TotalAn" +
				"gle=\"360\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"270\"><Elements type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Scale\" id=\"5\" Maximum=\"12\" Name=\"Scale2\"><Elements type=\"GarteTo." +
				"Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.Slider\" id=\"7\" Step=\"1\" Value=\"12\" Name=\"Slider2\"><Elements type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Polygon\" id=\"9\" Center=\"467.1875;576.5625\" Radius=\"358.16371954736" +
				"007\" Angle=\"120\" Name=\"Polygon2\" Sides=\"6\"><Fill type=\"GarteTo.Framework.Draw" +
				"ing.SphericalFill\" id=\"10\" EndColor=\"Lavender\" StartColor=\"Teal\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"><Item type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Center\"" +
				" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"ding\" id=\"13\" Expression=\"a() + 30\" PropertyName=\"Angle\" /></Expressions></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"14\" LightColor=\"Control" +
				"LightLight\" Center=\"467.1875;576.5625\" DarkColor=\"ControlDark\" Count=\"6\" Radius=\"215." +
				"05813167606567\" Length=\"30\" Angle=\"90\" Name=\"CircularNotches1\"><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\"><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"Center\" Propert" +
				"yName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
				"=\"17\" Expression=\"a()\" PropertyName=\"Angle\" /></Expressions></Item><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Needle\" id=\"18\" StartPoint=\"467.1875;558.34375\" EndPoin" +
				"t=\"467.18749999999989;375\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"19\" Color=\"OrangeRed\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"20\"><Item type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBinding\" id=\"21\" Expression=\"r(64.5px)\" PropertyName=" +
				"\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22" +
				"\" Expression=\"r(5.83px)\" PropertyName=\"StartPoint\" /></Expressions><NeedlePoints type=" +
				"\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"23\" /></Item><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Circle\" id=\"24\" Center=\"467.1875;576.5625\" Radiu" +
				"s=\"72.886898685566251\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.Sphe" +
				"ricalFill\" id=\"25\" Delta=\"0.6\" StartColor=\"DarkCyan\" Angle=\"225\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expression=\"Center\" Prop" +
				"ertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Highlight\" id=\"28\" Center=\"467.1875;576.5625\" Radius=\"62.5\" Name=\"Highlight1\"><Fill " +
				"type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"29\" StartColor=\"Transparent\" " +
				"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"30\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"31\" Expres" +
				"sion=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Highlight\" id=\"32\" Center=\"467.1875;576.5625\" Radius=\"62.5\" Angle=" +
				"\"180\" Name=\"Highlight2\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
				"\"33\" StartColor=\"Transparent\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBinding\" id=\"35\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions><" +
				"/Item><Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"36\" TextAngle=" +
				"\"90\" Distance=\"400\" Name=\"CustomLabels2\" MaxLimit=\"11\" OddLabelsDistance=\"0\"><Format " +
				"type=\"GarteTo.Framework.Text.TextFormat\" id=\"37\" UseCultureSettings=\"true\" UseGr" +
				"oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"3" +
				"8\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"39\" /><Labels type=\"GarteTo.Ins" +
				"trumentation.Model.TextItemCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.TextItem\" id=\"41\" Text=\"December\" /><Item type=\"GarteTo.Instrumentation.M" +
				"odel.TextItem\" id=\"42\" Text=\"January\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".TextItem\" id=\"43\" Text=\"February\" /><Item type=\"GarteTo.Instrumentation.Model.T" +
				"extItem\" id=\"44\" Text=\"March\" /><Item type=\"GarteTo.Instrumentation.Model.TextIte" +
				"m\" id=\"45\" Text=\"April\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id" +
				"=\"46\" Text=\"May\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"47\" " +
				"Text=\"June\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"48\" Text=" +
				"\"July\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"49\" Text=\"Augu" +
				"st\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"50\" Text=\"Septembe" +
				"r\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"51\" Text=\"October" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"52\" Text=\"November\" " +
				"/><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"53\" Text=\"December\" />" +
				"</Labels><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColoriz" +
				"er\" id=\"54\" Color=\"96, 96, 96\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.CustomLabels\" id=\"55\" TextAngle=\"90\" Distance=\"400\" MinLimit=\"11.5\" Name=\"CustomLab" +
				"els1\" MaxLimit=\"12.5\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text" +
				".TextFormat\" id=\"56\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"57\" Bold=\"On\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"58\" Color=" +
				"\"Control\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"59\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"60\" Expression=\"Slider2.Value + 0.5\" PropertyName=\"MaxLimit\" /><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBinding\" id=\"61\" Expression=\"Slider2.Value - 0.5" +
				"\" PropertyName=\"MinLimit\" /></Expressions><Labels type=\"GarteTo.Instrumentation.M" +
				"odel.TextItemCollection\" id=\"62\"><Item type=\"GarteTo.Instrumentation.Model.TextIte" +
				"m\" id=\"63\" Text=\"December\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\"" +
				" id=\"64\" Text=\"January\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id" +
				"=\"65\" Text=\"February\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"" +
				"66\" Text=\"March\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"67\" T" +
				"ext=\"April\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"68\" Text=\"M" +
				"ay\" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"69\" Text=\"June\" /><" +
				"Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"70\" Text=\"July\" /><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.TextItem\" id=\"71\" Text=\"August\" /><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.TextItem\" id=\"72\" Text=\"September\" /><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.TextItem\" id=\"73\" Text=\"October\" /><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.TextItem\" id=\"74\" Text=\"November\" /><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.TextItem\" id=\"75\" Text=\"December\" /></Labels><Colorizer type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"76\"><ColorSections" +
				" type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"77\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"78\" Portion=\"0.24" +
				"519230769230765\" Color=\"Blue\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing" +
				".ColorSection\" id=\"79\" Portion=\"0.49278846153846151\" Color=\"0, 204, 0\" /><Item type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"80\" Portion=\"0.73557692" +
				"3076923\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSect" +
				"ion\" id=\"81\" Portion=\"0.985576923076923\" Color=\"Yellow\" /><Item type=\"GarteTo.In" +
				"strumentation.Model.Drawing.ColorSection\" id=\"82\" Portion=\"1\" Color=\"Blue\" /></ColorSec" +
				"tions></Colorizer></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"83\" /></Item></Elements><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Elements><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"85\" /></" +
				"Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" " +
				"id=\"86\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"87\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"88" +
				"\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 12;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(299, 369);
			this.indicatorWidget2.SliderName = "Slider2";
			this.indicatorWidget2.StringRegKey = "{YOUR_REGISTRATION_KEY}";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 12;
			// 
			// PolygonControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "PolygonControl";
			this.Size = new System.Drawing.Size(688, 388);
			this.Load += new System.EventHandler(this.PolygonControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void PolygonControl_Load(object sender, System.EventArgs e) {
			// Runs from the Load event, after InitializeComponent has loaded the widget's
			// instrument, so the lookup by name can find the polygon.
			this.propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Polygon1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e) {
			// Include is false only when the name matches one of these six, so "Visible" is hidden
			// while "Sides" stays listed.
			e.Include = !( e.PropertyDescriptor.Name == "Name" 
				||
				e.PropertyDescriptor.Name == "Visible"
				||
				e.PropertyDescriptor.Name == "Style"
				||
				e.PropertyDescriptor.Name == "BreakEventsBubbling"
				||
				e.PropertyDescriptor.Name == "RecalculateAll"
				||
				e.PropertyDescriptor.Name == "Active"
				);

		}
	}
}
