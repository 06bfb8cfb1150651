/*
 * A Windows Forms user control that shows two instrument widgets side by side. The left pane pairs
 * a property grid with a widget holding one rounded rectangle, and the right pane shows a finished
 * sample instrument. On load, the grid is pointed at the left widget's rectangle, so edits made in
 * the grid act on that element, and a filter handler trims which of its properties are listed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for RoundedRectangleControl.
	/// </summary>
	public class RoundedRectangleControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RoundedRectangleControl()
		{
			// This call is required by the Windows.Forms Designer.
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
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																																						this.indicatorWidget1,
																																						this.splitter1,
																																						this.propertyGrid1});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(372, 392);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" S" +
				"ize=\"659.375;1165.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo" +
				".Instrumentation.Model.RoundedRectangle\" id=\"3\" Size=\"316.20045121609451;316.25507" +
				"845841497\" Center=\"300;300\" Radius=\"78.125\" Angle=\"18.43\" Name=\"RoundedRectangle" +
				"1\"><Fill type=\"GarteTo.Framework.Drawing.HatchFill\" id=\"4\" ForeColor=\"Dark" +
				"Magenta\" Style=\"Sphere\" BackColor=\"Purple\" /><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"5\" /><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"6\" Width=\"1\" /></Item></Elements><Parame" +
				"ters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"7\" /><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"8\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"9\"" +
				" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(211, 373);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(214, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 373);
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
			this.propertyGrid1.Location = new System.Drawing.Point(217, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(152, 373);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(372, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 392);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																																						this.indicatorWidget2});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(375, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(313, 392);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" S" +
				"ize=\"959.375;1165.625\" GridStep=\"12.5\" Name=\"Instrument\"><Elements type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Joint\" id=\"3\" Center=\"479.6875;582.8125\" Radius=\"479.687" +
				"5\" TotalAngle=\"78.16\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"229.4\"><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Slider\" id=\"7\" Value=\"24.553571428571427\" Name=\"Slid" +
				"er1\" Active=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
				"ollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangl" +
				"e\" id=\"9\" Size=\"800;746.875\" Center=\"479.6875;445.3125\" Radius=\"100\" Name=\"Roun" +
				"dedRectangle1\" Active=\"false\"><Fill type=\"GarteTo.Framework.Drawing.HatchFi" +
				"ll\" id=\"10\" ForeColor=\"100, 100, 100\" Style=\"DiagonalCross\" BackColor=\"DimGray\"" +
				" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" " +
				"id=\"12\" Expression=\"Center - [0, 44px]\" PropertyName=\"Center\" /></Expressions><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"14\" Siz" +
				"e=\"734.375;525\" Center=\"479.6875;370.3125\" Radius=\"100\" Name=\"RoundedRectangle3" +
				"\" Active=\"false\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" C" +
				"olor=\"75, 75, 75\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"16\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBinding\" id=\"17\" Expression=\"Center - [0, 68px]\" PropertyName=\"Center\" /><" +
				"/Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangl" +
				"e\" id=\"18\" Size=\"721.875;512.5\" Center=\"479.6875;370.3125\" Radius=\"100\" Name=\"" +
				"RoundedRectangle2\" Active=\"false\"><Fill type=\"GarteTo.Framework.Drawing.Sol" +
				"idFill\" id=\"19\" Color=\"OliveDrab\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBinding\" id=\"21\" Expression=\"Center - [0, 68px]\" PropertyNa" +
				"me=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Circle\" id=\"22\" Center=\"479.6875;732.8125\" Radius=\"62.5\" Name=\"Circle1\" Active" +
				"=\"false\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"23\" Color=\"9" +
				"5, 95, 95\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"25\" Expression=\"Center + [0, 48px]\" PropertyName=\"Center\" /></Express" +
				"ions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"7" +
				"\" Color=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circl" +
				"e\" id=\"27\" Center=\"479.6875;732.8125\" Radius=\"45.069390943299865\" Name=\"Circle2\" " +
				"Active=\"false\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"28" +
				"\" Delta=\"0.4\" StartColor=\"DarkGray\" Angle=\"225\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=\"Center + [0,4" +
				"8px]\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Line\" id=\"31\" StartPoint=\"357.85004425488665;272.0625084809011\" " +
				"EndPoint=\"330.94108834226404;203.43043002443125\" Name=\"Line1\"><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"r(106" +
				".81px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBinding\" id=\"34\" Expression=\"r(130.4px)\" PropertyName=\"EndPoint\" /></" +
				"Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Wi" +
				"dth=\"5\" Color=\"Firebrick\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Line\" id=\"36\" StartPoint=\"454.6875;707.8125\" EndPoint=\"504.6875;757.8125\" Name=\"" +
				"Line3\" Active=\"false\"><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBinding\" id=\"38\" Expression=\"Center + [8px, 56px]\" PropertyName=\"EndPoin" +
				"t\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"39\" E" +
				"xpression=\"Center + [-8px, 40px]\" PropertyName=\"StartPoint\" /></Expressions><Stroke" +
				" type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"10\" Color=\"Gr" +
				"ay\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"41\" /></Item><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.NumericLabels\" id=\"42\" TextAngle=\"90\" Divisions=\"5\" Distance=\"415.0969793" +
				"7005188\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo." +
				"Framework.Text.TextFormat\" id=\"43\" UseCultureSettings=\"true\" UseGroupSeparator=\"tr" +
				"ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"44\" Size=\"9" +
				"\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"45\" /></Item><Item type=\"GarteTo." +
				"Instrumentation.Model.Ticks\" id=\"46\" Length=\"18.75\" Style=\"Default\" Distance=\"368" +
				".73021877943052\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" " +
				"/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"48\" /><Colorizer type=\"GarteTo.Instrumentation.Model" +
				".Drawing.SectionsColorizer\" id=\"49\"><ColorSections type=\"GarteTo.Instrumenta" +
				"tion.Model.Drawing.ColorSectionCollection\" id=\"50\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.Drawing.ColorSection\" id=\"51\" Portion=\"1\" Color=\"Red\" /><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"52\" Portion=\"0.6" +
				"8269230769230771\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".Drawing.ColorSection\" id=\"53\" Portion=\"0.40625\" Color=\"White\" /></ColorSections>" +
				"</Colorizer></Item><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"54\"" +
				" Minimum=\"-5\" Maximum=\"5\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumenta" +
				"tion.Model.ElementCollection\" id=\"55\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Slider\" id=\"56\" Value=\"2\" Name=\"Slider2\" Active=\"false\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"57\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Line\" id=\"58\" StartPoint=\"537.02285853465833;354.7530371" +
				"9311557\" EndPoint=\"563.98000119188362;247.52720604218445\" Name=\"Line2\"><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\"><" +
				"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"60\" Expressio" +
				"n=\"r(75.25px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBinding\" id=\"61\" Expression=\"r(110.63px)\" PropertyName=\"EndPoin" +
				"t\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"" +
				"62\" Width=\"5\" Color=\"Firebrick\" /></Item></Elements><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"64\" TextAngle=\"90\" Divisi" +
				"ons=\"5\" Distance=\"315.13214598439765\" Name=\"NumericLabels2\" OddLabelsDistance=\"0\"" +
				"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"65\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fon" +
				"tDescriptor\" id=\"66\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" /></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"68\" Length=\"18.75\"" +
				" Style=\"Default\" Distance=\"271.80641743407574\" SubLength=\"9.375\" Name=\"Ticks2\" S" +
				"ubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"69\" /></Item></Elements><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" /><Colorizer type=\"Per" +
				"petuumSoft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"71\" Color=\"Black" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"72\" /></Item></Elements><Parameters type=\"GarteTo.Ins" +
				"trumentation.Model.ParameterCollection\" id=\"73\" /><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /><Styles type=\"Perpetuu" +
				"mSoft.Instrumentation.Styles.StyleCollection\" id=\"75\"><Item type=\"GarteTo.Ins" +
				"trumentation.Styles.Style\" id=\"76\" Name=\"Default\"><Stroke type=\"GarteTo.Fram" +
				"ework.Drawing.SimpleStroke\" id=\"77\" Width=\"1\" /><Font type=\"GarteTo.Framework" +
				".Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"79\" /></Item><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Styles.Style\" id=\"80\" Name=\"BackCircleA\"><Font type=\"PerpetuumSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Serif\" /><F" +
				"ill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"82\" EndColor=\"Lig" +
				"htGray\" Angle=\"45\" StartColor=\"DimGray\" /></Item><Item type=\"GarteTo.Instrumen" +
				"tation.Styles.Style\" id=\"83\" Name=\"BackCircle\"><Font type=\"GarteTo.Framework." +
				"Drawing.FontDescriptor\" id=\"84\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Per" +
				"petuumSoft.Framework.Drawing.SolidFill\" id=\"85\" Color=\"Silver\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Styles.Style\" id=\"86\" Name=\"Needle\"><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyName=\"Microsoft Sans Se" +
				"rif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"88\" Color=\"Black" +
				"\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"89\" Name=\"" +
				"NeedleCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"90\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Spher" +
				"icalFill\" id=\"91\" EndColor=\"DarkGray\" Delta=\"0.4\" Angle=\"225\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Styles.Style\" id=\"92\" Name=\"NeedleCircle1\"><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"93\" FamilyName=\"Microsoft" +
				" Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"94\" Color" +
				"=\"Gray\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(307, 373);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// RoundedRectangleControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	this.groupBox2,
																																	this.splitter2,
																																	this.groupBox1});
			this.Name = "RoundedRectangleControl";
			this.Size = new System.Drawing.Size(688, 392);
			this.Load += new System.EventHandler(this.RoundedRectangleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void RoundedRectangleControl_Load(object sender, System.EventArgs e)
		{
			// Runs after InitializeComponent has loaded indicatorWidget1's stream, and the name
			// looked up must match the element name in that stream.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("RoundedRectangle1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Matching is exact by name: these six properties are hidden and every other one stays
			// listed.
			e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" && e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" && e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
		}
	}
}
