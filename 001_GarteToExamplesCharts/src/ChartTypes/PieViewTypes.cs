/*
 * A WinForms control that shows two pie series from in-memory data and lets the user switch how
 * the pies are placed. The chart layout is restored from the serialized XML in ChartStream. OnLoad
 * fills the combo box with every PieSeriesPlacingType value, selects Nested, registers the data
 * sources and reloads the viewer. Each selection change writes the chosen placing type to both
 * series' pie views.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class PieViewTypes : BaseUserControl
	{
		#region Fields

		private Panel panel1;
		private ComboBox viewTypes;
		private Label label1;
		private ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;
		#endregion Fields

		#region Constructors

		public PieViewTypes()
		{
			InitializeComponent();
		}

		#endregion Constructors

		#region Methods

		#region Protected methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.viewTypes = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chartViewer1 = new ChartViewer();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.viewTypes);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(648, 48);
			this.panel1.TabIndex = 3;
			// 
			// viewTypes
			// 
			this.viewTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.viewTypes.Location = new System.Drawing.Point(92, 12);
			this.viewTypes.Name = "viewTypes";
			this.viewTypes.Size = new System.Drawing.Size(212, 21);
			this.viewTypes.TabIndex = 1;
			this.viewTypes.SelectedIndexChanged += new System.EventHandler(this.viewTypes_SelectedIndexChanged);
			// 
			// label1
			// 
            this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "View type:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.C" +
				"harts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1062.5\" GridStep=\"50\"" +
				" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;531" +
				".25\" Margins=\"156.25; 156.25; 156.25; 156.25\" Dock=\"Client\" Size=\"2025;1062.5\" Nam" +
				"e=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" LegendExpre" +
				"ssion=\"Argument &amp; &quot; : &quot; &amp; Value\" DisplayingInLegendType=\"Values\" AutoArg" +
				"ument=\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Cha" +
				"rts.PieSeriesView\" id=\"7\" InternalRadius=\"0.1\" StartAngle=\"0\"><Stroke type=\"Perpetuum" +
				"Soft.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"3\" /></View><Elements type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Char" +
				"ts.ValueLabels\" id=\"10\" Distance=\"10\" Position=\"Center\" Name=\"ValueLabels1\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bol" +
				"d=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Frame" +
				"work.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptySt" +
				"roke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" FormatM" +
				"ask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custo" +
				"m\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"1" +
				"7\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"3\" /><Bi" +
				"ndings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"19\"><Item type=\"Perpetuum" +
				"Soft.Charts.SeriesBinding\" id=\"20\" PropertyName=\"Shift\" SeriesValueName=\"Shift\" /><Item typ" +
				"e=\"GarteTo.Charts.SeriesBinding\" id=\"21\" PropertyName=\"Y\" SeriesValueName=\"Value\" />" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"22\" PropertyName=\"X\" SeriesValueName=" +
				"\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"23\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"24\" Distance=\"0\" Name" +
				"=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
				"at\" id=\"25\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Title\" id=\"28\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outsid" +
				"e\" TextAngle=\"0\" Center=\"1012.5;68.25\" Size=\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Te" +
				"xt=\"Pie\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29\" Underline=\"Of" +
				"f\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo" +
				".Framework.Drawing.SolidFill\" id=\"30\" Color=\"Black\" /><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"GarteTo" +
				".Charts.Series\" id=\"32\" Name=\"Series2\" LegendExpression=\"Argument &amp; &quot; : &quot; &amp; Va" +
				"lue\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Points2\"><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" " +
				"/><View type=\"GarteTo.Charts.PieSeriesView\" id=\"34\" InternalRadius=\"0.1\" StartAngle=" +
				"\"0\" Radius=\"60%\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width" +
				"=\"3\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"3" +
				"6\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"37\" Distance=\"10\" Position=\"Center" +
				"\" Name=\"ValueLabels2\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\"" +
				" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><F" +
				"ill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"39\" /><TextFill type=\"PerpetuumS" +
				"oft.Framework.Drawing.SolidFill\" id=\"40\" Color=\"Black\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo." +
				"Framework.Drawing.EmptyStroke\" id=\"42\" /><TextFormat type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"43\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator" +
				"=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.Series" +
				"ValueCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
				"\"45\" Width=\"3\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"46\"><It" +
				"em type=\"GarteTo.Charts.SeriesBinding\" id=\"47\" PropertyName=\"Y\" SeriesValueName=\"Val" +
				"ue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"48\" PropertyName=\"X\" SeriesVal" +
				"ueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"49" +
				"\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"50\" DockingStyle=\"Outside\" Center=\"" +
				"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Al" +
				"ignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"51\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"52\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"53\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"54\" /></Item></Elements><Parameters type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ParameterCollection\" id=\"55\" /><Fill type=\"GarteTo.Framew" +
				"ork.Drawing.LinearGradientFill\" id=\"56\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" " +
				"/><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"58\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 368);
			this.chartViewer1.TabIndex = 4;
			// 
			// PieViewTypes
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "PieViewTypes";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code

		#endregion Protected methods

		#region Public methods

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetData1()
		{
			ArrayList retval = new ArrayList();
			// Six points whose arguments are their indexes, each with shift 0.15; for example,
			// index 2 becomes PiePoint(2, 10, 0.15).
			double[] values = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
			double[] shift = new double[] { 0.15, 0.15, 0.15, 0.15, 0.15, 0.15 };

			for (int i = 0; i < values.Length; i++)
				retval.Add(new PiePoint(i, values[i], shift[i]));

			return retval;
		}

		private IEnumerable GetData2()
		{
			ArrayList retval = new ArrayList();
			// Five points, each with a smaller shift of 0.05.
			double[] values = new double[] { 6, 9, 12, 3, 5 };
			double[] shift = new double[] { 0.05, 0.05, 0.05, 0.05, 0.05 };

			for (int i = 0; i < values.Length; i++)
				retval.Add(new PiePoint(i, values[i], shift[i]));

			return retval;
		}

		private void FillViewTypes()
		{
			// The enum values are added boxed, so IndexOf and the cast in the selection handler
			// work on the enum values themselves.
			foreach (object value in System.Enum.GetValues(typeof(GarteTo.Charts.PieSeriesPlacingType)))
				viewTypes.Items.Add(value);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			FillViewTypes();
            // Setting SelectedIndex raises SelectedIndexChanged, which applies Nested to both
            // series before the data is loaded.
            viewTypes.SelectedIndex = viewTypes.Items.IndexOf(PieSeriesPlacingType.Nested);
			// The names "Points1" and "Points2" must match the DataSource attributes of Series1
			// and Series2 in ChartStream.
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetData1(), "Points1"));
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetData2(), "Points2"));
			chartViewer1.Reload();
		}

		#endregion Public methods
		#endregion Methods

		private void viewTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The series is found by name; a missing series, or one without a pie view, is
			// skipped.
			GarteTo.Charts.Series series1 = chartViewer1.Chart.GetByName("Series1") as GarteTo.Charts.Series;
			if (series1 != null)
			{
				if (series1.View is GarteTo.Charts.PieSeriesView)
				{
					((GarteTo.Charts.PieSeriesView)series1.View).PlacingType = (GarteTo.Charts.PieSeriesPlacingType)viewTypes.Items[viewTypes.SelectedIndex];
				}
			}

			GarteTo.Charts.Series series2 = chartViewer1.Chart.GetByName("Series2") as GarteTo.Charts.Series;
			if (series2 != null)
			{
				if (series2.View is GarteTo.Charts.PieSeriesView)
				{
                    ((GarteTo.Charts.PieSeriesView)series2.View).PlacingType = (GarteTo.Charts.PieSeriesPlacingType)viewTypes.Items[viewTypes.SelectedIndex];
				}
			}

		}

	}

}
