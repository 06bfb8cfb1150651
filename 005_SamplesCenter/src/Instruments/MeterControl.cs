/*
 * A panel of six gauge widgets laid out in two rows of three, each with a "Run designer" link
 * beneath it. The constructor builds the controls, then Init records in each link's Tag the widget
 * it edits. All six links share one click handler, which reads that Tag, opens a designer dialog
 * on the widget's instrument and writes the result back when the dialog is accepted.
 */
namespace SamplesCenter.Instruments
{
	public partial class MeterControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget6;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget17;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget18;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.LinkLabel linkLabel17;
		private System.Windows.Forms.LinkLabel linkLabel18;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MeterControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init must follow InitializeComponent, since it reads the links and widgets that call
			// creates.
			Init();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget17 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget18 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.linkLabel17 = new System.Windows.Forms.LinkLabel();
			this.linkLabel18 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;400\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;350\" Radius=\"280\" StartAngle=\"200\" TotalAngle=\"140\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Minimum=\"0\" Maximum=\"100\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"280\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"245\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"35\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"300;350\" StartWidth=\"8\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"24\" Size=\"200;50\" Center=\"300;250\" Text=\"%\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(200, 140);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 35;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;400\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;350\" Radius=\"280\" StartAngle=\"210\" TotalAngle=\"120\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Minimum=\"0\" Maximum=\"250\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"280\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"245\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"220\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"300;350\" StartWidth=\"8\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"24\" Size=\"200;50\" Center=\"300;250\" Text=\"V\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget2.Location = new System.Drawing.Point(216, 8);
			this.widget2.Maximum = 250;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(200, 140);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 1;
			this.widget2.Value = 220;
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;400\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;350\" Radius=\"280\" StartAngle=\"180\" TotalAngle=\"180\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Minimum=\"-50\" Maximum=\"50\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"280\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"245\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"-12\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"300;350\" StartWidth=\"8\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Navy\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"24\" Size=\"200;50\" Center=\"300;250\" Text=\"mA\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget5.Location = new System.Drawing.Point(424, 8);
			this.widget5.Maximum = 50;
			this.widget5.Minimum = -50;
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(200, 140);
			this.widget5.SliderName = "Slider1";
			this.widget5.TabIndex = 2;
			this.widget5.Value = -12;
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;400\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;350\" Radius=\"280\" StartAngle=\"225\" TotalAngle=\"90\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Minimum=\"0\" Maximum=\"10\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"280\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"245\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"7.5\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"300;350\" StartWidth=\"8\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"DarkGreen\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"24\" Size=\"200;50\" Center=\"300;250\" Text=\"kW\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget6.Location = new System.Drawing.Point(8, 192);
			this.widget6.Maximum = 10;
			this.widget6.Minimum = 0;
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(200, 140);
			this.widget6.SliderName = "Slider1";
			this.widget6.TabIndex = 3;
			this.widget6.Value = 7.5;
			// 
			// widget17
			// 
			this.widget17.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget17.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;400\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;350\" Radius=\"280\" StartAngle=\"200\" TotalAngle=\"140\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Minimum=\"0\" Maximum=\"60\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"280\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"245\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"50\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"300;350\" StartWidth=\"8\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"24\" Size=\"200;50\" Center=\"300;250\" Text=\"Hz\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget17.Location = new System.Drawing.Point(216, 192);
			this.widget17.Maximum = 60;
			this.widget17.Minimum = 0;
			this.widget17.Name = "widget17";
			this.widget17.Size = new System.Drawing.Size(200, 140);
			this.widget17.SliderName = "Slider1";
			this.widget17.TabIndex = 4;
			this.widget17.Value = 50;
			// 
			// widget18
			// 
			this.widget18.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget18.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"600;400\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"300;350\" Radius=\"280\" StartAngle=\"210\" TotalAngle=\"120\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Minimum=\"0\" Maximum=\"1000\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"280\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"9\" Distance=\"245\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"640\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"300;350\" StartWidth=\"8\" EndPoint=\"300;120\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Maroon\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Joint1.Radius - 10px)\" PropertyName=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"24\" Size=\"200;50\" Center=\"300;250\" Text=\"W\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" Size=\"10\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"29\" /></root>";
			this.widget18.Location = new System.Drawing.Point(424, 192);
			this.widget18.Maximum = 1000;
			this.widget18.Minimum = 0;
			this.widget18.Name = "widget18";
			this.widget18.Size = new System.Drawing.Size(200, 140);
			this.widget18.SliderName = "Slider1";
			this.widget18.TabIndex = 5;
			this.widget18.Value = 640;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 152);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(200, 20);
			this.linkLabel1.TabIndex = 6;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(216, 152);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(200, 20);
			this.linkLabel2.TabIndex = 7;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel5
			// 
			this.linkLabel5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel5.Location = new System.Drawing.Point(424, 152);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(200, 20);
			this.linkLabel5.TabIndex = 8;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run designer";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel6
			// 
			this.linkLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel6.Location = new System.Drawing.Point(8, 336);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(200, 20);
			this.linkLabel6.TabIndex = 9;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Run designer";
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel17
			// 
			this.linkLabel17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel17.Location = new System.Drawing.Point(216, 336);
			this.linkLabel17.Name = "linkLabel17";
			this.linkLabel17.Size = new System.Drawing.Size(200, 20);
			this.linkLabel17.TabIndex = 10;
			this.linkLabel17.TabStop = true;
			this.linkLabel17.Text = "Run designer";
			this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel18
			// 
			this.linkLabel18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel18.Location = new System.Drawing.Point(424, 336);
			this.linkLabel18.Name = "linkLabel18";
			this.linkLabel18.Size = new System.Drawing.Size(200, 20);
			this.linkLabel18.TabIndex = 11;
			this.linkLabel18.TabStop = true;
			this.linkLabel18.Text = "Run designer";
			this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// MeterControl
			// 
			this.Controls.Add(this.linkLabel18);
			this.Controls.Add(this.linkLabel17);
			this.Controls.Add(this.linkLabel6);
			this.Controls.Add(this.linkLabel5);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget18);
			this.Controls.Add(this.widget17);
			this.Controls.Add(this.widget6);
			this.Controls.Add(this.widget5);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "MeterControl";
			this.Size = new System.Drawing.Size(664, 440);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// The click handler casts Tag back to a widget, so a link left without a Tag here
			// would throw on click.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
			linkLabel5.Tag = widget5;
			linkLabel6.Tag = widget6;
			linkLabel17.Tag = widget17;
			linkLabel18.Tag = widget18;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The using block disposes the designer form once the dialog closes, whether it was
			// accepted or cancelled.
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm dfrm = 
					GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				GarteTo.Instrumentation.Windows.Forms.Widget widget = 
					(GarteTo.Instrumentation.Windows.Forms.Widget)((System.Windows.Forms.LinkLabel)sender).Tag;
	
				// The dialog edits a clone, so the live widget keeps its original instrument when
				// the user cancels.
				dfrm.Instrument = (GarteTo.Instrumentation.Model.Instrument)
					GarteTo.Framework.Serialization.XSerializationManager.Clone(
						widget.Instrument);
		
				if (dfrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					widget.Instrument = dfrm.Instrument;
				}
			}
		}
	}
}
