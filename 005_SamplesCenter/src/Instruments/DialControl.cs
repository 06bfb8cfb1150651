namespace SamplesCenter.Instruments
{
	public partial class DialControl : System.Windows.Forms.UserControl   {
       
		/// <summary>
		/// All six designer links share one handler; widget7 and widget9 Values match their stored
		/// Slider1 values.
		/// </summary>
		private void InitializeComponentPart6()
		{
			((System.Windows.Forms.Control)this.widget15).Location = new System.Drawing.Point(4, 204);
			this.widget15.Maximum = 100;
			this.widget15.Minimum = 0;
			((System.Windows.Forms.Control)this.widget15).Name = "widget15";
			((System.Windows.Forms.Control)this.widget15).Size = new System.Drawing.Size(170, 170);
			this.widget15.SliderName = "Slider1";
			((System.Windows.Forms.Control)this.widget15).TabIndex = 4;
			this.widget15.Value = 0.40613425478212134;
			((System.Windows.Forms.Control)this.tabControl1).Controls.Add((System.Windows.Forms.Control)this.simpleDialsTabPage);
			((System.Windows.Forms.Control)this.tabControl1).Controls.Add((System.Windows.Forms.Control)this.skinDialsTabPage);
			((System.Windows.Forms.Control)this.tabControl1).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)this.tabControl1).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)this.tabControl1).Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			((System.Windows.Forms.Control)this.tabControl1).Size = new System.Drawing.Size(664, 464);
			((System.Windows.Forms.Control)this.tabControl1).TabIndex = 0;
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.linkLabel9);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.linkLabel8);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.linkLabel7);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.linkLabel6);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.linkLabel4);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.linkLabel1);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.widget7);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.widget9);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.widget6);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.widget4);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.widget8);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Controls.Add((System.Windows.Forms.Control)this.widget1);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Location = new System.Drawing.Point(4, 22);
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Name = "simpleDialsTabPage";
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Size = new System.Drawing.Size(656, 438);
			this.simpleDialsTabPage.TabIndex = 0;
			((System.Windows.Forms.Control)this.simpleDialsTabPage).Text = "Simple dials";
			((System.Windows.Forms.Label)this.linkLabel9).FlatStyle = System.Windows.Forms.FlatStyle.System;
			((System.Windows.Forms.Control)this.linkLabel9).Location = new System.Drawing.Point(164, 336);
			((System.Windows.Forms.Control)this.linkLabel9).Name = "linkLabel9";
			((System.Windows.Forms.Control)this.linkLabel9).Size = new System.Drawing.Size(152, 20);
			((System.Windows.Forms.Control)this.linkLabel9).TabIndex = 15;
			((System.Windows.Forms.Label)this.linkLabel9).TabStop = true;
			((System.Windows.Forms.Control)this.linkLabel9).Text = "Run designer";
			((System.Windows.Forms.Label)this.linkLabel9).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			((System.Windows.Forms.Label)this.linkLabel8).FlatStyle = System.Windows.Forms.FlatStyle.System;
			((System.Windows.Forms.Control)this.linkLabel8).Location = new System.Drawing.Point(320, 160);
			((System.Windows.Forms.Control)this.linkLabel8).Name = "linkLabel8";
			((System.Windows.Forms.Control)this.linkLabel8).Size = new System.Drawing.Size(152, 20);
			((System.Windows.Forms.Control)this.linkLabel8).TabIndex = 9;
			((System.Windows.Forms.Label)this.linkLabel8).TabStop = true;
			((System.Windows.Forms.Control)this.linkLabel8).Text = "Run designer";
			((System.Windows.Forms.Label)this.linkLabel8).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			((System.Windows.Forms.Label)this.linkLabel7).FlatStyle = System.Windows.Forms.FlatStyle.System;
			((System.Windows.Forms.Control)this.linkLabel7).Location = new System.Drawing.Point(4, 336);
			((System.Windows.Forms.Control)this.linkLabel7).Name = "linkLabel7";
			((System.Windows.Forms.Control)this.linkLabel7).Size = new System.Drawing.Size(156, 20);
			((System.Windows.Forms.Control)this.linkLabel7).TabIndex = 19;
			((System.Windows.Forms.Label)this.linkLabel7).TabStop = true;
			((System.Windows.Forms.Control)this.linkLabel7).Text = "Run designer";
			((System.Windows.Forms.Label)this.linkLabel7).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			((System.Windows.Forms.Label)this.linkLabel6).FlatStyle = System.Windows.Forms.FlatStyle.System;
			((System.Windows.Forms.Control)this.linkLabel6).Location = new System.Drawing.Point(320, 336);
			((System.Windows.Forms.Control)this.linkLabel6).Name = "linkLabel6";
			((System.Windows.Forms.Control)this.linkLabel6).Size = new System.Drawing.Size(152, 20);
			((System.Windows.Forms.Control)this.linkLabel6).TabIndex = 11;
			((System.Windows.Forms.Label)this.linkLabel6).TabStop = true;
			((System.Windows.Forms.Control)this.linkLabel6).Text = "Run designer";
			((System.Windows.Forms.Label)this.linkLabel6).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			((System.Windows.Forms.Label)this.linkLabel4).FlatStyle = System.Windows.Forms.FlatStyle.System;
			((System.Windows.Forms.Control)this.linkLabel4).Location = new System.Drawing.Point(8, 160);
			((System.Windows.Forms.Control)this.linkLabel4).Name = "linkLabel4";
			((System.Windows.Forms.Control)this.linkLabel4).Size = new System.Drawing.Size(152, 20);
			((System.Windows.Forms.Control)this.linkLabel4).TabIndex = 1;
			((System.Windows.Forms.Label)this.linkLabel4).TabStop = true;
			((System.Windows.Forms.Control)this.linkLabel4).Text = "Run designer";
			((System.Windows.Forms.Label)this.linkLabel4).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			((System.Windows.Forms.Label)this.linkLabel1).FlatStyle = System.Windows.Forms.FlatStyle.System;
			((System.Windows.Forms.Control)this.linkLabel1).Location = new System.Drawing.Point(164, 160);
			((System.Windows.Forms.Control)this.linkLabel1).Name = "linkLabel1";
			((System.Windows.Forms.Control)this.linkLabel1).Size = new System.Drawing.Size(152, 20);
			((System.Windows.Forms.Control)this.linkLabel1).TabIndex = 5;
			((System.Windows.Forms.Label)this.linkLabel1).TabStop = true;
			((System.Windows.Forms.Control)this.linkLabel1).Text = "Run designer";
			((System.Windows.Forms.Label)this.linkLabel1).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			((System.Windows.Forms.Control)this.widget7).Cursor = System.Windows.Forms.Cursors.Default;
			this.widget7.Increment = 1;
			this.widget7.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
			"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
			"asureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"fal" +
			"se\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"" +
			"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"234.375;234" +
			".375\" Radius=\"148.63816932323962\" TotalAngle=\"301.22\" Dock=\"Center\" Name=\"Joint1\"" +
			"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><It" +
			"em type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Element" +
			"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"P" +
			"erpetuumSoft.Instrumentation.Model.Slider\" id=\"7\" Step=\"1\" Value=\"90\" Name=\"Slider" +
			"1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><" +
			"Item type=\"GarteTo.Instrumentation.Model.Gear\" id=\"9\" Center=\"234.375;234.375" +
			"\" Count=\"10\" Radius=\"133.01316932323962\" Angle=\"203.1\" Depth=\"15.625\" Name=\"Ge" +
			"ar1\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"10\" EndColor=\"" +
			"DarkGray\" Delta=\"0.8\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumentati" +
			"on.Model.ExpressionBindingCollection\" id=\"11\"><Item type=\"GarteTo.Instrument" +
			"ation.Model.ExpressionBinding\" id=\"12\" Expression=\"Center\" PropertyName=\"Center\" />" +
			"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expressio" +
			"n=\"a()-8\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Instrumentation.Model.Exp" +
			"ressionBinding\" id=\"14\" Expression=\"Joint1.Radius - 5px\" PropertyName=\"Radius\" /></" +
			"Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"15\" C" +
			"enter=\"234.375;234.375\" Radius=\"101.76316932323962\" Name=\"Circle1\"><Fill type=\"Perpe" +
			"tuumSoft.Framework.Drawing.SphericalFill\" id=\"16\" Delta=\"0.6\" StartColor=\"MediumBlue" +
			"\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
			"dingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
			"Binding\" id=\"18\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"PerpetuumS" +
			"oft.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"Joint1.Radius - 15p" +
			"x\" PropertyName=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.Instrumenta" +
			"tion.Model.Circle\" id=\"20\" Center=\"283.45084062439304;263.97710335870022\" Radius=\"2" +
			"1.987783167268134\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.Sphe" +
			"ricalFill\" id=\"21\" Delta=\"0.6\" StartColor=\"Navy\" Angle=\"45\" /><Expressions type=\"Pe" +
			"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\"><Item type=\"P" +
			"erpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(18.34px)" +
			"\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentat" +
			"ion.Model.Highlight\" id=\"24\" Center=\"234.375;234.375\" K=\"0.5\" Radius=\"86.138169323" +
			"239623\" Angle=\"195.95\" SweepAngle=\"80\" Name=\"Highlight1\"><Fill type=\"GarteTo" +
			".Framework.Drawing.SphericalFill\" id=\"25\" EndColor=\"0, 0, 0, 0\" StartColor=\"White\"" +
			" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
			"n\" id=\"26\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"" +
			"27\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumen" +
			"tation.Model.ExpressionBinding\" id=\"28\" Expression=\"Joint1.Radius - 20px\" PropertyN" +
			"ame=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model." +
			"Highlight\" id=\"29\" Center=\"234.375;234.375\" K=\"0.5\" Radius=\"86.138169323239623\" An" +
			"gle=\"18.43\" SweepAngle=\"80\" Name=\"Highlight2\"><Fill type=\"GarteTo.Framework." +
			"Drawing.SphericalFill\" id=\"30\" EndColor=\"0, 0, 0, 0\" StartColor=\"White\" /><Expressi" +
			"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\"><" +
			"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expression" +
			"=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Ex" +
			"pressionBinding\" id=\"33\" Expression=\"Joint1.Radius - 20px\" PropertyName=\"Radius\" /></" +
			"Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
			".ExpressionBindingCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Instrumenta" +
			"tion.Model.Ticks\" id=\"35\" Length=\"12.5\" Style=\"Default\" Dock=\"Outside\" Distance=\"14" +
			"8.63816932323962\" SubLength=\"6.25\" Name=\"Ticks1\"><Expressions type=\"GarteTo.I" +
			"nstrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item><Item type=\"Perpe" +
			"tuumSoft.Instrumentation.Model.ScaleLabels\" id=\"37\" Dock=\"Outside\" Distance=\"197.756" +
			"5846616198\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><For" +
			"mat type=\"GarteTo.Framework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true" +
			"\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
			"ptor\" id=\"39\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpe" +
			"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item></Eleme" +
			"nts><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
			"on\" id=\"41\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mod" +
			"el.ExpressionBindingCollection\" id=\"42\" /></Item></Elements><Parameters type=\"Perpet" +
			"uumSoft.Instrumentation.Model.ParameterCollection\" id=\"43\" /><Expressions type=\"Perp" +
			"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><Styles type=" +
			"\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"45\"><Item type=\"Perpetuum" +
			"Soft.Instrumentation.Styles.Style\" id=\"46\" Name=\"Default\"><Stroke type=\"PerpetuumSo" +
			"ft.Framework.Drawing.SimpleStroke\" id=\"47\" Width=\"1\" /><Font type=\"GarteTo.Fra" +
			"mework.Drawing.FontDescriptor\" id=\"48\" FamilyName=\"Microsoft Sans Serif\" /></Item></S" +
			"tyles></root>";
			((System.Windows.Forms.Control)this.widget7).Location = new System.Drawing.Point(8, 184);
			this.widget7.Maximum = 100;
			this.widget7.Minimum = 0;
			((System.Windows.Forms.Control)this.widget7).Name = "widget7";
			this.widget7.SliderName = "Slider1";
			((System.Windows.Forms.Control)this.widget7).TabIndex = 18;
			this.widget7.Value = 90;
			((System.Windows.Forms.Control)this.widget9).Cursor = System.Windows.Forms.Cursors.Default;
			this.widget9.HideFocusRectangle = true;
			this.widget9.Increment = 1;
			this.widget9.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
			"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
			"asureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrument\"><Elements" +
			" type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=" +
			"\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"234.375;234.375\" Radiu" +
			"s=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumenta" +
			"tion.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Mode" +
			"l.Scale\" id=\"5\" Minimum=\"-100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrum" +
			"entation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation." +
			"Model.NumericLabels\" id=\"7\" Distance=\"201.52559055118104\" Name=\"NumericLabels1\" Text" +
			"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.T" +
			"ext.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
			"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Size=\"8\" FamilyName=\"Mi" +
			"crosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
			"BindingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
			"Ticks\" id=\"11\" Distance=\"171.61548970183037\" Name=\"Ticks1\"><Expressions type=\"Perpet" +
			"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /><Stroke type=\"P" +
			"erpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item type=\"" +
			"GarteTo.Instrumentation.Model.Slider\" id=\"14\" Value=\"-95.420068236103987\" Name" +
			"=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
			"=\"15\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"16\" Center=\"234.37" +
			"5;234.375\" Radius=\"164.98523622047242\" Style=\"ExCircle\" Name=\"Circle1\"><Expressions " +
			"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\"><Item " +
			"type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"Cent" +
			"er\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
			"nBinding\" id=\"19\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" Pr" +
			"opertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.M" +
			"odel.Circle\" id=\"20\" Center=\"234.375;234.375\" Radius=\"127.6422963320593\" Style=\"InCi" +
			"rcle\" Name=\"Circle2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
			"nBindingCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
			"Binding\" id=\"22\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><I" +
			"tem type=\"GarteTo.Instrumentation.Model.Needle\" id=\"23\" StartPoint=\"158.175;335" +
			".975\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"124.57500000000003;380.77500000000003" +
			"\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
			"el.ExpressionBindingCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.M" +
			"odel.ExpressionBinding\" id=\"25\" Expression=\"r(127)\" PropertyName=\"StartPoint\" /><It" +
			"em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"" +
			"r(183)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Exp" +
			"ressionBinding\" id=\"27\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&q" +
			"uot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrume" +
			"ntation.Model.NeedlePointCollection\" id=\"28\" /></Item><Item type=\"GarteTo.Instr" +
			"umentation.Model.CircularNotches\" id=\"29\" LightColor=\"ControlLightLight\" Center=\"234." +
			"375;234.375\" DarkColor=\"ControlDark\" Count=\"15\" Radius=\"160.11039567757706\" Length=\"3" +
			"1.25\" Angle=\"306.87\" Name=\"CircularNotches1\"><Expressions type=\"GarteTo.Instrum" +
			"entation.Model.ExpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instru" +
			"mentation.Model.ExpressionBinding\" id=\"31\" Expression=\"Center\" PropertyName=\"Center" +
			"\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expres" +
			"sion=\"a()\" PropertyName=\"Angle\" /></Expressions></Item></Elements><Expressions type=" +
			"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Item><" +
			"Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"34\" Value=\"39.61384875167" +
			"397\" Name=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
			"tion\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"36\" Cente" +
			"r=\"234.375;234.375\" Radius=\"118.11023622047242\" Style=\"ExCircle\" Name=\"Circle11\"><Ex" +
			"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
			"\"37\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expr" +
			"ession=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Mo" +
			"del.ExpressionBinding\" id=\"39\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCirc" +
			"le&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instr" +
			"umentation.Model.Circle\" id=\"40\" Center=\"234.375;234.375\" Radius=\"80.72903672267284" +
			"5\" Style=\"InCircle\" Name=\"Circle21\"><Expressions type=\"GarteTo.Instrumentatio" +
			"n.Model.ExpressionBindingCollection\" id=\"41\"><Item type=\"GarteTo.Instrumentat" +
			"ion.Model.ExpressionBinding\" id=\"42\" Expression=\"Center\" PropertyName=\"Center\" /></E" +
			"xpressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"43\" Sta" +
			"rtPoint=\"247.28889792321473;226.74406031810037\" StartWidth=\"25\" Style=\"Needle\" EndPoi" +
			"nt=\"303.24912225714525;193.6766550298687\" EndWidth=\"0\" Name=\"Needle11\"><Expressions t" +
			"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\"><Item " +
			"type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"45\" Expression=\"r(15" +
			")\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Express" +
			"ionBinding\" id=\"46\" Expression=\"r(80)\" PropertyName=\"EndPoint\" /><Item type=\"Perpetu" +
			"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"if(Pressed, &quot;" +
			"NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><NeedleP" +
			"oints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"48\" /></It" +
			"em><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"49\" Center=\"234.375;23" +
			"4.375\" Radius=\"28.302744449729094\" Style=\"ExCircle\" Name=\"Circle31\"><Expressions type" +
			"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\"><Item typ" +
			"e=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"51\" Expression=\"Center" +
			"\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentat" +
			"ion.Model.CircularNotches\" id=\"52\" LightColor=\"ControlLightLight\" Center=\"234.375;23" +
			"4.375\" DarkColor=\"ControlDark\" Count=\"9\" Radius=\"112.71680498044648\" Length=\"31.25\"" +
			" Angle=\"149.42\" Name=\"CircularNotches11\"><Expressions type=\"GarteTo.Instrumenta" +
			"tion.Model.ExpressionBindingCollection\" id=\"53\"><Item type=\"GarteTo.Instrument" +
			"ation.Model.ExpressionBinding\" id=\"54\" Expression=\"Center\" PropertyName=\"Center\" /><" +
			"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"55\" Expression=" +
			"\"a()\" PropertyName=\"Angle\" /></Expressions></Item></Elements><Expressions type=\"Perpe" +
			"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /></Item></Elemen" +
			"ts><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
			"n\" id=\"57\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
			".ExpressionBindingCollection\" id=\"58\" /></Item></Elements><Parameters type=\"Perpetuum" +
			"Soft.Instrumentation.Model.ParameterCollection\" id=\"59\" /><Expressions type=\"Perpetuu" +
			"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /><Styles type=\"Perp" +
			"etuumSoft.Instrumentation.Styles.StyleCollection\" id=\"61\"><Item type=\"GarteTo." +
			"Instrumentation.Styles.Style\" id=\"62\" Name=\"ExCircle\"><Font type=\"GarteTo.Fram" +
			"ework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=" +
			"\"GarteTo.Framework.Drawing.SphericalFill\" id=\"64\" EndColor=\"Gainsboro\" Delta=" +
			"\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrument" +
			"ation.Styles.Style\" id=\"65\" Name=\"InCircle\"><Font type=\"GarteTo.Framework.Draw" +
			"ing.FontDescriptor\" id=\"66\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetuum" +
			"Soft.Framework.Drawing.SphericalFill\" id=\"67\" EndColor=\"Gainsboro\" Delta=\"0.6\" Start" +
			"Color=\"DimGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Styles." +
			"Style\" id=\"68\" Name=\"Needle\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
			"ptor\" id=\"69\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewor" +
			"k.Drawing.SolidFill\" id=\"70\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instru" +
			"mentation.Styles.Style\" id=\"71\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framew" +
			"ork.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"P" +
			"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"73\" Color=\"Lime\" /></Item><Item type=\"Pe" +
			"rpetuumSoft.Instrumentation.Styles.Style\" id=\"74\" Name=\"ExCircleHot\"><Stroke type=\"Pe" +
			"rpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"75\" Width=\"4\" Color=\"DodgerBlue\" /><F" +
			"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"76\" FamilyName=\"Microso" +
			"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"77\" En" +
			"dColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item></Styles></" +
			"root>";
			((System.Windows.Forms.Control)this.widget9).Location = new System.Drawing.Point(164, 184);
			this.widget9.Maximum = 100;
			this.widget9.Minimum = -100;
			((System.Windows.Forms.Control)this.widget9).Name = "widget9";
			this.widget9.SliderName = "Slider1";
			((System.Windows.Forms.Control)this.widget9).TabIndex = 14;
			this.widget9.Value = -95.420068236103987;
			((System.Windows.Forms.Control)this.widget6).Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.HideFocusRectangle = true;
			this.widget6.Increment = 1;
		}
	}
}
