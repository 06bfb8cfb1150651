/*
 * A Windows Forms control that shows a report built from an inline XML template and filled from an
 * in-memory table. The report manager publishes the data set under the name "SampleDataSet", which
 * the template's data band reads as "SampleDataSet.SampleTable". The viewer renders that same
 * inline slot. On Load the control finds its owning form, adds five rows, then refreshes the
 * viewer, while the button opens the template designer.
 */
using GarteTo.Reporting.Components;
using GarteTo.Reporting.View;
using GarteTo.Reporting.DOM;
namespace SamplesCenter.Integration
{
	public class ReportSharpShooterSampleControl : System.Windows.Forms.UserControl
	{
		private ReportManager reportManager1;
		private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Reporting.View.ReportViewer reportViewer1;
		private System.Data.DataSet sampleDataSet;
		private System.Data.DataTable sampleDataTable;
		private System.Data.DataColumn nameDataColumn;
		private System.Data.DataColumn pointsDataColumn;
		private System.ComponentModel.IContainer components;
		
		public ReportSharpShooterSampleControl()
		{
			InitializeComponent();
		}
			
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
			
		#region Control Designer generated code
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(components);
			this.sampleDataSet = new System.Data.DataSet();
			this.sampleDataTable = new System.Data.DataTable();
			this.nameDataColumn = new System.Data.DataColumn();
			this.pointsDataColumn = new System.Data.DataColumn();
			this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.reportViewer1 = new GarteTo.Reporting.View.ReportViewer();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// reportManager1
			// 
			this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
																															 "SampleDataSet"}, new object[] {
																																								this.sampleDataSet});
			this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
																										 this.inlineReportSlot1});
			this.reportManager1.StringRegKey = "{REGISTRATION_KEY}";
			// 
			// sampleDataSet
			// 
			this.sampleDataSet.DataSetName = "NewDataSet";
			this.sampleDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.sampleDataSet.Tables.AddRange(new System.Data.DataTable[] {
																			   this.sampleDataTable});
			// 
			// sampleDataTable
			// 
			this.sampleDataTable.Columns.AddRange(new System.Data.DataColumn[] {
																				   this.nameDataColumn,
																				   this.pointsDataColumn});
			this.sampleDataTable.TableName = "SampleTable";
			// 
			// nameDataColumn
			// 
			this.nameDataColumn.ColumnName = "NameColumn";
			// 
			// pointsDataColumn
			// 
			this.pointsDataColumn.ColumnName = "PointsColumn";
			this.pointsDataColumn.DataType = typeof(System.Double);
			// 
			// inlineReportSlot1
			// 
			this.inlineReportSlot1.DocumentStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Reporting.DOM.Document\" id=\"1\" version=\"2\" Name=\"doc1\" GridStep=\"59.055118560791016\" IsTemplate=\"true\" ScriptLanguage=\"CSharp\">" +
				"<Parameters type=\"GarteTo.Reporting.DOM.ParameterCollection\" id=\"2\" /><Pages type=\"GarteTo.Reporting.DOM.PageCollection\" id=\"3\">" +
				"<Item type=\"GarteTo.Reporting.DOM.Page\" id=\"4\" Size=\"2480.3149606299212;3507.8740157480315\" Margins=\"118.110237121582; 141.732284545898; 177.16535949707; 118.110237121582\" Name=\"page1\" Location=\"0;0\">" +
				"<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"5\">" +
				"<Item type=\"GarteTo.Reporting.DOM.DataBand\" id=\"6\" Name=\"dataBand1\" DataSource=\"SampleDataSet.SampleTable\" Size=\"2480.3149606299212;295.27560424804688\" Location=\"0;590.55118560791016\" ColumnsGap=\"0\">" +
				"<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"7\">" +
				"<Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"8\" Size=\"2480.3149606299212;177.16535949707031\" Name=\"detail2\" Location=\"0;59.055118560791016\">" +
				"<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"9\">" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"10\" Margins=\"0; 0; 59.0551181102362; 0\" TextAlign=\"MiddleLeft\" Name=\"textBox7\" Size=\"1122.0472412109375;177.16535949707031\" Location=\"177.16535568237305;0\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"DarkSlateGray\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"12\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"13\" Expression=\"dataBand1[&quot;NameColumn&quot;]\" PropertyName=\"Value\" /></DataBindings></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"14\" Margins=\"0; 0; 0; 59.0551181102362\" TextAlign=\"MiddleRight\" Name=\"textBox8\" Size=\"413.38583374023438;177.16535949707031\" Location=\"1948.8189125061035;0\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"DarkSlateGray\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"16\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"17\" Expression=\"dataBand1[&quot;PointsColumn&quot;]\" PropertyName=\"Value\" /></DataBindings></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.Widget\" id=\"18\" Name=\"widget1\" Size=\"649.6063232421875;177.16535949707031\" GenerateScript=\"(widget1.Instrument.GetByName(&quot;Slider1&quot;) as GarteTo.Instrumentation.Model.Slider).Value = (double)dataBand1[&quot;PointsColumn&quot;];\" Location=\"1299.2126083374023;0\">" +
				"<Instrument type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"19\" MeasureUnit=\"Pixel\" Size=\"649.6063232421875;177.16535949707031\" GridStep=\"50\" Name=\"Instrument\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"20\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"21\" Center=\"324.80316162109375;88.582679748535156\" Margins=\"15.625; 15.625; 15.625; 15.625\" Radius=\"72.957679748535156\" TotalAngle=\"360\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"90\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"22\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"23\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"24\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"25\" Step=\"1\" Value=\"42\" Name=\"Slider1\" Active=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"26\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"27\" Center=\"324.80316162109375;88.582679748535156\" Radius=\"72.957679748535156\" Style=\"Inactive\" Name=\"Circle1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"Center\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=\"Joint1.Radius\" PropertyName=\"Radius\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"31\" Size=\"143.91535949707031;143.91535949707031\" Center=\"324.80316162109375;88.582679748535156\" StartAngle=\"90\" Style=\"Active\" SweepAngle=\"151.2\" Name=\"Pie1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"Center\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"Value &gt; 0\" PropertyName=\"Visible\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"Scale1.ValueToPercent(Value)*360\" PropertyName=\"SweepAngle\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"[Joint1.Radius * 2 - 2, Joint1.Radius * 2 - 2]\" PropertyName=\"Size\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"37\" Size=\"300;150\" Center=\"324.80316162109375;88.582679748535156\" Text=\" 42%\" Name=\"Label1\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color=\"Black\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"41\" Expression=\"&quot; &quot; &amp; Value &amp; &quot;%&quot;\" PropertyName=\"Text\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"46\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"48\">" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"49\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"50\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"51\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"52\" Name=\"Inactive\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"53\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"54\" Delta=\"0.6\" StartColor=\"DarkGray\" Angle=\"225\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"55\" Name=\"Active\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"57\" EndColor=\"Red\" Delta=\"0.6\" StartColor=\"DarkRed\" Angle=\"225\" /></Item></Styles></Instrument>" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"58\" /></Item></Controls>" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"59\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"60\" /></Item></Controls>" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"61\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"62\" /></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.Detail\" id=\"63\" Size=\"2480.3149606299212;177.16535949707031\" Name=\"detail1\" Location=\"0;354.33071136474609\">" +
				"<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"64\">" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"65\" Name=\"textBox1\" Size=\"2185.039306640625;177.16535949707031\" Location=\"177.16535568237305;0\" Text=\"Instruments using sample\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" Color=\"Teal\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" Underline=\"Off\" Size=\"26.25\" Bold=\"On\" FamilyName=\"Arial Black\" Italic=\"Off\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"68\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"69\" EndColor=\"LightGray\" Angle=\"4.63\" StartColor=\"WhiteSmoke\" /></Item></Controls>" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"70\" /><Aggregates type=\"GarteTo.Reporting.DOM.AggregateCollection\" id=\"71\" /></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.PageHeader\" id=\"72\" Size=\"2480.3149606299212;118.11023712158203\" Name=\"pageHeader1\" Location=\"0;118.11023712158203\">" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"73\" /><Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"74\">" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"75\" TextAlign=\"MiddleLeft\" Name=\"textBox2\" Size=\"472.44094848632812;59.055118560791016\" Location=\"177.16535568237305;0\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"76\" Color=\"LightSkyBlue\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"77\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"On\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"78\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"79\" Expression=\"Now\" PropertyName=\"Value\" /></DataBindings>" +
				"<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"80\" BottomLine=\"1 Solid LightSkyBlue\" /></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"81\" Margins=\"0; 0; 0; 59.0551181102362\" TextAlign=\"MiddleRight\" Name=\"textBox4\" Size=\"1712.5984382629395;59.055118560791016\" Location=\"649.60630416870117;0\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"82\" Color=\"LightSkyBlue\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"83\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"On\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"84\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"85\" Expression=\"&quot;Page&quot; + PageNumber.ToString()\" PropertyName=\"Value\" /></DataBindings>" +
				"<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"80\" BottomLine=\"1 Solid LightSkyBlue\" /></Item></Controls></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.PageFooter\" id=\"86\" Size=\"2480.3149606299212;118.11023712158203\" Name=\"pageFooter1\" Location=\"0;1003.9370155334473\">" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"87\" /><Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"88\">" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"89\" Margins=\"0; 0; 0; 59.0551181102362\" TextAlign=\"MiddleRight\" Name=\"textBox5\" Size=\"1712.5984382629395;59.055118560791016\" Location=\"649.60630416870117;0\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"90\" Color=\"LightSkyBlue\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"91\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"On\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"92\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"93\" Expression=\"&quot;Page&quot; + PageNumber.ToString()\" PropertyName=\"Value\" /></DataBindings>" +
				"<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"80\" BottomLine=\"1 Solid LightSkyBlue\" /></Item>" +
				"<Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"94\" TextAlign=\"MiddleLeft\" Name=\"textBox6\" Size=\"472.44094848632812;59.055118560791016\" Location=\"177.16535568237305;0\">" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"95\" Color=\"LightSkyBlue\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"96\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"On\" />" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"97\"><Item type=\"GarteTo.Reporting.DOM.ReportDataBinding\" id=\"98\" Expression=\"Now\" PropertyName=\"Value\" /></DataBindings>" +
				"<Border type=\"GarteTo.Framework.Drawing.Border\" id=\"80\" BottomLine=\"1 Solid LightSkyBlue\" /></Item></Controls></Item></Controls>" +
				"<DataBindings type=\"GarteTo.Reporting.DOM.ReportDataBindingCollection\" id=\"99\" /></Item></Pages>" +
				"<StyleSheet type=\"GarteTo.Reporting.DOM.StyleSheet\" id=\"100\"><Styles type=\"GarteTo.Reporting.DOM.StyleCollection\" id=\"101\" /></StyleSheet></root>";
			this.inlineReportSlot1.ReportName = "";
			this.inlineReportSlot1.StyleSheet = null;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.Location = new System.Drawing.Point(0, 644);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(876, 48);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(8, 16);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(124, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Run report designer";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.reportViewer1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(876, 644);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// reportViewer1
			// 
			this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer1.Location = new System.Drawing.Point(3, 16);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.PageIndex = 0;
			this.reportViewer1.Size = new System.Drawing.Size(870, 625);
			this.reportViewer1.Source = this.inlineReportSlot1;
			this.reportViewer1.StringRegKey = "{REGISTRATION_KEY}";
			this.reportViewer1.TabIndex = 0;
			this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.WholePage;
			// 
			// ReportSharpShooterSampleControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Name = "ReportSharpShooterSampleControl";
			this.Size = new System.Drawing.Size(876, 692);
			this.Load += new System.EventHandler(this.ReportSharpShooterSampleControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void ReportSharpShooterSampleControl_Load(object sender, System.EventArgs e)
		{
			// Walks up the parent chain until it reaches a Form; if no ancestor is a Form,
			// OwnerForm is set to null.
			System.Windows.Forms.Control cntr = this.Parent;
			while((!(cntr is System.Windows.Forms.Form)) && (cntr != null)) cntr = cntr.Parent;
			reportManager1.OwnerForm = cntr as System.Windows.Forms.Form;

			// Rows must exist before the refresh below. The points must be doubles, because
			// PointsColumn is typed Double and the widget script casts it with (double) to set the
			// slider.
			sampleDataTable.Rows.Add(new object[] { "Report Sharp-Shooter", 45.0 });
			sampleDataTable.Rows.Add(new object[] { "Instrumentation ModelKit", 25.0 });
			sampleDataTable.Rows.Add(new object[] { "Olap ModelKit", 15.0 });
			sampleDataTable.Rows.Add(new object[] { "Chart ModelKit", 10.0 });
			sampleDataTable.Rows.Add(new object[] { "Other", 5.0 });

			reportViewer1.Actions["RefreshReport"].ExecuteAction();
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Opens the designer on the same template the viewer displays.
			inlineReportSlot1.DesignTemplate();
		}
	}
}
