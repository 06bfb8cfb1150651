using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Functionality
{
	public class GetHitTestControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget11;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label infoLabel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GetHitTestControl()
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
				if( components != null )
					components.Dispose();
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
			this.widget11 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.infoLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// widget11
			// 
			this.widget11.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget11.HideFocusRectangle = true;
			this.widget11.Increment = 1;
			this.widget11.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measur" +
				"eUnit=\"Pixel\" Size=\"1393.75;1103.125\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"fa" +
				"lse\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"696.875;55" +
				"1.5625\" Radius=\"551.5625\" Dock=\"Center\" Name=\"Joint1\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrument" +
				"ation.Model.Slider\" id=\"7\" Value=\"28.860266939325118\" Name=\"Slider1\"><Elements type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Circle\" id=\"9\" Center=\"696.875;551.5625\" Radius=\"275.78125\" Sty" +
				"le=\"InCircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /><Item type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Joint1" +
				".Radius / 2\" PropertyName=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Needle\" id=\"13\" Visible=\"false\" StartPoint=\"823.7840395934714" +
				"5;254.91261995025991\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"813.9508936685535" +
				"9;277.89759854975551\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"14\"><Item type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBinding\" id=\"15\" Expression=\"r(Joint1.Radius / 2 + 15p" +
				"x)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBinding\" id=\"16\" Expression=\"r(Joint1.Radius / 2 + 7px)\" PropertyName=\"EndPoint" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expre" +
				"ssion=\"Pressed\" PropertyName=\"Visible\" /></Expressions><NeedlePoints type=\"PerpetuumS" +
				"oft.Instrumentation.Model.NeedlePointCollection\" id=\"18\" /></Item><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Circle\" id=\"19\" Center=\"696.875;551.5625\" Radius=\"2" +
				"66.40625\" Style=\"ExCircle\" Name=\"Circle7\"><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBinding\" id=\"21\" Expression=\"Center\" PropertyName=\"Center" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expre" +
				"ssion=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expressio" +
				"n=\"Joint1.Radius / 2 - 3px\" PropertyName=\"Radius\" /></Expressions></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.Circle\" id=\"24\" Center=\"696.875;551.5625\" R" +
				"adius=\"228.90625\" Style=\"InCircle\" Name=\"Circle8\"><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"25\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"Center\" PropertyName=\"Ce" +
				"nter\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Ex" +
				"pression=\"Joint1.Radius / 2 - 15px\" PropertyName=\"Radius\" /></Expressions></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Needle\" id=\"28\" StartPoint=\"780.7640261" +
				"7195572;355.47190132305315\" StartWidth=\"6.25\" Style=\"Needle\" EndPoint=\"762.32687756" +
				"273469;398.5687361971074\" EndWidth=\"6.25\" Name=\"Needle2\"><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=\"r(Joint1.Radius / 2 " +
				"- 20px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBinding\" id=\"31\" Expression=\"r(Joint1.Radius / 2 - 35px)\" PropertyName=\"End" +
				"Point\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32" +
				"\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName" +
				"=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Nee" +
				"dlePointCollection\" id=\"33\" /></Item><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.RangedLevel\" id=\"34\" Value=\"28.8602669393251\" Distance=\"269.53125\" StartWidth=\"6." +
				"25\" Name=\"RangedLevel2\" StartColor=\"White\" EndWidth=\"6.25\"><Fill type=\"GarteTo." +
				"Framework.Drawing.SolidFill\" id=\"35\" Color=\"Yellow\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"37\" Expression=\"Value\" PropertyName" +
				"=\"Value\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"38" +
				"\" Expression=\"Joint1.Radius / 2 - 2px\" PropertyName=\"Distance\" /></Expressions><Color" +
				"s type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"39\" /" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"40\" Lig" +
				"htColor=\"ControlLightLight\" Center=\"696.875;551.5625\" DarkColor=\"ControlDark\" Count=" +
				"\"15\" Radius=\"263.28125\" Length=\"31.25\" Angle=\"113.16\" Name=\"CircularNotches2\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expressi" +
				"on=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBinding\" id=\"43\" Expression=\"a()\" PropertyName=\"Angle\" /><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"44\" Expression=\"Joint1.Radius /" +
				" 2 - 4px\" PropertyName=\"Radius\" /></Expressions></Item></Elements><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Slider\" id=\"46\" Value=\"17.048914522049529" +
				"\" Name=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
				"n\" id=\"47\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"48\" Visible" +
				"=\"false\" StartPoint=\"526.20288367573494;396.29828306611995\" StartWidth=\"25\" Style=\"" +
				"Needle\" EndPoint=\"544.69557348062142;413.12149393028756\" EndWidth=\"0\" Name=\"Needle3" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"49\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"50\" E" +
				"xpression=\"r(Joint1.Radius / 3 + 15px)\" PropertyName=\"StartPoint\" /><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"51\" Expression=\"r(Joint1.Radius" +
				" / 3 + 7px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"52\" Expression=\"Pressed\" PropertyName=\"Visible\" /></Expressio" +
				"ns><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=" +
				"\"53\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Gear\" id=\"54\" Center=" +
				"\"696.875;551.5625\" Count=\"6\" Radius=\"168.85416666666666\" Style=\"ExCircle\" Angle=\"-3" +
				"2.71\" Name=\"Gear1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"55\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"inding\" id=\"56\" Expression=\"a()-75\" PropertyName=\"Angle\" /><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBinding\" id=\"57\" Expression=\"Joint1.Radius / 3 - 1" +
				"5\" PropertyName=\"Radius\" /><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"58\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBinding\" id=\"59\" Expression=\"if(Hot, &quot;ExCircl" +
				"eHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Polygon\" id=\"60\" Center=\"696.875;551.5625\" " +
				"Radius=\"121.35416666666666\" Style=\"InCircle\" Angle=\"-47.71\" Name=\"Polygon1\" Sides=\"6" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"61\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"62\" Ex" +
				"pression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"63\" Expression=\"a() - 90\" PropertyName=\"Angle\" /><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"64\" Expression=\"Joint1" +
				".Radius / 3 - 20px\" PropertyName=\"Radius\" /></Expressions></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.RangedLevel\" id=\"65\" Value=\"17.0489145220495\" Distance=\"26" +
				"9.53125\" StartWidth=\"6.25\" Name=\"RangedLevel1\" StartColor=\"White\" EndWidth=\"6.25\"><Fi" +
				"ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" Color=\"Red\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"68\" Expression=\"Valu" +
				"e\" PropertyName=\"Value\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"nding\" id=\"69\" Expression=\"Joint1.Radius / 2 - 2px\" PropertyName=\"Distance\" /></Expre" +
				"ssions><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection" +
				"\" id=\"70\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"71\" S" +
				"tartPoint=\"614.04316024894581;476.20853467091604\" StartWidth=\"6.25\" Style=\"Needle\" E" +
				"ndPoint=\"646.40536740749724;505.64915368320931\" EndWidth=\"6.25\" Name=\"Needle4\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\"><" +
				"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"73\" Expression=" +
				"\"r(Joint1.Radius / 3 - 23px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"74\" Expression=\"r(Joint1.Radius / 3 - 37p" +
				"x)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBinding\" id=\"75\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quo" +
				"t;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumen" +
				"tation.Model.NeedlePointCollection\" id=\"76\" /></Item></Elements><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"77\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"78\" TextAngle=\"90\" Dis" +
				"tance=\"322.65625\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"Perpetu" +
				"umSoft.Framework.Text.TextFormat\" id=\"79\" UseCultureSettings=\"true\" UseGroupSeparator" +
				"=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"80\" Size=" +
				"\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"81\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBinding\" id=\"82\" Expression=\"Joint1.Radius / 2 + 15px\" PropertyNam" +
				"e=\"Distance\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.T" +
				"icks\" id=\"83\" Distance=\"291.40625\" Name=\"Ticks1\"><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"84\"><Item type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBinding\" id=\"85\" Expression=\"Joint1.Radius / 2 + 5px\"" +
				" PropertyName=\"Distance\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"86\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.M" +
				"odel.Ticks\" id=\"87\" Length=\"9.375\" Divisions=\"40\" Distance=\"266.40625\" Name=\"Ticks3" +
				"\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"88\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"nding\" id=\"89\" Expression=\"Joint1.Radius / 2 - 3px\" PropertyName=\"Distance\" /></Expre" +
				"ssions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"90\" Width=\"1\" /" +
				"><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=" +
				"\"91\" Color=\"Gray\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"92\" /><Colorizer type=\"GarteTo.Instrument" +
				"ation.Model.Drawing.SectionsColorizer\" id=\"93\"><ColorSections type=\"GarteTo.Inst" +
				"rumentation.Model.Drawing.ColorSectionCollection\" id=\"94\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Drawing.ColorSection\" id=\"95\" Portion=\"1\" Color=\"Red\" /><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"96\" Portion=\"0.7716" +
				"3461538461542\" Color=\"0, 64, 128\" /><Item type=\"GarteTo.Instrumentation.Model.Dra" +
				"wing.ColorSection\" id=\"97\" Portion=\"0.53846153846153844\" Color=\"Black\" /></ColorSectio" +
				"ns></Colorizer></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"98\" /></Item></Elements><Parameters type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ParameterCollection\" id=\"99\" /><Expressions type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"100\" /><Styles type=\"Per" +
				"petuumSoft.Instrumentation.Styles.StyleCollection\" id=\"101\"><Item type=\"GarteTo" +
				".Instrumentation.Styles.Style\" id=\"102\" Name=\"ExCircle\"><Font type=\"GarteTo.Fr" +
				"amework.Drawing.FontDescriptor\" id=\"103\" FamilyName=\"Microsoft Sans Serif\" /><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"104\" EndColor=\"Gainsboro\" Del" +
				"ta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Styles.Style\" id=\"105\" Name=\"InCircle\"><Font type=\"GarteTo.Framework.Dra" +
				"wing.FontDescriptor\" id=\"106\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SphericalFill\" id=\"107\" EndColor=\"Gainsboro\" Delta=\"0.6\" Star" +
				"tColor=\"DimGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Styles." +
				"Style\" id=\"108\" Name=\"Needle\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
				"tor\" id=\"109\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework" +
				".Drawing.SolidFill\" id=\"110\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Styles.Style\" id=\"111\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"112\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SolidFill\" id=\"113\" Color=\"Red\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Styles.Style\" id=\"114\" Name=\"ExCircleHot\"><Stroke type=\"Per" +
				"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"115\" Width=\"4\" Color=\"DodgerBlue\" /><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"116\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"117\" En" +
				"dColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"" +
				"GarteTo.Instrumentation.Styles.Style\" id=\"118\" Name=\"Sector\"><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"119\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"120\" Color=\"Gold\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"121\" Name=\"Sector2\"><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"122\" FamilyName=\"Microsoft" +
				" Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"123\" Color=" +
				"\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"124\" Name=" +
				"\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"125\" Width=" +
				"\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"126\" FamilyName" +
				"=\"Microsoft Sans Serif\" /></Item></Styles></root>";
			this.widget11.Location = new System.Drawing.Point(3, 16);
			this.widget11.Maximum = 50;
			this.widget11.Minimum = 0;
			this.widget11.Name = "widget11";
			this.widget11.Size = new System.Drawing.Size(446, 353);
			this.widget11.SliderName = "Slider1";
			this.widget11.TabIndex = 18;
			this.widget11.Value = 28.86026693932512;
			this.widget11.MouseLeave += new System.EventHandler(this.widget11_MouseLeave);
			this.widget11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.widget11_MouseDown);
			this.widget11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.widget11_MouseMove);
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.Font = new System.Drawing.Font("Arial", 10F);
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(452, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 440);
			this.propertyGrid1.TabIndex = 19;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.infoLabel});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(452, 68);
			this.groupBox1.TabIndex = 20;
			this.groupBox1.TabStop = false;
			// 
			// infoLabel
			// 
			this.infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.infoLabel.Location = new System.Drawing.Point(3, 16);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(446, 49);
			this.infoLabel.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.widget11});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBox2.Location = new System.Drawing.Point(0, 68);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(452, 372);
			this.groupBox2.TabIndex = 21;
			this.groupBox2.TabStop = false;
			// 
			// GetHitTestControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.groupBox1,
																		  this.propertyGrid1});
			this.Name = "GetHitTestControl";
			this.Size = new System.Drawing.Size(664, 440);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		
		private void widget11_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{			

			GarteTo.Instrumentation.Model.Element element = widget11.GetElementAt(e.X, e.Y);
			infoLabel.Text = string.Format(" X = {0} : Y = {1} \n Element type = '{2}' \n Element name = '{3}'",
				e.X, e.Y, element.GetType().Name, element.Name);
		}

		private void widget11_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			propertyGrid1.SelectedObject = widget11.GetElementAt(e.X, e.Y);
		}

		private void widget11_MouseLeave(object sender, System.EventArgs e)
		{
			infoLabel.Text = "";
		}

		private void propertyGrid1_FilterProperty(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			e.Include = 
				e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}

		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			widget11.Invalidate();
		}

	}
}
