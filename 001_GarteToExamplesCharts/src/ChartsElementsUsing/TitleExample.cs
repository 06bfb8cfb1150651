/*
 * Shows a chart built from an XML description and lets the user restyle its title with the
 * controls in a top panel. On load it registers a point list under the name "Points1", which the
 * chart's series reads, reloads the viewer, then fills the two combo boxes. Each change handler
 * looks up the element "Title1" in the current chart and sets one title property: docking side,
 * alignment or text angle. A handler does nothing when no chart or title is found.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Instrumentation.Model;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class TitleExample : BaseUserControl
	{
        private ChartViewer chartViewer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label dockLabel;
        private System.Windows.Forms.ComboBox dockComboBox;
        private System.Windows.Forms.Label textAngleLabel;
        private System.Windows.Forms.ComboBox alignmentComboBox;
        private System.Windows.Forms.Label alignmentLabel;
        private System.Windows.Forms.NumericUpDown angleNumericUpDown;
        private System.ComponentModel.Container components = null;

        #region Constructors
        public TitleExample()
		{
			InitializeComponent();
		}
		#endregion

        #region Disposing
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.alignmentComboBox = new System.Windows.Forms.ComboBox();
            this.alignmentLabel = new System.Windows.Forms.Label();
            this.textAngleLabel = new System.Windows.Forms.Label();
            this.dockComboBox = new System.Windows.Forms.ComboBox();
            this.dockLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
                "t.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1100\" GridStep=\"50\" Name=" +
                "\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i" +
                "d=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;550\" Margin" +
                "s=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1100\" Name=\"ChartArea1\"><Elemen" +
                "ts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Per" +
                "petuumSoft.Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.In" +
                "strumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.Ticks\" id=\"7\" Length=\"28.125\" Smooth=\"false\" Origin=\"0\" Dock=\"Outside\" Distance=\"-" +
                "28.125\" SubLength=\"12.5\" RecalculateAll=\"true\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDi" +
                "visions=\"5\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
                "\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabel" +
                "s\" id=\"10\" Origin=\"0\" Dock=\"Outside\" Distance=\"-43.5625\" Name=\"ScaleLabels3\" TextRotatio" +
                "nMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Te" +
                "xt.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Se" +
                "rif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0\" Name" +
                "=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" " +
                "id=\"15\" EndColor=\"Gainsboro\" StartColor=\"LemonChiffon\" /><Expressions type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill type=" +
                "\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"17\" EndColor=\"LemonChiffon\" St" +
                "artColor=\"Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomLabe" +
                "ls\" id=\"18\" Padding=\"21.875\" TextAngle=\"-90\" Dock=\"Inside\" Distance=\"49.875\" Name=\"Custo" +
                "mLabels2\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format ty" +
                "pe=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroup" +
                "Separator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" " +
                "Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"21\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"22\"><It" +
                "em type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"23\" Text=\"Axis Y\" Value=\"100%" +
                "\" /></Labels><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorCol" +
                "orizer\" id=\"24\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"GarteTo.Frame" +
                "work.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAng" +
                "leAxisArrow\" id=\"27\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"28\" Name=\"AxisX" +
                "\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i" +
                "d=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"30\" Length=\"28.125\" S" +
                "mooth=\"false\" Dock=\"Inside\" Distance=\"-28.125\" SubLength=\"12.5\" RecalculateAll=\"true\" Nam" +
                "e=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /><Stroke type=\"Perpetuu" +
                "mSoft.Framework.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /></Item><Item type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ScaleLabels\" id=\"33\" Origin=\"0\" Dock=\"Outside\" Distance=\"25\" Name" +
                "=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=" +
                "\"GarteTo.Framework.Text.TextFormat\" id=\"34\" UseCultureSettings=\"true\" UseGroupSepa" +
                "rator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"35\" Family" +
                "Name=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"36\" /></Item><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.CustomLabels\" id=\"37\" Dock=\"Inside\" Distance=\"-56.125\" Name=\"CustomLabels1\" TextAlignmen" +
                "t=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fram" +
                "ework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
                " type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" Underline=\"Off\" Size=\"11.2" +
                "5\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Labels type=\"Perpetu" +
                "umSoft.Instrumentation.Model.TextItemCollection\" id=\"41\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.TextItem\" id=\"42\" Text=\"Axis X\" Value=\"100%\" /></Labels><Colorizer type=" +
                "\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"43\" Color=\"Blue\"" +
                " /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
                "\"45\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"46\" /></Item" +
                "><Item type=\"GarteTo.Charts.Series\" id=\"47\" Name=\"Series1\" LegendExpression=\"&quot;S" +
                "eries&quot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"28\" ScaleType=\"Nume" +
                "rical\" ValueAxis=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"48\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"49\" Defa" +
                "ultLineWidth=\"6\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"50\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"51\" /><Stroke " +
                "type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"6\" Color=\"Chocolate\"" +
                " /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"53\"><Item type=\"Perp" +
                "etuumSoft.Charts.SeriesBinding\" id=\"54\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item" +
                " type=\"GarteTo.Charts.SeriesBinding\" id=\"55\" PropertyName=\"X\" SeriesValueName=\"Ar" +
                "gument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\"" +
                " id=\"56\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"Perpetuum" +
                "Soft.Framework.Text.TextFormat\" id=\"57\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
                "e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"58\" FamilyName=\"Mic" +
                "rosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"59\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"60\" Dockin" +
                "gStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;52.625\" Margins=\"15.625; 15.625; 15.625; 15" +
                ".625\" Size=\"2025;105.25\" DockingType=\"Top\" Name=\"Title1\" Text=\"Title\"><Font type=\"Perpetu" +
                "umSoft.Framework.Drawing.FontDescriptor\" id=\"61\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\"" +
                " FamilyName=\"Arial\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGrad" +
                "ientFill\" id=\"62\" EndColor=\"LightYellow\" Angle=\"45\" StartColor=\"255, 192, 192\" /><TextFil" +
                "l type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"63\" Color=\"Black\" /><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /><Stroke typ" +
                "e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"65\" Width=\"1\" /></Item><Item type=\"P" +
                "erpetuumSoft.Charts.Legend\" id=\"66\" DockingStyle=\"Outside\" Center=\"127.6875;159.75\" Size=" +
                "\"255.375;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=" +
                "\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=" +
                "\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6" +
                "8\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"69\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteR" +
                "ainbow\" id=\"70\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"71\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentatio" +
                "n.Model.ParameterCollection\" id=\"72\" /><Fill type=\"GarteTo.Framework.Drawing.Linea" +
                "rGradientFill\" id=\"73\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /><Styles ty" +
                "pe=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"75\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 36);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 380);
            this.chartViewer1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.angleNumericUpDown);
            this.panel1.Controls.Add(this.alignmentComboBox);
            this.panel1.Controls.Add(this.alignmentLabel);
            this.panel1.Controls.Add(this.textAngleLabel);
            this.panel1.Controls.Add(this.dockComboBox);
            this.panel1.Controls.Add(this.dockLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 36);
            this.panel1.TabIndex = 2;
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Increment = new System.Decimal(new int[] {
                                                                                 10,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.angleNumericUpDown.Location = new System.Drawing.Point(464, 8);
            this.angleNumericUpDown.Maximum = new System.Decimal(new int[] {
                                                                               360,
                                                                               0,
                                                                               0,
                                                                               0});
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.angleNumericUpDown.TabIndex = 10;
            this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
            // 
            // alignmentComboBox
            // 
            this.alignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alignmentComboBox.Location = new System.Drawing.Point(248, 7);
            this.alignmentComboBox.Name = "alignmentComboBox";
            this.alignmentComboBox.Size = new System.Drawing.Size(121, 21);
            this.alignmentComboBox.TabIndex = 9;
            this.alignmentComboBox.SelectedIndexChanged += new System.EventHandler(this.alignmentComboBox_SelectedIndexChanged);
            // 
            // alignmentLabel
            // 
            this.alignmentLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.alignmentLabel.Location = new System.Drawing.Point(192, 7);
            this.alignmentLabel.Name = "alignmentLabel";
            this.alignmentLabel.Size = new System.Drawing.Size(52, 23);
            this.alignmentLabel.TabIndex = 8;
            this.alignmentLabel.Text = "Alignment:";
            // 
            // textAngleLabel
            // 
            this.textAngleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.textAngleLabel.Location = new System.Drawing.Point(392, 8);
            this.textAngleLabel.Name = "textAngleLabel";
            this.textAngleLabel.Size = new System.Drawing.Size(60, 23);
            this.textAngleLabel.TabIndex = 7;
            this.textAngleLabel.Text = "Text Angle:";
            // 
            // dockComboBox
            // 
            this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dockComboBox.Location = new System.Drawing.Point(52, 8);
            this.dockComboBox.Name = "dockComboBox";
            this.dockComboBox.Size = new System.Drawing.Size(121, 21);
            this.dockComboBox.TabIndex = 6;
            this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            // 
            // dockLabel
            // 
            this.dockLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dockLabel.Location = new System.Drawing.Point(8, 8);
            this.dockLabel.Name = "dockLabel";
            this.dockLabel.Size = new System.Drawing.Size(36, 23);
            this.dockLabel.TabIndex = 5;
            this.dockLabel.Text = "Dock:";
            // 
            // TitleExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.Name = "TitleExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Hands off to the chart viewer's own designer.
        /// </summary>
        public override void RunDesigner()
        {
            this.chartViewer1.RunDesigner();
        }
        #region Data Preparing
        private IEnumerable GetDataForSeries1()
        {
            ArrayList arrayList = new ArrayList();
            double[] values = {3, -5, 8, 10, 7, 3, 6, 7};
            for (int i = 0; i < values.Length; i++)
            {
                // X advances in steps of 5 while Y comes from the array, so index 2 gives the
                // point (10, 8).
                arrayList.Add(new Point(i * 5, values[i]));
            }
            return arrayList;
        }
		#endregion

        #region Example`s member settings
        private GarteTo.Charts.Title GetTitle()
        {
            Title title = null;
            Chart chart = this.chartViewer1.Chart;
            if (chart != null)
            {
                // The cast yields null if the element named "Title1" is missing or is not a Title,
                // which the handlers check for.
                title = chart.GetByName("Title1") as Title;
            }
            return title;
        }
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The source name must match the series' DataSource, and it is added before Reload so
			// the reloaded chart can bind to it.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			this.chartViewer1.Reload();
            FillDockComboBox();
            FillAlignmentComboBox();
		}
        private void FillDockComboBox()
        {
            this.dockComboBox.Items.AddRange(new object[]{DockingType.Bottom,
                DockingType.Left, DockingType.Right, DockingType.Top});
            // Setting the index raises SelectedIndexChanged, so the title is docked to Bottom as
            // soon as the control loads.
            this.dockComboBox.SelectedIndex = 0;
        }
        private void FillAlignmentComboBox()
        {
            foreach (object o in Enum.GetValues(typeof(StringAlignment)))
            {
                this.alignmentComboBox.Items.Add(o);
            }
            // Selecting Center likewise fires the handler and applies centred alignment at load.
            this.alignmentComboBox.SelectedItem = StringAlignment.Center;
        }
        #region Event handlers
        private void dockComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
            Title title = GetTitle();
            if (title != null)
            {
                title.DockingType = (DockingType) this.dockComboBox.SelectedItem;
            }
		}
        private void alignmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
            {
                title.Alignment = (StringAlignment) this.alignmentComboBox.SelectedItem;
            }
        }
        private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
            {
                // The spinner runs from 0 to 360 in steps of 10; its decimal value is converted
                // for the title.
                title.TextAngle = Decimal.ToDouble(this.angleNumericUpDown.Value);
            }
        }
        #endregion
    }
}
