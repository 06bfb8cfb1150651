namespace SamplesCenter.Instruments
{
	partial class DialControl
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget8 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget12 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget13 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget14 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget15 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.simpleDialsTabPage = new System.Windows.Forms.TabPage();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.widget7 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget9 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.skinDialsTabPage = new System.Windows.Forms.TabPage();
			this.linkLabel15 = new System.Windows.Forms.LinkLabel();
			this.linkLabel14 = new System.Windows.Forms.LinkLabel();
			this.linkLabel13 = new System.Windows.Forms.LinkLabel();
			this.linkLabel12 = new System.Windows.Forms.LinkLabel();
			this.tabControl1.SuspendLayout();
			this.simpleDialsTabPage.SuspendLayout();
			this.skinDialsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.HideFocusRectangle = true;
			this.widget1.Increment = 1D;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
"umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" " +
"MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=" +
"\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i"+
"d=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"234.3" +
"75;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><Elements type=\"Perpet" +
"uumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.In" +
"strumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Inst" +
"rumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentati" +
"on.Model.Slider\" id=\"7\" Value=\"23.374890551799261\" Name=\"Slider1\"><Elements type=" +
"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"Perpetu" +
"umSoft.Instrumentation.Model.Circle\" id=\"9\" Center=\"234.375;234.375\" Radius=\"173.7" +
"3674278252977\" Style=\"BCircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Inst" +
"rumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Ins" +
"trumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Ce" +
"nter\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle" +
"\" id=\"12\" Center=\"234.375;234.375\" Radius=\"139.30479185567032\" Style=\"C\" Name=\"Cir" +
"cle2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
"ction\" id=\"13\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
"d=\"14\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=" +
"\"GarteTo.Instrumentation.Model.Circle\" id=\"15\" Center=\"130.88705112467082;215" +
".89500912940559\" Radius=\"26.014672256097555\" Style=\"PC\" Name=\"Circle4\"><Expression" +
"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"><Ite" +
"m type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"" +
"r(33.64px)\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.I" +
"nstrumentation.Model.CircularNotches\" id=\"18\" LightColor=\"ControlLightLight\" Center" +
"=\"234.375;234.375\" DarkColor=\"ControlDark\" Count=\"10\" Radius=\"172.61382666801779\" " +
"Length=\"15.625\" Angle=\"10.12\" Name=\"CircularNotches1\" Style=\"Default\" NotchesStyle" +
"=\"Flat\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
"ection\" id=\"19\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
"d=\"20\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instru" +
"mentation.Model.ExpressionBinding\" id=\"21\" Expression=\"a()\" PropertyName=\"Angle\" /><" +
"/Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
"l.ExpressionBindingCollection\" id=\"22\" /></Item><Item type=\"GarteTo.Instrument" +
"ation.Model.Ticks\" id=\"23\" Style=\"Default\" Distance=\"179.80806409427345\" Name=\"Ticks" +
"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
"n\" id=\"24\" /></Item><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" " +
"id=\"25\" TextAngle=\"90\" Distance=\"204.36356707317071\" Name=\"NumericLabels1\" OddLabel" +
"sDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"26\" UseCul" +
"tureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
"rawing.FontDescriptor\" id=\"27\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Express" +
"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /" +
"></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
"BindingCollection\" id=\"29\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Dr" +
"awing.SectionsColorizer\" id=\"30\"><ColorSections type=\"GarteTo.Instrumentation" +
".Model.Drawing.ColorSectionCollection\" id=\"31\"><Item type=\"GarteTo.Instrumenta" +
"tion.Model.Drawing.ColorSection\" id=\"32\" Portion=\"1\" Color=\"Maroon\" /><Item type=" +
"\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"33\" Portion=\"0.69711" +
"538461538458\" Color=\"255, 128, 0\" /><Item type=\"GarteTo.Instrumentation.Model" +
".Drawing.ColorSection\" id=\"34\" Portion=\"0.39903846153846151\" Color=\"Green\" /></Color" +
"Sections></Colorizer></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
"ion.Model.ExpressionBindingCollection\" id=\"35\" /></Item></Elements><Parameters type=" +
"\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"36\" /><Expressions ty" +
"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /><Styl" +
"es type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"38\"><Item type=\"P" +
"erpetuumSoft.Instrumentation.Styles.Style\" id=\"39\" Name=\"Default\"><Stroke type=\"Per" +
"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"1\" /><Font type=\"PerpetuumS" +
"oft.Framework.Drawing.FontDescriptor\" id=\"41\" FamilyName=\"Microsoft Sans Serif\" /></It" +
"em><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"42\" Name=\"BCircle\"><F" +
"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"43\" FamilyName=\"Microso" +
"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"44\" E" +
"ndColor=\"Gainsboro\" Delta=\"0.7\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type" +
"=\"GarteTo.Instrumentation.Styles.Style\" id=\"45\" Name=\"C\"><Font type=\"Perpetuum" +
"Soft.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Fi" +
"ll type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"47\" EndColor=\"LightGray\" " +
"Delta=\"0.5\" StartColor=\"Gray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrume" +
"ntation.Styles.Style\" id=\"48\" Name=\"PC\"><Font type=\"GarteTo.Framework.Drawing." +
"FontDescriptor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo" +
".Framework.Drawing.SphericalFill\" id=\"50\" EndColor=\"Gainsboro\" Delta=\"0.5\" StartColor=" +
"\"DimGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
" id=\"51\" Name=\"L\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"52" +
"\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Sph" +
"ericalFill\" id=\"53\" EndColor=\"SeaGreen\" Delta=\"0.6\" Angle=\"225\" /></Item><Item type=" +
"\"GarteTo.Instrumentation.Styles.Style\" id=\"54\" Name=\"LH\"><Font type=\"Perpetuum" +
"Soft.Framework.Drawing.FontDescriptor\" id=\"55\" FamilyName=\"Microsoft Sans Serif\" /><Fi" +
"ll type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"56\" EndColor=\"GreenYellow" +
"\" Delta=\"0.6\" StartColor=\"DarkGreen\" Angle=\"225\" /></Item></Styles></root>";
			this.widget1.Location = new System.Drawing.Point(164, 8);
			this.widget1.Maximum = 100D;
			this.widget1.Minimum = 0D;
			this.widget1.Name = "widget1";
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 4;
			this.widget1.Value = 23.374890551799261D;
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.HideFocusRectangle = true;
			this.widget4.Increment = 1D;
			this.widget4.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
"umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" " +
"MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=" +
"\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i"+
"d=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"234.3" +
"75;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><Elements type=\"Perpet" +
"uumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.In" +
"strumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><Elements type=\"Perpet" +
"uumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Ins" +
"trumentation.Model.NumericLabels\" id=\"7\" Distance=\"185.90059055118104\" Name=\"Numeric" +
"Labels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
".Framework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Size=\"8\" Fami" +
"lyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
"l.ExpressionBindingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumenta" +
"tion.Model.Ticks\" id=\"11\" Distance=\"140.36548970183037\" Name=\"Ticks1\"><Expressions ty" +
"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /><Strok" +
"e type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item" +
" type=\"GarteTo.Instrumentation.Model.Slider\" id=\"14\" Value=\"50\" Name=\"Slider1\"" +
"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"15\"><Ite" +
"m type=\"GarteTo.Instrumentation.Model.Circle\" id=\"16\" Center=\"234.375;234.375\" " +
"Radius=\"133.73523622047242\" Style=\"ExCircle\" Name=\"Circle1\"><Expressions type=\"Perp" +
"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\"><Item type=\"Perp" +
"etuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"Center\" Propert" +
"yName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
"=\"19\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=" +
"\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" " +
"id=\"20\" Center=\"234.375;234.375\" Radius=\"87.073391377282533\" Style=\"InCircle\" Name" +
"=\"Circle2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
"ollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
"\" id=\"22\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item typ" +
"e=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"23\" LightColor=\"ControlL" +
"ightLight\" Center=\"234.375;234.375\" DarkColor=\"ControlDark\" Count=\"9\" Radius=\"122.1" +
"6015306634277\" Length=\"31.25\" Angle=\"260\" Name=\"CircularNotches1\"><Expressions type=" +
"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\"><Item type" +
"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"Center\"" +
" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
"nding\" id=\"26\" Expression=\"a() + 20\" PropertyName=\"Angle\" /></Expressions></Item><Item" +
" type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" StartPoint=\"235.078125;235" +
".59284822407187\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"277.046875;308.28485555422" +
"822\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
"del.ExpressionBindingCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Mo" +
"del.ExpressionBinding\" id=\"29\" Expression=\"r(0.45px)\" PropertyName=\"StartPoint\" /><I" +
"tem type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=" +
"\"r(27.31px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Mo" +
"del.ExpressionBinding\" id=\"31\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quo" +
"t;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"PerpetuumSof" +
"t.Instrumentation.Model.NeedlePointCollection\" id=\"32\" /></Item><Item type=\"Perpetuum" +
"Soft.Instrumentation.Model.Needle\" id=\"33\" Visible=\"false\" StartPoint=\"345.29687499999" +
"994;426.49732317080407\" StartWidth=\"25\" EndPoint=\"336.39062499999994;411.0712456658938" +
"\" EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
"\" id=\"34\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
"pressionBindingCollection\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
"pressionBinding\" id=\"36\" Expression=\"r(65.29px)\" PropertyName=\"EndPoint\" /><Item type" +
"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"37\" Expression=\"r(70.99p" +
"x)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expres" +
"sionBinding\" id=\"38\" Expression=\"Pressed\" PropertyName=\"Visible\" /></Expressions><Ne" +
"edlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"39\" />" +
"</Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"40\" Center=\"234.375" +
";234.375\" Radius=\"12.584480267088452\" Style=\"Needle\" Name=\"Circle3\"><Expressions type" +
"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\"><Item type" +
"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"Center\"" +
" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
"ding\" id=\"43\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Pr" +
"opertyName=\"Style\" /></Expressions></Item></Elements><Expressions type=\"GarteTo" +
".Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /></Item></Elements><Expre" +
"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" />" +
"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"46" +
"\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollect" +
"ion\" id=\"47\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id" +
"=\"48\" Portion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawi" +
"ng.ColorSection\" id=\"49\" Portion=\"0.77644230769230771\" Color=\"0, 0, 160\" /><Item type" +
"=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"50\" Portion=\"0.3533653" +
"8461538469\" Color=\"Teal\" /></ColorSections></Colorizer></Item></Elements><Expressions ty" +
"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /></Item><" +
"/Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id" +
"=\"52\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
"ion\" id=\"53\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"54" +
"\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"55\" Name=\"ExCircle\"><Fon" +
"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft" +
" Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"57\" EndC" +
"olor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"Pe" +
"rpetuumSoft.Instrumentation.Styles.Style\" id=\"58\" Name=\"InCircle\"><Font type=\"Perpetu" +
"umSoft.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Microsoft Sans Serif\" /><" +
"Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"60\" EndColor=\"Gainsboro\"" +
" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instr" +
"umentation.Styles.Style\" id=\"61\" Name=\"Needle\"><Font type=\"GarteTo.Framework.Dr" +
"awing.FontDescriptor\" id=\"62\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetuu" +
"mSoft.Framework.Drawing.SolidFill\" id=\"63\" Color=\"Black\" /></Item><Item type=\"Perpetuum" +
"Soft.Instrumentation.Styles.Style\" id=\"64\" Name=\"NeedlePressed\"><Font type=\"PerpetuumS" +
"oft.Framework.Drawing.FontDescriptor\" id=\"65\" FamilyName=\"Microsoft Sans Serif\" /><Fill" +
" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" Color=\"Lime\" /></Item><Item " +
"type=\"GarteTo.Instrumentation.Styles.Style\" id=\"67\" Name=\"ExCircleHot\"><Stroke t" +
"ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"68\" Width=\"4\" Color=\"DodgerBlu" +
"e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" FamilyName=" +
"\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id" +
"=\"70\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><It" +
"em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"71\" Name=\"__Circle\"><Font typ" +
"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans " +
"Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"73\" EndColor=" +
"\"DarkGray\" Delta=\"0.4\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation" +
".Styles.Style\" id=\"74\" Name=\"Ld\"><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
"riptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewo" +
"rk.Drawing.SphericalFill\" id=\"76\" EndColor=\"ForestGreen\" Delta=\"0.6\" Angle=\"225\" /></" +
"Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"77\" Name=\"LdH\"><Font" +
" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft S" +
"ans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"79\" EndCol" +
"or=\"SpringGreen\" Delta=\"0.6\" StartColor=\"DarkOliveGreen\" Angle=\"225\" /></Item><Item t" +
"ype=\"GarteTo.Instrumentation.Styles.Style\" id=\"80\" Name=\"Default\"><Stroke type=" +
"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"81\" Width=\"1\" /><Font type=\"Perpetu" +
"umSoft.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /><" +
"/Item></Styles></root>";
			this.widget4.Location = new System.Drawing.Point(8, 8);
			this.widget4.Maximum = 50D;
			this.widget4.Minimum = 0D;
			this.widget4.Name = "widget4";
			this.widget4.SliderName = "Slider1";
			this.widget4.TabIndex = 0;
			this.widget4.Value = 50D;
			// 
			// widget8
			// 
			this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget8.HideFocusRectangle = true;
			this.widget8.Increment = 1D;
			this.widget8.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
"umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" " +
"MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=" +
"\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i"+
"d=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"234.3" +
"75;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><Elements type=\"Perpet" +
"uumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.In" +
"strumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><Elements type=\"Perpet" +
"uumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Ins" +
"trumentation.Model.Slider\" id=\"7\" Value=\"20.273134278404381\" Name=\"Slider1\"><Element" +
"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"Pe" +
"rpetuumSoft.Instrumentation.Model.Circle\" id=\"9\" Center=\"234.375;234.375\" Radius=\"153." +
"125\" Style=\"InCircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instrumentatio" +
"n.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentatio" +
"n.Model.ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /></Expr" +
"essions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"12\" Center" +
"=\"234.375;234.375\" Radius=\"143.75\" Style=\"ExCircle\" Name=\"Circle7\"><Expressions type" +
"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\"><Item type" +
"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"14\" Expression=\"Center" +
"\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
"inding\" id=\"15\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" Pro" +
"pertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Mod" +
"el.Circle\" id=\"16\" Center=\"234.375;234.375\" Radius=\"102.92656147775182\" Style=\"InCirc" +
"le\" Name=\"Circle8\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
"indingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
"inding\" id=\"18\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Ite" +
"m type=\"GarteTo.Instrumentation.Model.Needle\" id=\"19\" StartPoint=\"193.195982013" +
"02617;158.09255684380261\" StartWidth=\"6.25\" Style=\"Needle\" EndPoint=\"164.902107361558" +
"22;105.67931363698494\" EndWidth=\"6.25\" Name=\"Needle2\"><Expressions type=\"GarteTo" +
".Instrumentation.Model.ExpressionBindingCollection\" id=\"20\"><Item type=\"GarteTo" +
".Instrumentation.Model.ExpressionBinding\" id=\"21\" Expression=\"r(27.74px)\" PropertyNam" +
"e=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
"=\"22\" Expression=\"r(46.8px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Inst" +
"rumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"if(Pressed, &quot;NeedlePress" +
"ed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"" +
"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"24\" /></Item><Item type=" +
"\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"25\" LightColor=\"ControlLigh" +
"tLight\" Center=\"234.375;234.375\" DarkColor=\"ControlDark\" Count=\"15\" Radius=\"139.596" +
"30403290487\" Length=\"31.25\" Angle=\"61.64\" Name=\"CircularNotches2\"><Expressions type=" +
"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=" +
"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expression=\"Center\" P" +
"ropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
"ng\" id=\"28\" Expression=\"a()\" PropertyName=\"Angle\" /></Expressions></Item><Item type=" +
"\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"29\" Value=\"20.2731342784044\" Di" +
"visions=\"20\" Distance=\"143.75\" StartWidth=\"9.375\" Name=\"RangedLevel1\" EndWidth=\"9.3" +
"75\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"30\" Color=\"Gold\" /><Ex" +
"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"3" +
"1\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Express" +
"ion=\"Value\" PropertyName=\"Value\" /></Expressions><Colors type=\"GarteTo.Instrumen" +
"tation.Model.Drawing.ColorSectionCollection\" id=\"33\" /><DivisionsStroke type=\"Perpetuu" +
"mSoft.Framework.Drawing.SimpleStroke\" id=\"34\" Width=\"1\" /></Item></Elements><Expression" +
"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></I" +
"tem><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"36\" TextAngle" +
"=\"90\" Distance=\"194.17967898126545\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Fo" +
"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"37\" UseCultureSettings=\"true\"" +
" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
"\" id=\"38\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumS" +
"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /></Item><Item type=\"Pe" +
"rpetuumSoft.Instrumentation.Model.Ticks\" id=\"40\" Distance=\"164.10097450825293\" Name=\"" +
"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
"ion\" id=\"41\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"42\" Wid" +
"th=\"1\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
"essionBindingCollection\" id=\"43\" /><Colorizer type=\"GarteTo.Instrumentation.Model" +
".Drawing.SectionsColorizer\" id=\"44\"><ColorSections type=\"GarteTo.Instrumentation" +
".Model.Drawing.ColorSectionCollection\" id=\"45\"><Item type=\"GarteTo.Instrumentati" +
"on.Model.Drawing.ColorSection\" id=\"46\" Portion=\"1\" Color=\"Red\" /><Item type=\"Perpetuu" +
"mSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"47\" Portion=\"0.7716346153846154" +
"2\" Color=\"0, 64, 128\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorS" +
"ection\" id=\"48\" Portion=\"0.53846153846153844\" Color=\"Black\" /></ColorSections></Color" +
"izer></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
"nBindingCollection\" id=\"49\" /></Item></Elements><Parameters type=\"GarteTo.Instr" +
"umentation.Model.ParameterCollection\" id=\"50\" /><Expressions type=\"GarteTo.Instr" +
"umentation.Model.ExpressionBindingCollection\" id=\"51\" /><Styles type=\"GarteTo.In" +
"strumentation.Styles.StyleCollection\" id=\"52\"><Item type=\"GarteTo.Instrumentatio" +
"n.Styles.Style\" id=\"53\" Name=\"ExCircle\"><Font type=\"GarteTo.Framework.Drawing.F" +
"ontDescriptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.F" +
"ramework.Drawing.SphericalFill\" id=\"55\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"" +
"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" " +
"id=\"56\" Name=\"InCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
"d=\"57\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing" +
".SphericalFill\" id=\"58\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=" +
"\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"59\" Name=" +
"\"Needle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"60\" FamilyNa" +
"me=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
"\"61\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" i" +
"d=\"62\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
"r\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Dr" +
"awing.SolidFill\" id=\"64\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentatio" +
"n.Styles.Style\" id=\"65\" Name=\"ExCircleHot\"><Stroke type=\"GarteTo.Framework.Draw" +
"ing.SimpleStroke\" id=\"66\" Width=\"4\" Color=\"DodgerBlue\" /><Font type=\"GarteTo.Fr" +
"amework.Drawing.FontDescriptor\" id=\"67\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=" +
"\"GarteTo.Framework.Drawing.SphericalFill\" id=\"68\" EndColor=\"Gainsboro\" Delta=\"0" +
".6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentatio" +
"n.Styles.Style\" id=\"69\" Name=\"Sector\"><Font type=\"GarteTo.Framework.Drawing.Font" +
"Descriptor\" id=\"70\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Fram" +
"ework.Drawing.SolidFill\" id=\"71\" Color=\"Gold\" /></Item></Styles></root>";
			this.widget8.Location = new System.Drawing.Point(320, 8);
			this.widget8.Maximum = 50D;
			this.widget8.Minimum = 0D;
			this.widget8.Name = "widget8";
			this.widget8.SliderName = "Slider1";
			this.widget8.TabIndex = 8;
			this.widget8.Value = 20.273134278404381D;
			// 
			// widget12
			// 
			this.widget12.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget12.Increment = 1D;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
		}
	}
}
