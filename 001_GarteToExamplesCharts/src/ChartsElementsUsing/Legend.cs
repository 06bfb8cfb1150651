/*
 * Hosts a chart viewer whose chart is loaded from an embedded XML description holding two bar
 * series and a legend. The user can change the legend's docking type, docking style and column
 * count, and choose whether the series list their values or their names. On load, the two combo
 * boxes are filled and preset. Every control event then looks the legend or series up by the names
 * used in that XML, so renaming an element there makes the matching control do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    public class Legend : BaseUserControl
    {
        /// <summary>
        /// The three empty panels take space at the top, right and bottom, so the chart only fills
        /// the area left over; the top panel also holds all the option controls.
        /// </summary>
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.ComboBox dockingTypeComboBox;
        private System.Windows.Forms.ComboBox dockingStyleComboBox;
        private System.Windows.Forms.Label dockingTypeLabel;
        private System.Windows.Forms.Label dockingStyleLabel;
        private System.Windows.Forms.CheckBox showValuesCheckBox;
        private System.Windows.Forms.Label columnsCountLabels;
        private System.Windows.Forms.NumericUpDown columnsCountNumericUpDown;

        /// <summary>
        /// Nothing is added to this container here, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Legend()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.showValuesCheckBox = new System.Windows.Forms.CheckBox();
            this.dockingStyleLabel = new System.Windows.Forms.Label();
            this.dockingTypeLabel = new System.Windows.Forms.Label();
            this.dockingStyleComboBox = new System.Windows.Forms.ComboBox();
            this.dockingTypeComboBox = new System.Windows.Forms.ComboBox();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.columnsCountLabels = new System.Windows.Forms.Label();
            this.columnsCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsCountNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.columnsCountNumericUpDown);
            this.topPanel.Controls.Add(this.columnsCountLabels);
            this.topPanel.Controls.Add(this.showValuesCheckBox);
            this.topPanel.Controls.Add(this.dockingStyleLabel);
            this.topPanel.Controls.Add(this.dockingTypeLabel);
            this.topPanel.Controls.Add(this.dockingStyleComboBox);
            this.topPanel.Controls.Add(this.dockingTypeComboBox);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(512, 56);
            this.topPanel.TabIndex = 0;
            // 
            // showValuesCheckBox
            // 
            this.showValuesCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showValuesCheckBox.Location = new System.Drawing.Point(208, 24);
            this.showValuesCheckBox.Name = "showValuesCheckBox";
            this.showValuesCheckBox.Size = new System.Drawing.Size(88, 24);
            this.showValuesCheckBox.TabIndex = 4;
            this.showValuesCheckBox.Text = "Show values";
            this.showValuesCheckBox.CheckedChanged += new System.EventHandler(this.showValuesCheckBox_CheckedChanged);
            // 
            // dockingStyleLabel
            // 
            this.dockingStyleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dockingStyleLabel.Location = new System.Drawing.Point(120, 8);
            this.dockingStyleLabel.Name = "dockingStyleLabel";
            this.dockingStyleLabel.Size = new System.Drawing.Size(80, 16);
            this.dockingStyleLabel.TabIndex = 3;
            this.dockingStyleLabel.Text = "Docking Style";
            // 
            // dockingTypeLabel
            // 
            this.dockingTypeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dockingTypeLabel.Location = new System.Drawing.Point(16, 8);
            this.dockingTypeLabel.Name = "dockingTypeLabel";
            this.dockingTypeLabel.Size = new System.Drawing.Size(80, 16);
            this.dockingTypeLabel.TabIndex = 2;
            this.dockingTypeLabel.Text = "Docking Type";
            // 
            // dockingStyleComboBox
            // 
            this.dockingStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dockingStyleComboBox.Location = new System.Drawing.Point(112, 24);
            this.dockingStyleComboBox.Name = "dockingStyleComboBox";
            this.dockingStyleComboBox.Size = new System.Drawing.Size(88, 21);
            this.dockingStyleComboBox.TabIndex = 1;
            this.dockingStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingStyleComboBox_SelectedIndexChanged);
            // 
            // dockingTypeComboBox
            // 
            this.dockingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dockingTypeComboBox.Location = new System.Drawing.Point(8, 24);
            this.dockingTypeComboBox.Name = "dockingTypeComboBox";
            this.dockingTypeComboBox.Size = new System.Drawing.Size(96, 21);
            this.dockingTypeComboBox.TabIndex = 0;
            this.dockingTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingTypeComboBox_SelectedIndexChanged);
            // 
            // leftPanel
            // 
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftPanel.Location = new System.Drawing.Point(464, 56);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(48, 424);
            this.leftPanel.TabIndex = 1;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 440);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(464, 40);
            this.bottomPanel.TabIndex = 2;
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
                ".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1450;1112.5\" GridStep=\"50" +
                "\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"725;556.2" +
                "5\" Dock=\"Client\" Size=\"1450;1112.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo" +
                ".Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Chart" +
                "s.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ScaleLabels\" id=\"7\" Dock=\"Outside\" Distance=\"27.5\" Name=\"ScaleLabels1\" Text" +
                "RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework." +
                "Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
                "ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft" +
                " Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=" +
                "\"11\" UseDescreteValues=\"true\" Name=\"GridLines1\"><Fill type=\"GarteTo.Framework" +
                ".Drawing.SolidFill\" id=\"12\" Color=\"MistyRose\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"13\" /><AlternativeFill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"14\" Color=\"WhiteSmoke\" /></Item></E" +
                "lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                "llection\" id=\"15\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"" +
                "16\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"17\" Direction=\"Y" +
                "\" Name=\"AxisY\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
                "on\" id=\"18\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"19\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
                "e\" id=\"20\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"21\" Name" +
                "=\"Series1\" DisplayingInLegendType=\"Values\" DataSource=\"\"><Expressions type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /><View type=\"Pe" +
                "rpetuumSoft.Charts.BarSeriesView\" id=\"23\"><Stroke type=\"GarteTo.Framework.Dr" +
                "awing.SimpleStroke\" id=\"24\" Width=\"6\" /></View><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"25\" /><Values type=\"GarteTo.Charts.Se" +
                "riesValueCollection\" id=\"26\"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"27\"" +
                " Value=\"4\"><Argument type=\"System.String\" id=\"28\" value=\"A\" /></Item><Item type=" +
                "\"GarteTo.Charts.SeriesValue\" id=\"29\" Value=\"7\"><Argument type=\"System.Strin" +
                "g\" id=\"30\" value=\"B\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"31\"" +
                " Value=\"3\"><Argument type=\"System.String\" id=\"32\" value=\"C\" /></Item><Item type=" +
                "\"GarteTo.Charts.SeriesValue\" id=\"33\" Value=\"5\"><Argument type=\"System.Strin" +
                "g\" id=\"34\" value=\"D\" /></Item></Values><Bindings type=\"GarteTo.Charts.Series" +
                "BindingCollection\" id=\"35\" /><Palette type=\"GarteTo.Charts.PaletteContrast\" id" +
                "=\"36\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"37\" Name=\"Series2\" Displ" +
                "ayingInLegendType=\"Values\" DataSource=\"\"><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"38\" /><View type=\"GarteTo.Chart" +
                "s.BarSeriesView\" id=\"39\" ViewType=\"Pyramide\"><Stroke type=\"GarteTo.Framework." +
                "Drawing.SimpleStroke\" id=\"40\" Width=\"6\" /></View><Elements type=\"GarteTo.Instr" +
                "umentation.Model.ElementCollection\" id=\"41\" /><Values type=\"GarteTo.Charts.S" +
                "eriesValueCollection\" id=\"42\"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"43\"" +
                " Value=\"6\"><Argument type=\"System.String\" id=\"28\" value=\"A\" /></Item><Item type=" +
                "\"GarteTo.Charts.SeriesValue\" id=\"44\" Value=\"3\"><Argument type=\"System.Strin" +
                "g\" id=\"30\" value=\"B\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"45\"" +
                " Value=\"8\"><Argument type=\"System.String\" id=\"32\" value=\"C\" /></Item><Item type=" +
                "\"GarteTo.Charts.SeriesValue\" id=\"46\" Value=\"6\"><Argument type=\"System.Strin" +
                "g\" id=\"34\" value=\"D\" /></Item></Values><Bindings type=\"GarteTo.Charts.Series" +
                "BindingCollection\" id=\"47\" /><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"48\"" +
                " /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"49\" DockingStyle=\"Outside\" C" +
                "enter=\"82.3125;556.25\" BadgeIndent=\"0\" Size=\"164.625;608\" DockingType=\"Left\" ItemMar" +
                "gins=\"10; 10; 10; 10\" Name=\"Legend1\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
                "ntDescriptor\" id=\"50\" Underline=\"Off\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" Ita" +
                "lic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"51\" Color=\"Pal" +
                "eGoldenrod\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Col" +
                "or=\"Navy\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"53\" /></Item></Elements><Fill type=\"GarteTo.Framework.Drawing." +
                "SolidFill\" id=\"54\" /><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"55\" /><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"56\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"57\" Width=\"1" +
                "\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Paramete" +
                "rCollection\" id=\"58\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"59\" /><Styles type=\"GarteTo.Instrumentation.Styles." +
                "StyleCollection\" id=\"60\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 56);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(464, 384);
            this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
            this.chartViewer1.TabIndex = 3;
            // 
            // columnsCountLabels
            // 
            this.columnsCountLabels.Location = new System.Drawing.Point(304, 24);
            this.columnsCountLabels.Name = "columnsCountLabels";
            this.columnsCountLabels.Size = new System.Drawing.Size(80, 16);
            this.columnsCountLabels.TabIndex = 5;
            this.columnsCountLabels.Text = "ColumnsCount";
            // 
            // columnsCountNumericUpDown
            // 
            this.columnsCountNumericUpDown.Location = new System.Drawing.Point(392, 24);
            this.columnsCountNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.columnsCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.columnsCountNumericUpDown.Name = "columnsCountNumericUpDown";
            this.columnsCountNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.columnsCountNumericUpDown.TabIndex = 6;
            this.columnsCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.columnsCountNumericUpDown.ValueChanged += new System.EventHandler(this.columnsCountNumericUpDown_ValueChanged);
            // 
            // Legend
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "Legend";
            this.Size = new System.Drawing.Size(512, 480);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnsCountNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Hands off to the chart viewer's own designer for the displayed chart.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// Filling each combo box sets SelectedIndex to 0, which raises SelectedIndexChanged and
        /// applies the first item to the legend. The later SelectedItem assignments then replace
        /// that with Left and Outside. Setting Checked raises CheckedChanged only if the box was
        /// unchecked.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            FillDockingTypeComboBox();            
            FillDockingStyleComboBox();
            showValuesCheckBox.Checked = true;
            dockingTypeComboBox.SelectedItem = DockingType.Left;
            dockingStyleComboBox.SelectedItem = DockingStyle.Outside;
        }

        private void FillDockingTypeComboBox()        
        {
            dockingTypeComboBox.Items.AddRange(new object[] {DockingType.Top,
                                                            DockingType.Right,
                                                            DockingType.Bottom,
                                                            DockingType.Left});
            dockingTypeComboBox.SelectedIndex = 0;
        }

        private void FillDockingStyleComboBox()
        {
            // Lists every DockingStyle member in declaration order, whereas the docking type list
            // is fixed to four values.
            foreach( object docStyle in Enum.GetValues( typeof(DockingStyle) ) )
            {
                dockingStyleComboBox.Items.Add( docStyle );
            }
            dockingStyleComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns null when the viewer has no chart, when no element is named Legend1, or when
        /// that element is not a Legend, so callers must check the result.
        /// </summary>
        private GarteTo.Charts.Legend GetLegend()
        {
            GarteTo.Charts.Legend legend = null;
            Chart chart = chartViewer1.Chart;
            if( chart != null )
            {
                legend = chart.GetByName( "Legend1" ) as GarteTo.Charts.Legend;
            }
            return legend;
        }

        private void dockingTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            // SelectedItem is null while nothing is selected; the cast relies on only DockingType
            // values having been added.
            if( legend != null && dockingTypeComboBox.SelectedItem != null )
            {
                legend.DockingType = (DockingType)dockingTypeComboBox.SelectedItem;
            }
        }

        private void dockingStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if( legend != null && dockingStyleComboBox.SelectedItem != null )
            {
                legend.DockingStyle = (DockingStyle)dockingStyleComboBox.SelectedItem;
            }
        }
        /// <summary>
        /// Checked makes each series list its individual values in the legend, unchecked lists only
        /// the series name; a missing series is skipped on its own.
        /// </summary>
        private void showValuesCheckBox_CheckedChanged(object sender, EventArgs e)        
        {
            DisplayingInLegendType show = 
                showValuesCheckBox.Checked ? DisplayingInLegendType.Values : DisplayingInLegendType.Name;
            Chart chart = chartViewer1.Chart;
            if( chart != null )
            {
                Series firstSeries = chart.GetByName( "Series1" ) as Series;
                if( firstSeries != null )
                {
                    firstSeries.DisplayingInLegendType = show;
                }
                Series secondSeries = chart.GetByName( "Series2" ) as Series;
                if( secondSeries != null )
                {
                    secondSeries.DisplayingInLegendType = show;
                }
            }
        }

        /// <summary>
        /// The designer bounds the control to 1 through 10, so the int cast gives a column count in
        /// that range; for example, 3 lays the legend items out in three columns.
        /// </summary>
        private void columnsCountNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if( legend != null )
            {
                legend.ColumnsCount = (int)columnsCountNumericUpDown.Value;
            }
        }
    }
}
