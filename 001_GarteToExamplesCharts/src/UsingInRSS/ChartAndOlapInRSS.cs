/*
 * Fills a six-row sales table on load and lets an OLAP cube group it by category (Y dimension) and
 * year (X dimension), with Sales as the fact. The cube's view, keyed on the Y dimension, is handed
 * to the report under the name "Cube". Both the report's chart and its data band bind to that name
 * and read CategoryName and Sales.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace GarteTo.Examples.Charts.UsingInRSS
{	
	/// <summary>
	/// A report whose chart and table read an OLAP cube: the cube sums the sales rows by category
	/// (and year), its DataCubeView gives one row per category, and the report manager hands that
	/// view to the report as "Cube".
	/// </summary>
	public class ChartAndOlapInRSS : BaseUserControl
	{
		GarteTo.Reporting.View.ReportViewer reportViewer;
		GarteTo.Reporting.Components.InlineReportSlot reportSlot;
		GarteTo.Reporting.Components.ReportManager reportManager;
		GarteTo.Olap.DataCube salesDataCube;
		GarteTo.Olap.DataCubeView salesDataCubeView;
		System.Data.DataTable sales;
		private System.ComponentModel.IContainer components = null;

		public ChartAndOlapInRSS()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// The slot, manager and cube view are created with components, so Dispose(true) disposes
		/// them through that container.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.reportViewer = new GarteTo.Reporting.View.ReportViewer();
			this.reportSlot = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
			this.reportManager = new GarteTo.Reporting.Components.ReportManager(this.components);
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.salesDataCubeView = new GarteTo.Olap.DataCubeView(this.components);
			this.sales = new System.Data.DataTable();
			((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
			this.SuspendLayout();
			// 
			// reportViewer
			// 
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.Location = new System.Drawing.Point(0, 0);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.PageIndex = 0;
			this.reportViewer.Size = new System.Drawing.Size(592, 416);
			this.reportViewer.Source = this.reportSlot;
			this.reportViewer.TabIndex = 0;
			this.reportViewer.ViewMode = GarteTo.Reporting.View.ViewMode.CustomStep;
			// 
			// reportSlot
			// 
			this.reportSlot.DocumentStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Reporting.DOM.Document"" id=""1"" version=""2"" Name=""doc1"" IsTemplate=""true""><Pages type=""GarteTo.Reporting.DOM.PageCollection"" id=""2""><Item type=""GarteTo.Reporting.DOM.Page"" id=""3"" Size=""2480.3;3507.9"" Name=""page1""><Controls type=""GarteTo.Reporting.DOM.ReportControlCollection"" id=""4""><Item type=""GarteTo.Reporting.DOM.PageHeader"" id=""5"" Size=""2480.3;118.1"" Name=""pageHeader1""><Controls type=""GarteTo.Reporting.DOM.ReportControlCollection"" id=""6""><Item type=""GarteTo.Reporting.DOM.TextBox"" id=""7"" Name=""textBox1"" Size=""2185;118.1"" Text=""Sales by category and year, computed by the OLAP cube"" /></Controls></Item><Item type=""GarteTo.Reporting.DOM.Detail"" id=""8"" Size=""2480.3;1181.1"" Name=""detail1""><Controls type=""GarteTo.Reporting.DOM.ReportControlCollection"" id=""9""><Item type=""GarteTo.Reporting.DOM.ChartControl"" id=""10"" DataSource=""Cube"" Name=""chartControl1"" Size=""2185;1062.5""><Chart type=""GarteTo.Charts.Chart"" id=""11"" MeasureUnit=""Pixel"" Size=""2185;1062.5"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12""><Item type=""GarteTo.Charts.ChartArea"" id=""13"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""14""><Item type=""GarteTo.Charts.Axis"" id=""15"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""16""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""17"" Name=""ScaleLabels1"" Dock=""Outside"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""18"" Name=""ScaleTitle1"" Text=""Category"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""19"" Name=""AxisY"" Direction=""Y"" MinValue=""0""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""20""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""21"" Name=""ScaleLabels2"" Dock=""Outside"" /><Item type=""GarteTo.Charts.GridLines"" id=""22"" Name=""GridLines1"" Step=""25%"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""23"" Name=""ScaleTitle2"" Text=""Sales"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""24"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Cube"" DisplayingInLegendType=""Values""><View type=""GarteTo.Charts.BarSeriesView"" id=""25"" ViewType=""Cylinder"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""26""><Item type=""GarteTo.Charts.ValueLabels"" id=""27"" Distance=""10"" Name=""ValueLabels1"" /></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""28"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""29""><Item type=""GarteTo.Charts.SeriesBinding"" id=""30"" PropertyName=""Sales"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""31"" PropertyName=""CategoryName"" SeriesValueName=""Argument"" /></Bindings></Item></Elements></Item></Elements></Chart></Item></Controls></Item><Item type=""GarteTo.Reporting.DOM.DataBand"" id=""32"" DataSource=""Cube"" Name=""dataBand1"" Size=""2480.3;177.2""><Controls type=""GarteTo.Reporting.DOM.ReportControlCollection"" id=""33""><Item type=""GarteTo.Reporting.DOM.Detail"" id=""34"" Size=""2480.3;118.1"" Name=""detail2""><Controls type=""GarteTo.Reporting.DOM.ReportControlCollection"" id=""35""><Item type=""GarteTo.Reporting.DOM.TextBox"" id=""36"" Name=""textBox2"" Size=""1181.1;118.1""><DataBindings type=""GarteTo.Reporting.DOM.ReportDataBindingCollection"" id=""37""><Item type=""GarteTo.Reporting.DOM.ReportDataBinding"" id=""38"" Expression=""dataBand1[&quot;CategoryName&quot;]"" PropertyName=""Value"" /></DataBindings></Item><Item type=""GarteTo.Reporting.DOM.TextBox"" id=""39"" Name=""textBox3"" Size=""1000;118.1""><DataBindings type=""GarteTo.Reporting.DOM.ReportDataBindingCollection"" id=""40""><Item type=""GarteTo.Reporting.DOM.ReportDataBinding"" id=""41"" Expression=""dataBand1[&quot;Sales&quot;]"" PropertyName=""Value"" /></DataBindings></Item></Controls></Item></Controls></Item></Controls></Item></Pages></root>";
			this.reportSlot.ReportName = "Chart and OLAP";
			this.reportSlot.StyleSheet = null;
			// 
			// reportManager
			// 
			this.reportManager.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
																													   "Cube"}, new object[] {
																																				 this.salesDataCubeView});
			this.reportManager.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
																								  this.reportSlot});
			// 
			// sales
			// 
			this.sales.Columns.Add("CategoryName", typeof(string));
			this.sales.Columns.Add("OrderYear", typeof(int));
			this.sales.Columns.Add("Sales", typeof(double));
			this.sales.TableName = "Sales";
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales (1000$)";
			this.salesDataCube.DataSource = this.sales;
			this.salesDataCube.Layout = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Olap.DataCubeSettings"" id=""1"" version=""2""><DataCubeLayout type=""GarteTo.Olap.DataCubeLayout"" id=""2""><YDimensions type=""GarteTo.Olap.FieldsCollection"" id=""3""><Item type=""GarteTo.Olap.Field"" id=""4"" Expression=""CategoryName"" Caption=""CategoryName"" /></YDimensions><XDimensions type=""GarteTo.Olap.FieldsCollection"" id=""5""><Item type=""GarteTo.Olap.Field"" id=""6"" Expression=""OrderYear"" Caption=""OrderYear"" /></XDimensions><Facts type=""GarteTo.Olap.FieldsCollection"" id=""7""><Item type=""GarteTo.Olap.Field"" id=""8"" Format=""0.0"" Expression=""Sales"" FieldType=""FactOnly"" Caption=""Sales"" /></Facts></DataCubeLayout></root>";
			// 
			// salesDataCubeView
			// 
			this.salesDataCubeView.DataCube = this.salesDataCube;
			this.salesDataCubeView.PrimaryDimension = GarteTo.Olap.ViewDimension.Y;
			// 
			// ChartAndOlapInRSS
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.reportViewer});
			this.Name = "ChartAndOlapInRSS";
			this.Size = new System.Drawing.Size(592, 416);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			this.ResumeLayout(false);
		}

		public override void RunDesigner()
		{
			reportSlot.DesignTemplate();
		}

		#region OnLoad
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// One row per category and year; the cube sums them.
			sales.Rows.Add(new object[] {"Beverages", 2004, 102.5});
			// Summed over both years, the categories give 236.5 (Beverages), 116.6 (Condiments)
			// and 140.4 (Seafood), shown with the fact's 0.0 format.
			sales.Rows.Add(new object[] {"Beverages", 2005, 134});
			sales.Rows.Add(new object[] {"Condiments", 2004, 55.4});
			sales.Rows.Add(new object[] {"Condiments", 2005, 61.2});
			sales.Rows.Add(new object[] {"Seafood", 2004, 66.9});
			sales.Rows.Add(new object[] {"Seafood", 2005, 73.5});
			// Computing the cube rebuilds the view, so the report reads the totals.
			salesDataCube.RaiseDataCubeChanged();
			// ParentForm is read at load, when the control already sits on a form.
			reportManager.OwnerForm = this.ParentForm;
			// Runs last, once the cube holds the rows and the owner form is set.
			this.reportViewer.RefreshReport();
		}
		#endregion
	}
}
