using System;
using System.Collections;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartTypes
{
    /// <summary>
    /// Summary description for CandleStick.
    /// </summary>
    public partial class CandleStick : BaseUserControl
    {
        private System.Windows.Forms.Panel panel;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.Label reductionLabel;
        private System.Windows.Forms.ComboBox reductionComboBox;

            /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CandleStick()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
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
            this.panel = new System.Windows.Forms.Panel();
            this.reductionLabel = new System.Windows.Forms.Label();
            this.reductionComboBox = new System.Windows.Forms.ComboBox();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.reductionLabel);
            this.panel.Controls.Add(this.reductionComboBox);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(456, 40);
            this.panel.TabIndex = 0;
            // 
            // reductionLabel
            // 
            this.reductionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.reductionLabel.Location = new System.Drawing.Point(8, 8);
            this.reductionLabel.Name = "reductionLabel";
            this.reductionLabel.Size = new System.Drawing.Size(88, 23);
            this.reductionLabel.TabIndex = 1;
            this.reductionLabel.Text = "Reduction Value";
            // 
            // reductionComboBox
            // 
            this.reductionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reductionComboBox.Location = new System.Drawing.Point(104, 8);
            this.reductionComboBox.Name = "reductionComboBox";
            this.reductionComboBox.Size = new System.Drawing.Size(121, 21);
            this.reductionComboBox.TabIndex = 0;
            this.reductionComboBox.SelectedIndexChanged += new System.EventHandler(reductionComboBox_SelectedIndexChanged);
            // 
            // chartViewer
            // 
            this.chartViewer1.ChartStream =
                "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1" +
                "\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1425;987.5\" GridStep=\"50\" Name=\"Chart\"><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Per" +
                "petuumSoft.Charts.ChartArea\" id=\"3\" Center=\"712.5;493.75\" Dock=\"Client\" Size=\"1425;987." +
                "5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
                "ction\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"Axis" +
                "X\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item " +
                "type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0.5\" Name=\"GridLines1\" Step=\"1\"><" +
                "Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"8\" Color=\"WhiteSmoke\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><" +
                "AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" /></Item><Item " +
                "type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"11\" Dock=\"Outside\" Distance=\"" +
                "0\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"46.875\"><Format type" +
                "=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" FormatMask=\"d\" UseCultureSettings=\"tru" +
                "e\" UseGroupSeparator=\"true\" FormatStyle=\"Date\" /><Font type=\"GarteTo.Framework.Draw" +
                "ing.FontDescriptor\" id=\"13\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Colorizer " +
                "type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"15\" Color=\"Blue" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Length=\"25.6249" +
                "99999999996\" Dock=\"Inside\" Distance=\"-25.624999999999996\" UseDescreteValues=\"true\" Name=\"" +
                "Ticks1\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
                "id=\"18\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" i" +
                "d=\"19\" Dock=\"Inside\" Distance=\"-53.125\" Name=\"ScaleTitle1\" Text=\"Date\" TextAlignment=\"Fa" +
                "r\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework." +
                "Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"21\" FamilyName=\"Microsoft Sans Seri" +
                "f\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"22\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleCo" +
                "lorColorizer\" id=\"23\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"24\" /><Stroke type=\"GarteTo.Fra" +
                "mework.Drawing.SimpleStroke\" id=\"25\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAn" +
                "gleAxisArrow\" id=\"26\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"27\" Direction=\"Y\"" +
                " Name=\"AxisY\" MinValue=\"18\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
                "lection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"29\" Length=\"2" +
                "5.624999999999996\" Dock=\"Outside\" Distance=\"-25.624999999999996\" SubLength=\"18.75\" Origin=" +
                "\"0\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /><Stroke type=\"Per" +
                "petuumSoft.Framework.Drawing.SimpleStroke\" id=\"31\" Width=\"1\" /></Item><Item type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ScaleLabels\" id=\"32\" Origin=\"20\" Dock=\"Outside\" Distance=\"-35" +
                "\" Name=\"ScaleLabels2\" Padding=\"9.375\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"Perpet" +
                "uumSoft.Framework.Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
                "e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Micros" +
                "oft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"35\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"36\" Origin=\"20" +
                "\" Name=\"GridLines2\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"37\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
                "\" id=\"38\" Style=\"Dot\" Width=\"1\" Color=\"DarkGray\" /></Item><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ScaleTitle\" id=\"39\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"68.5625\" N" +
                "ame=\"ScaleTitle2\" Text=\"Price\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format ty" +
                "pe=\"GarteTo.Framework.Text.TextFormat\" id=\"40\" UseCultureSettings=\"true\" UseGroupSep" +
                "arator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"41\" Family" +
                "Name=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"42\" /><Colorizer type=\"GarteTo.Instrumentation." +
                "Model.Drawing.SingleColorColorizer\" id=\"43\" Color=\"Blue\" /></Item></Elements><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><Stroke typ" +
                "e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"45\" Width=\"1\" /><Arrow type=\"Perpetuum" +
                "Soft.Charts.SharpAngleAxisArrow\" id=\"46\" /></Item><Item type=\"GarteTo.Charts.Series\" " +
                "id=\"47\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" Sort=\"" +
                "Argument\" DataSource=\"Points1\" SortingType=\"Ascending\"><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"48\" /><View type=\"GarteTo.Charts" +
                ".CandleStickSeriesView\" id=\"49\" ReductionColor=\"Tomato\" LineWidth=\"30\" Color=\"MediumSlat" +
                "eBlue\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"50\" /><" +
                "Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"51\" /><Bindings type=\"Perpetu" +
                "umSoft.Charts.SeriesBindingCollection\" id=\"52\"><Item type=\"GarteTo.Charts.SeriesBind" +
                "ing\" id=\"53\" PropertyName=\"Hi\" SeriesValueName=\"Hi\" /><Item type=\"GarteTo.Charts.Ser" +
                "iesBinding\" id=\"54\" PropertyName=\"Lo\" SeriesValueName=\"Lo\" /><Item type=\"GarteTo.Ch" +
                "arts.SeriesBinding\" id=\"55\" PropertyName=\"Open\" SeriesValueName=\"Open\" /><Item type=\"Perp" +
                "etuumSoft.Charts.SeriesBinding\" id=\"56\" PropertyName=\"Close\" SeriesValueName=\"Close\" /><Ite" +
                "m type=\"GarteTo.Charts.SeriesBinding\" id=\"57\" PropertyName=\"Argument\" SeriesValueNam" +
                "e=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"58\" Name=\"Se" +
                "ries2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" Sort=\"Argument\" DataSour" +
                "ce=\"Points2\" SortingType=\"Ascending\"><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"59\" /><View type=\"GarteTo.Charts.CandleStickSeriesV" +
                "iew\" id=\"60\" LineWidth=\"6\" Color=\"Blue\" /><Elements type=\"GarteTo.Instrumentation.M" +
                "odel.ElementCollection\" id=\"61\" /><Values type=\"GarteTo.Charts.SeriesValueCollection" +
                "\" id=\"62\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"63\"><Item ty" +
                "pe=\"GarteTo.Charts.SeriesBinding\" id=\"64\" PropertyName=\"Hi\" SeriesValueName=\"Hi\" /><" +
                "Item type=\"GarteTo.Charts.SeriesBinding\" id=\"65\" PropertyName=\"Lo\" SeriesValueName=" +
                "\"Lo\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"66\" PropertyName=\"Open\" Serie" +
                "sValueName=\"Open\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"67\" PropertyName=" +
                "\"Close\" SeriesValueName=\"Close\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"68\"" +
                " PropertyName=\"Argument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Perpetuu" +
                "mSoft.Charts.Title\" id=\"69\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"712.5;88.1875\" M" +
                "argins=\"78.125; 31.25; 31.25; 31.25\" Size=\"1425;176.375\" DockingType=\"Top\" Name=\"Title\" Tex" +
                "t=\"Candle Stick\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
                "ptor\" id=\"70\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo" +
                ".Framework.Drawing.SolidFill\" id=\"71\" Color=\"DarkRed\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"72\" /></Item><Item type=\"PerpetuumSof" +
                "t.Charts.Legend\" id=\"73\" DockingStyle=\"Outside\" Center=\"142.375;270.375\" BadgeIndent=\"0\" " +
                "Size=\"284.75;188\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignmen" +
                "t=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"74\" FamilyName=" +
                "\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"75" +
                "\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"76\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteContrast" +
                "\" id=\"77\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"78\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Par" +
                "ameterCollection\" id=\"79\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"80\"" +
                " /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "81\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"82\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 40);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(456, 344);
            this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.chartViewer1.TabIndex = 1;
            // 
            // CandleStick
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel);
            this.Name = "CandleStick";
            this.Size = new System.Drawing.Size(456, 384);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    
		#endregion

        #region IRunnableClass Members

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        #endregion

        #region Data Sources
        IEnumerable GetDataForSeries1()
        {
            System.Collections.ArrayList data = new System.Collections.ArrayList();
            data.Add(new FinancialPoint(new DateTime(2006, 1, 1), 25, 28, 26.5, 26));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 2), 24.5, 28.5, 26.5, 25.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 3), 22.8, 25.5, 25.5, 23.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 4), 21, 24, 23.5, 22));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 5), 20.5, 23, 22, 21));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 6), 22, 24, 22, 23));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 7), 22.5, 25.7, 23, 23.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 8), 23.5, 25.6, 23.5, 25.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 9), 25, 28, 25.5, 27));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 10), 24.5, 30, 27, 28.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 11), 24, 32, 28.5, 30));
            return data;
        }

        IEnumerable GetDataForSeries2()
        {
            System.Collections.ArrayList data = new System.Collections.ArrayList();
            data.Add(new FinancialPoint(new DateTime(2006, 1, 4), 44, 47, 45, 46));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 5), 43, 48, 46, 47.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 6), 44.5, 47, 46, 45));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 7), 43.5, 45, 45, 43.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 8), 40, 46, 43.5, 43));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 9), 43, 45, 43, 43.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 10), 40, 44, 43.5, 41));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 11), 38, 41, 41, 39));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 12), 37.5, 40, 39, 38));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 13), 38, 41, 40.5, 41.5));
            data.Add(new FinancialPoint(new DateTime(2006, 1, 14), 40, 42.5, 40.5, 41.5));
            return data;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            FillReductionValues();

            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries2(), "Points2"));
            chartViewer1.Reload();
        }

        private void FillReductionValues()
        {
            foreach (object o in Enum.GetValues(typeof(ReductionValue)))
                reductionComboBox.Items.Add(o);
            reductionComboBox.SelectedIndex = reductionComboBox.Items.IndexOf(ReductionValue.Close);
        }

        private void reductionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Series1 and Series2 are the names in the chart stream; both take the chosen value.
            foreach (string name in new string[] { "Series1", "Series2" })
            {
                Series series = chartViewer1.Chart.GetByName(name) as Series;
                if (series != null && series.View is CandleStickSeriesView)
                    (series.View as CandleStickSeriesView).ReductionValue = (ReductionValue)reductionComboBox.SelectedItem;
            }
        }
    }
}
