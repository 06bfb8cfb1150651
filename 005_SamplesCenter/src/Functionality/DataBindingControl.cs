/*
 * Binds an indicator widget's Value to the Points column of an in-memory table shown in a
 * DataGrid, so the gauge follows the grid's current row. InitializeComponent builds the table, its
 * columns, the binding and the widget's 0 to 100 range; the constructor then fills the table.
 */
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Functionality
{
	/// <summary>
	/// Summary description for DataBindingControl.
	/// </summary>
	public class DataBindingControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.DataGrid dataGrid1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Data.DataTable sampleDataTable;
		private System.Data.DataColumn nameDataColumn;
		private System.Data.DataColumn pointsDataColumn;
		private System.Data.DataSet sampleDataSet;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Splitter splitter1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataBindingControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Rows can be added only after InitializeComponent has created the table and its
			// columns; each array follows column order Name then Points, with doubles to match the
			// Points DataType.
			sampleDataTable.Rows.Add(new object[] { "John", 1.0 });
			sampleDataTable.Rows.Add(new object[] { "Michael", 23.0 });
			sampleDataTable.Rows.Add(new object[] { "Serge", 4.0 });
			sampleDataTable.Rows.Add(new object[] { "Alex",  14.0 });
			sampleDataTable.Rows.Add(new object[] { "Samuel", 91.0 });
			// Every Points value added here lies within the widget's Minimum of 0 and Maximum of
			// 100.
			sampleDataTable.Rows.Add(new object[] { "Robert", 51.0 });
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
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
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.sampleDataTable = new System.Data.DataTable();
            this.nameDataColumn = new System.Data.DataColumn();
            this.pointsDataColumn = new System.Data.DataColumn();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.sampleDataSet = new System.Data.DataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DataSource = this.sampleDataTable;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(3, 16);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(292, 353);
            this.dataGrid1.TabIndex = 0;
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
            this.nameDataColumn.ColumnName = "Name";
            // 
            // pointsDataColumn
            // 
            this.pointsDataColumn.ColumnName = "Points";
            this.pointsDataColumn.DataType = typeof(double);
            this.pointsDataColumn.DefaultValue = 0;
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sampleDataTable, "Points"));
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.Increment = 1;
            this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""993.75;1103.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""496.875;551.5625"" Margins=""156.25; 156.25; 156.25; 156.25"" Radius=""340.625"" TotalAngle=""360"" Dock=""Center"" Name=""Joint1"" StartAngle=""90""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Step=""1"" Value=""42.8"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""9"" Center=""496.875;551.5625"" Radius=""340.625"" Style=""Inactive"" Name=""Circle1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""11"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""12"" Expression=""Joint1.Radius"" PropertyName=""Radius"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Pie"" id=""13"" Size=""681.25;681.25"" Center=""496.875;551.5625"" StartAngle=""90"" Style=""Active"" SweepAngle=""154.08"" Name=""Pie1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""15"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""16"" Expression=""Value &gt; 0"" PropertyName=""Visible"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""17"" Expression=""Scale1.ValueToPercent(Value)*360"" PropertyName=""SweepAngle"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""18"" Expression=""[Joint1.Radius * 2, Joint1.Radius * 2]"" PropertyName=""Size"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Label"" id=""19"" Size=""300;150"" Center=""496.875;551.5625"" Text="" 42.8%"" Name=""Label1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""20"" Size=""16"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""21"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""23"" Expression=""&quot; &quot; &amp; Value &amp; &quot;%&quot;"" PropertyName=""Text"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""24"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""26"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""28"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""29"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""30""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""31"" Name=""Default""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""32"" Width=""1"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" FamilyName=""Microsoft Sans Serif"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""34"" Name=""Inactive""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""35"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""36"" Delta=""0.6"" StartColor=""DarkGray"" Angle=""225"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""37"" Name=""Active""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""38"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""39"" EndColor=""Red"" Delta=""0.6"" StartColor=""DarkRed"" Angle=""225"" /></Item></Styles></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(295, 16);
            this.indicatorWidget1.Maximum = 100;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(318, 353);
            this.indicatorWidget1.SliderName = "Slider1";
            this.indicatorWidget1.TabIndex = 1;
            this.indicatorWidget1.Value = 42.8;
            // 
            // sampleDataSet
            // 
            this.sampleDataSet.DataSetName = "NewDataSet";
            this.sampleDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.sampleDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.sampleDataTable});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Controls.Add(this.dataGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 372);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(295, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 353);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // DataBindingControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "DataBindingControl";
            this.Size = new System.Drawing.Size(616, 372);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
