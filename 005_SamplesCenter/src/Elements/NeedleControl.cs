/*
 * Shows a needle sample as a user control: the left widget holds one editable needle and the right
 * widget holds a gauge with sliders and needles. A private expression function builds a gradient
 * fill from an angle. The static constructor registers that function under the name
 * "GetLinearGradientFill", which the right widget's instrument uses as a binding on its first
 * needle's Fill. On load, the property grid is pointed at the left needle. Its filter event hides
 * a fixed set of properties from that grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxSHDocVw;
using SamplesCenter.Common;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Serialization;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for NeedleControl.
	/// </summary>
	public class NeedleControl : System.Windows.Forms.UserControl
	{
		#region GetLinearGradientFill
		class GetLinearGradientFill : GarteTo.Framework.Expressions.IFunction
		{
			#region IFunction Members

			/// <summary>
			/// Takes exactly one argument, cast to double as the gradient angle, and returns a new
			/// fill on every call. The fill is lime from 0 to 0.15 and blue from 0.25 to 1, so the
			/// colours blend between 0.15 and 0.25.
			/// </summary>
			public object Evaluate(string name, params object[] prms)
			{
				if (prms.Length != 1)
				{
					throw new ArgumentException("The only 1 parameter is needed");
				}
				double angle = (double)AtomExp.CastType(prms[0], typeof(double));
				MultiGradientFill fill = new MultiGradientFill(angle);
				fill.Colors.Add(new GradientColor(Color.Lime, 0));
				fill.Colors.Add(new GradientColor(Color.Lime, 0.15));
				fill.Colors.Add(new GradientColor(Color.Blue, 0.25));
				fill.Colors.Add(new GradientColor(Color.Blue, 1));
				return fill;
			}

			#endregion
		}
		#endregion
		/// <summary>
		/// Runs before any instance exists, so the function is registered before
		/// InitializeComponent loads an instrument whose expressions name it.
		/// </summary>
		static NeedleControl()
		{
			GarteTo.Framework.Expressions.BuiltInFunctions.RegisterFunction("GetLinearGradientFill", new GetLinearGradientFill());
		}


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

		public NeedleControl()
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
			this.groupBox1.Controls.Add(this.indicatorWidget1);
			this.groupBox1.Controls.Add(this.splitter1);
			this.groupBox1.Controls.Add(this.propertyGrid1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(376, 604);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo."
				+@"Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""484.375;1828.125"" Grid"
				+@"Step=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementColle"
				+@"ction"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""3"" StartPoint=""50;40"
				+@"0"" EndPoint=""450;400"" EndWidth=""0"" Name=""Needle1""><Fill type=""GarteTo.Framework.Drawing.Mu"
				+@"ltiGradientFill"" id=""4"" Angle=""0""><Colors type=""GarteTo.Framework.Drawing.GradientColorColle"
				+@"ction"" id=""5""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""6"" Portion=""0"
				+@""" Color=""MediumBlue"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""7"" Port"
				+@"ion=""0.75"" Color=""MediumBlue"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""8"" "
				+@"Portion=""0.85"" Color=""White"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id="
				+@"""9"" Portion=""1"" Color=""White"" /></Colors></Fill><Expressions type=""GarteTo.Instrument"
				+@"ation.Model.ExpressionBindingCollection"" id=""10"" /><NeedlePoints type=""GarteTo.Instrumentation."
				+@"Model.NeedlePointCollection"" id=""11"" /></Item></Elements><Parameters type=""GarteTo.Instrume"
				+@"ntation.Model.ParameterCollection"" id=""12"" /><Expressions type=""GarteTo.Instrumentation.M"
				+@"odel.ExpressionBindingCollection"" id=""13"" /><Styles type=""GarteTo.Instrumentation.Styles.Style"
				+@"Collection"" id=""14"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(155, 585);
			this.indicatorWidget1.TabIndex = 4;
			this.indicatorWidget1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(158, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 585);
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
			this.propertyGrid1.Location = new System.Drawing.Point(161, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 585);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(376, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 604);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(379, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(329, 604);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo."
				+@"Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" S"
				+@"ize=""1009.375;1828.125"" GridStep=""50"" Name=""Instrument"" ShowGrid=""false""><Elements type=""Per"
				+@"petuumSoft.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Mo"
				+@"del.Joint"" id=""3"" Center=""400;400"" Radius=""240.6331797885498"" Name=""Joint1""><Elements type=""Perp"
				+@"etuumSoft.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation"
				+@".Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementColl"
				+@"ection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""7"" Center=""400;400"" Radi"
				+@"us=""368.76324128768584"" Style=""ExBackCircle"" Name=""Circle1""><Expressions type=""GarteTo."
				+@"Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /></Item><Item type=""GarteTo.Instrumentat"
				+@"ion.Model.Circle"" id=""9"" Center=""400;400"" Radius=""350"" Style=""Back"" Name=""Circle3""><Expressions type"
				+@"=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10"" /></Item><Item type=""GarteTo.Instru"
				+@"mentation.Model.NumericLabels"" id=""11"" Distance=""312.5"" Name=""NumericLabels1"" TextRotationMode="
				+@"""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""12"" Use"
				+@"CultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" "
				+@"id=""13"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.Expressio"
				+@"nBindingCollection"" id=""14"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""15"" Dista"
				+@"nce=""271.875"" Name=""Ticks1"" SubDivisions=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionB"
				+@"indingCollection"" id=""16"" /></Item><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""17"" Value="
				+@"""12"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""18""><Item "
				+@"type=""GarteTo.Instrumentation.Model.Needle"" id=""19"" StartPoint=""400.45677272882131;399.79663167846"
				+@"212"" StartWidth=""25"" EndPoint=""150.430800290262;511.1153666802702"" EndWidth=""0"" Name=""Needle1""><Expre"
				+@"ssions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""20""><Item type=""Perp"
				+@"etuumSoft.Instrumentation.Model.ExpressionBinding"" id=""21"" Expression=""r(-0.16px)"" PropertyName=""StartPoin"
				+@"t"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""22"" Expression=""r(87.42px)"" Prope"
				+@"rtyName=""EndPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""23"" Express"
				+@"ion=""GetLinearGradientFill(a())"" PropertyName=""Fill"" /></Expressions><NeedlePoints type=""GarteTo."
				+@"Instrumentation.Model.NeedlePointCollection"" id=""24""><Item type=""GarteTo.Instrumentation.Model.Need"
				+@"lePoint"" id=""25"" Width=""25"" Portion=""0.5"" /><Item type=""GarteTo.Instrumentation.Model.NeedlePoin"
				+@"t"" id=""26"" Width=""56.25"" Portion=""0.5"" /></NeedlePoints></Item></Elements><Expressions type=""Perpetu"
				+@"umSoft.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /></Item><Item type=""GarteTo.Inst"
				+@"rumentation.Model.Slider"" id=""28"" Value=""50.397829807994"" Name=""Slider2""><Elements type=""PerpetuumS"
				+@"oft.Instrumentation.Model.ElementCollection"" id=""29""><Item type=""GarteTo.Instrumentation.Model.Needle"""
				+@" id=""30"" StartPoint=""400.02408331581961;398.84400084065811"" StartWidth=""75"" EndPoint=""405.724669260"
				+@"36674;125.21587550238297"" EndWidth=""0"" Name=""Needle2""><Fill type=""GarteTo.Framework.Drawi"
				+@"ng.SolidFill"" id=""31"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollecti"
				+@"on"" id=""32""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""33"" Expression="
				+@"""r(0.37px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id="
				+@"""34"" Expression=""r(87.95px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints type=""Perpetuum"
				+@"Soft.Instrumentation.Model.NeedlePointCollection"" id=""35"" /></Item></Elements><Expressions type=""GarteTo."
				+@"Instrumentation.Model.ExpressionBindingCollection"" id=""36"" /></Item><Item type=""GarteTo.Instrumentation."
				+@"Model.Slider"" id=""37"" Value=""40.315131966974285"" Name=""Slider3""><Elements type=""GarteTo.Instrum"
				+@"entation.Model.ElementCollection"" id=""38""><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""39"" "
				+@"StartPoint=""401.71492660072454;403.08686788130416"" StartWidth=""15.625"" EndPoint=""268.8005268737727;163."
				+@"84094837279082"" EndWidth=""0"" Name=""Needle3""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id="
				+@"""40"" Color=""Honeydew"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id"
				+@"=""41""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""42"" Expression=""r(-1.13px)"" "
				+@"PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""43"" Expr"
				+@"ession=""r(86.45px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints type=""GarteTo.Instrumentatio"
				+@"n.Model.NeedlePointCollection"" id=""44""><Item type=""GarteTo.Instrumentation.Model.NeedlePoint"" id="
				+@"""45"" Width=""15.625"" Portion=""0.5"" /><Item type=""GarteTo.Instrumentation.Model.NeedlePoint"" id=""46"" Wi"
				+@"dth=""62.5"" Portion=""0.3"" /></NeedlePoints></Item></Elements><Expressions type=""GarteTo.Instrumenta"
				+@"tion.Model.ExpressionBindingCollection"" id=""47"" /></Item><Item type=""GarteTo.Instrumentation.Model.S"
				+@"lider"" id=""48"" Value=""27.68376697215767"" Name=""Slider4""><Elements type=""GarteTo.Instrumentatio"
				+@"n.Model.ElementCollection"" id=""49""><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""50"" S"
				+@"tartPoint=""403.24929605706342;401.38267917321849"" StartWidth=""25"" EndPoint=""202.08048884276542;315.778"
				+@"93142245347"" EndWidth=""0"" Name=""Needle4""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""5"
				+@"1"" Color=""AntiqueWhite"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCo"
				+@"llection"" id=""52""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""53"" Expression"
				+@"=""r(-1.13px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id="
				+@"""54"" Expression=""r(68.83px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints type=""GarteTo"
				+@".Instrumentation.Model.NeedlePointCollection"" id=""55""><Item type=""GarteTo.Instrumentation.Mode"
				+@"l.NeedlePoint"" id=""56"" Width=""25"" Portion=""0.8"" /></NeedlePoints></Item></Elements><Expressions type"
				+@"=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" /></Item><Item type=""Perpe"
				+@"tuumSoft.Instrumentation.Model.Slider"" id=""58"" Value=""67.417731537575122"" Name=""Slider5""><Elements "
				+@"type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""59""><Item type=""GarteTo.Instrumen"
				+@"tation.Model.Needle"" id=""60"" StartPoint=""397.20775690748837;402.16173658775097"" StartWidth=""12.5"" End"
				+@"Poin" + @"t=""632.5963206178053;219.92542919911867"" EndWidth=""0"" Name=""Needle5""><Fill type="""
				+ @"GarteTo.Framework.Drawing.SolidFill"" id=""61"" Color=""Lavender"" /><Expressions type=""Perpe"
				+ @"tuumSoft.Instrumentation.Model.ExpressionBindingCollection"" id=""62""" + @"><Item type=""Perpe"
				+ @"tuumSoft.Instrumentation.Model.ExpressionBinding"" id=""63"" Expression=""r(-1.13px)"" PropertyN"
				+ @"ame=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.Exp" + @"ressionBinding"" id="""
				+ @"64"" Expression=""r(94.13px)"" PropertyName=""EndPoint"" /></Expressions><" + @"NeedlePoints type="
				+ @"""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""65""" + @"><Item type=""Perpe"
				+ @"tuumSoft.Instrumentation.Model.NeedlePoint"" id=""66"" Width=""31.25"" Port"
				+ @"ion=""0.8"" /></NeedlePoints></Item></Elements><Expressions type=""GarteTo.Instrumentatio"
				+ @"n.Model.ExpressionBindingCollection"" id=""67"" /></Item><Item type=""PerpetuumS" + @"oft.Instr"
				+ @"umentation.Model.Slider"" id=""68"" Value=""80.444073284623215"" Name=""Slider6"">" + @"<Elements type="
				+ @"""GarteTo.Instrumentation.Model.ElementCollection"" id=""69""><Item type="""
				+ @"GarteTo.Instrumentation.Model.Needle"" id=""70"" StartPoint=""396.46970452089863;3" + @"99.91790010513716"" "
				+ @"StartWidth=""12.5"" EndPoint=""694.07673756443467;406.83899389684723"" EndWidth=""0" + @""" Name="
				+ @"""Needle6""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""71"" Color=""Laven"
				+ @"der"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollecti"
				+ @"on"" id=""72""><Item type=""GarteTo.Instrumentation.Model.Expr" + @"essionBinding"" id=""73"" Expres"
				+ @"sion=""r(-1.13px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrument"
				+ @"ation.Model.ExpressionBinding"" id=""74"" Expression=""r(94.13px)"" PropertyName=""EndPoint"" "
				+ @"/></Expressions><NeedlePoints type=""GarteTo.Instrumentation.Model.NeedlePointCollect"
				+ @"ion"" id=""75""><Item" + @" type=""GarteTo.Instrumentation.Model.NeedlePoint"" id=""76"" Width=""31.2"
				+ @"5"" Portion=""0.8"" /></NeedlePoints></Item><Item type=""GarteTo.Instrumentation.Model.Ne"
				+ @"edle"" id=""77"" StartPoint=""492.78741214983222;402.15784679418215"" StartWidth=""9"
				+ @".375"" EndPoint=""661.9291796175736;406.09137627017606"" EndWidth=""0"" Name=""Needle7""><Fill type="""
				+ @"GarteTo.Framework.Drawing.SolidFill"" id=""78"" Color=""Red"" /><Expressions type="""
				+ @"GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""79""><Item type="""
				+ @"GarteTo.Instrumentation.Model.ExpressionBinding"" id=""80"" Expression=""r(29.7" + @"px)"" PropertyName="
				+ @"""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id="
				+ @"""81"" Expression=""r(83.84px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints t"
				+ @"ype=""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""82""><Item type="
				+ @"""GarteTo.Instrumentation.Model.NeedlePoint"" id=""83"" Width=""18.75"" Portion=""0.8"" /></NeedlePoints"
				+ @"></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBind"
				+ @"ingCollection"" id=""84"" /></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id="
				+ @"""85"" Center=""400;400"" Radius=""46.97905118241534"" Style=""CenterCircle"" Name="
				+ @"""Circle2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""86"" /></"
				+ @"Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollec"
				+ @"tion"" id=""87"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id="
				+ @"""88"" Color=""White"" /></Item></Elements><Expressions type=""GarteTo.Instrumentatio"
				+ @"n.Model.ExpressionBindingCollection"" id=""89"" /></Item></Elements><Parameters type=""Perpetuu"
				+ @"mSoft.Instrumentation.Model.ParameterCollection"" id=""90"" /><Expressions type=""GarteTo"
				+ @".Instrumentation.Model.ExpressionBindingCollection"" id=""91"" /><Styles type=""Perpetu"
				+ @"umSoft.Instrumentation.Styles.StyleCollection"" id=""92""><Item type=""GarteTo.Instrumentatio"
				+ @"n.Styles.Style"" id=""93"" Name=""Default""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" "
				+ @"id=""94"" Width=""1"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""95"" FamilyName="
				+ @"""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""96"" /></Item><Item ty"
				+ @"pe=""GarteTo.Instrumentation.Styles.Style"" id=""97"" Name=""ExBackCircle""><Font type=""Perpetuum"
				+ @"Soft.Framework.Drawing.FontDescriptor"" id=""98"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.D"
				+ @"rawing.LinearGradientFill"" id=""99"" EndColor=""LightGray"" Angle=""35"" StartColor=""DimGray"" /></Item><Item type="
				+ @"""GarteTo.Instrumentation.Styles.Style"" id=""100"" Name=""Back""><Font type=""GarteTo.Frame"
				+ @"work.Drawing.FontDescriptor"" id=""101"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""Perpetu"
				+ @"umSoft.Framework.Drawing.SphericalFill"" id=""102"" EndColor=""LightSteelBlue"" Delta=""0.4"" StartColor="
				+ @"""Navy"" Angle=""225"" /></Item><Item type=""GarteTo.Instrumentation." + @"Styles.Style"" id=""103"
				+ @""" Name=""CenterCircle""><Font type=""GarteTo.Framework.Drawing.F" + @"ontDescriptor"" id=""104"" "
				+ @"FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.Sphe"
				+ @"ricalFill"" id=""105"" Delta=""0.4"" StartColor=""LightSlateGray"" Angle=""225"" /></Item><Item type=""PerpetuumS"
				+ @"oft.Instrumentation.Styles.Style"" id=""106"" Name=""Needle""><Font type=""GarteTo.Framew"
				+ @"ork.Drawing.FontDescriptor"" id=""107"" FamilyName=""Microsoft Sans Serif"" /" + @"><Fill type=""GarteTo.Fra"
				+ @"mework.Drawing.SolidFill"" id=""108"" Color=""RoyalBlue"" /></Item></Styles></roo"
				+ @"t>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(323, 585);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 12;
			this.indicatorWidget2.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
			// 
			// NeedleControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "NeedleControl";
			this.Size = new System.Drawing.Size(708, 604);
			this.Load += new System.EventHandler(this.NeedleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void NeedleControl_Load(object sender, System.EventArgs e)
		{
			// Edits made in the grid change the left instrument's Needle1 directly.
			propertyGrid1.SelectedObject=this.indicatorWidget1.Instrument.GetByName("Needle1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Hides exactly these six properties; every other property stays visible.
			e.Include = !(e.PropertyDescriptor.Name == "Name" || e.PropertyDescriptor.Name == "Visible"
				|| e.PropertyDescriptor.Name == "Style" || e.PropertyDescriptor.Name == "BreakEventsBubbling"
				|| e.PropertyDescriptor.Name == "RecalculateAll" || e.PropertyDescriptor.Name == "Active");
		}

	}
}
