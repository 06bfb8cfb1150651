/*
 * Plots a curve computed from a user-edited expression over a fixed set of X values. On load the
 * text box gets "sin(X)", a generated list of angles is registered as the "Sequence" data source,
 * and Series1's Value is bound to the expression. The "..." button opens an expression editor; on
 * OK the previous binding is swapped for the new one, the title is updated and the chart reloaded.
 * Errors from adding or reloading are shown in a message box.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Design;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

using GarteTo.Framework.Expressions;
using GarteTo.Framework.Expressions.Design;
using GarteTo.Framework.Expressions.Parser;


namespace GarteTo.Examples.Charts.Features
{
	/// <summary>
	/// Summary description for Expression.
	/// </summary>
	public class Expression : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox expressionTextBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Binding most recently added by UpdateExpresion, and the only one it later removes, so
		/// the bindings loaded from ChartStream stay on the series.
		/// </summary>
		private SeriesBinding seriesBinding = null;

		public Expression()
		{
			//
			// Required for Windows Form Designer support
			//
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
			this.components = new System.ComponentModel.Container();
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.expressionTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSourceName = "ChartDataSource";
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.expressionTextBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(592, 56);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Expresion";
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(344, 22);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(24, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "...";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// expressionTextBox
			// 
			this.expressionTextBox.Location = new System.Drawing.Point(96, 24);
			this.expressionTextBox.Name = "expressionTextBox";
			this.expressionTextBox.ReadOnly = true;
			this.expressionTextBox.Size = new System.Drawing.Size(240, 20);
			this.expressionTextBox.TabIndex = 1;
			this.expressionTextBox.Text = "";
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(24, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Expression:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
				"<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1112.5\" GridStep=\"50\" Name=\"Chart\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;556.25\" Margins=\"31.25; 31.25; 62.5; 156.25\" Dock=\"Client\" Size=\"1850;1112.5\" Name=\"ChartArea1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
				"<Item type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"Axis1\" CrossValue=\"0\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0\" Divisions=\"5\" Name=\"GridLines1\" Step=\"10\">" +
				"<SubStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" Color=\"DarkGreen\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" Color=\"DarkGreen\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle2\" Text=\"X\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"15\">" +
				"<ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"16\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"17\" Portion=\"1\" Color=\"0, 255, 64\" /></ColorSections></Colorizer></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"19\" Width=\"3\" Color=\"Lime\" />" +
				"<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"20\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Axis\" id=\"21\" Direction=\"Y\" Name=\"Axis2\" CrossValue=\"0\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"22\">" +
				"<Item type=\"GarteTo.Charts.GridLines\" id=\"23\" SubLinesCount=\"10\" Origin=\"0\" Divisions=\"5\" Name=\"GridLines2\">" +
				"<SubStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" Color=\"DarkGreen\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" Color=\"DarkGreen\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"27\" Origin=\"0\" Dock=\"Outside\" Divisions=\"5\" Distance=\"-57.625\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"28\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29\" Underline=\"Off\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"31\" Color=\"Lime\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"32\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"34.1875\" Name=\"ScaleTitle1\" Text=\"Y\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"36\">" +
				"<ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"37\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"38\" Portion=\"1\" Color=\"0, 255, 64\" /></ColorSections></Colorizer></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"3\" Color=\"Lime\" />" +
				"<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"41\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Series\" id=\"42\" Name=\"Series1\" AutoArgument=\"false\" DataSource=\"Sequence\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" />" +
				"<View type=\"GarteTo.Charts.SplineSeriesView\" id=\"44\" />" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"45\" />" +
				"<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"46\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"47\" Width=\"3\" Color=\"Red\" />" +
				"<Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"48\">" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"49\" PropertyName=\"sin(X)\" SeriesValueName=\"Value\" />" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"50\" PropertyName=\"X\" SeriesValueName=\"Argument\" />" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"51\" PropertyName=\"cos(X)\" SeriesValueName=\"Value\" />" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"52\" PropertyName=\"tan(X) + 2\" SeriesValueName=\"Value\" />" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"53\" PropertyName=\"sin(X)\" SeriesValueName=\"Value\" />" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"54\" PropertyName=\"sin(X)\" SeriesValueName=\"Value\" /></Bindings>" +
				"<Palette type=\"GarteTo.Charts.PaletteRed\" id=\"55\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Title\" id=\"56\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"925;37\" Size=\"1850;74\" DockingType=\"Top\" Name=\"Title1\" Text=\"sin(X)\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"57\" Size=\"14\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"58\" Color=\"Lime\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"61\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"62\" Color=\"Black\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"64\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 56);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 384);
			this.chartViewer1.TabIndex = 1;
			// 
			// Expression
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.groupBox1);
			this.Name = "Expression";
			this.Size = new System.Drawing.Size(592, 440);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetSequence()
		{
			ArrayList list = new ArrayList();
			// Steps 10 degrees from -180 through 170, giving 36 points, each converted to radians;
			// for example, -180 becomes -π and 90 becomes π/2.
			for (int angle = -180; angle < 180; angle += 10)
			{
				list.Add(new SequenceValue(angle / 180d * Math.PI));
			}
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			expressionTextBox.Text = "sin(X)";
			// The name must match Series1's DataSource attribute in ChartStream for the series to
			// read these values.
			chartViewer1.DataSources.Add(new ChartDataSource(GetSequence(), "Sequence"));
			UpdateExpresion();
			base.OnLoad(e);
		}

		private void UpdateExpresion()
		{
			Series series = chartViewer1.Chart.GetByName("Series1") as Series;
			if (seriesBinding != null)
			{
				series.Bindings.Remove(seriesBinding);
				seriesBinding = null;
			}
			SeriesBinding binding = new SeriesBinding("Value", expressionTextBox.Text);
			try
			{
				series.Bindings.Add(binding);
				// Remembered once added, so a binding that fails in Reload is removed on the next update.
				seriesBinding = binding;
				Title title = chartViewer1.Chart.GetByName("Title1") as Title;
				title.Text = expressionTextBox.Text;
				chartViewer1.Reload();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Expression error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The editor gets no data service; its edited text is copied back only when the dialog
			// closes with OK.
			using (ExpressionEditorForm form = new ExpressionEditorForm((IExpressionDataService)null))
			{
				form.Expression = expressionTextBox.Text;
				if (form.ShowDialog() == DialogResult.OK)
				{
					expressionTextBox.Text = form.Expression;
					UpdateExpresion();
				}
			}
		}

		private class SequenceValue
		{
			private double x;

			public SequenceValue(double x)
			{
				this.x = x;
			}

			/// <summary>
			/// Property that the series binding expressions refer to by name, as "X" for Argument
			/// and "sin(X)" for Value.
			/// </summary>
			public double X
			{
				get
				{
					return x;
				}
			}
		}
	}
}
