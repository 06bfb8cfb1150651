/*
 * A Windows Forms user control that shows two open-high-low-close series in a chart whose layout,
 * axes, strokes and series come from an XML stream set on the viewer at construction. On load it
 * fills a drop-down with every reduction value and selects one, registers two in-memory point
 * lists under the data source names the series in the stream expect, and reloads the viewer. Each
 * later change of selection is copied to the stock view of both series.
 */
using System;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for Stock.
	/// </summary>
	public partial class Stock : BaseUserControl
    {
        private Panel panel;
        private ChartViewer chartViewer1;
        private Label reductionLabel;
        private ComboBox reductionComboBox;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Other methods
        /// <summary>
        /// Builds eleven points for consecutive days, 1 to 11 January 2006; Series1 reads Hi, Lo,
        /// Open, Close and Argument from these objects by property name.
        /// </summary>
        private System.Collections.IEnumerable GetDataForSeries1()
        {
            System.Collections.ArrayList series = new System.Collections.ArrayList();

            series.Add(new FinancialPoint(new DateTime(2006, 1, 1), 25, 28, 26.5, 26.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 2), 24.5, 28.5, 26.5, 25.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 3), 22.8, 25.5, 25.5, 23.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 4), 21, 24, 23.5, 22));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 5), 20.5, 23, 22, 22));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 6), 22, 24, 22, 23));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 7), 22.5, 25.7, 23, 23.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 8), 23.5, 25.6, 23.5, 25.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 9), 25, 28, 25.5, 27));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 10), 24.5, 30, 27, 28.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 11), 24, 32, 28.5, 30));

            return series;
        }

        /// <summary>
        /// Covers 4 to 14 January, so it overlaps the first set only from the 4th to the 11th.
        /// </summary>
        private System.Collections.IEnumerable GetDataForSeries2()
        {
            System.Collections.ArrayList series = new System.Collections.ArrayList();

            series.Add(new FinancialPoint(new DateTime(2006, 1, 4), 24, 27, 25, 26));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 5), 23, 28, 26, 26));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 6), 24.5, 27, 26, 25));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 7), 23.5, 25, 25, 23.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 8), 20, 26, 23.5, 23));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 9), 23, 25, 23, 23.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 10), 20, 24, 23.5, 21));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 11), 18, 21, 21, 19));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 12), 17.5, 20, 19, 18));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 13), 18, 21, 20.5, 20.5));
            series.Add(new FinancialPoint(new DateTime(2006, 1, 14), 20, 22.5, 20.5, 21.5));

            return series;
        }
        #endregion

        public Stock()
		{
            InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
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
            this.reductionComboBox.SelectedIndexChanged += new System.EventHandler(this.reductionComboBox_SelectedIndexChanged);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1425;987.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"712.5;493.75\" Dock=\"Client\" Size=\"1425;987.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0.5\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"8\" Color=\"WhiteSmoke\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"11\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"46.875\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" FormatMask=\"d\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Date\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"15\" Color=\"Blue\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Length=\"25.624999999999996\" Dock=\"Inside\" Distance=\"-25.624999999999996\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"19\" Dock=\"Inside\" Distance=\"-53.125\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"21\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"23\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"25\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"26\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"27\" Direction=\"Y\" Name=\"AxisY\" MinValue=\"18\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"29\" Length=\"25.624999999999996\" Dock=\"Outside\" Distance=\"-25.624999999999996\" Name=\"Ticks2\" SubDivisions=\"1\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"31\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"32\" Origin=\"20\" Dock=\"Outside\" Distance=\"-35\" Name=\"ScaleLabels2\" Padding=\"9.375\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"36\" Origin=\"18\" Name=\"GridLines2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"38\" Style=\"Dot\" Width=\"1\" Color=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"39\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"68.5625\" Name=\"ScaleTitle1\" Text=\"Price\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"40\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"41\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"43\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"45\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"46\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"47\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /><View type=\"GarteTo.Charts.StockSeriesView\" id=\"49\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"50\" Width=\"6\" Color=\"Blue\" /><ReductionStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"51\" Width=\"6\" Color=\"Red\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"52\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"53\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"54\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"55\" PropertyName=\"Hi\" SeriesValueName=\"Hi\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"56\" PropertyName=\"Lo\" SeriesValueName=\"Lo\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"57\" PropertyName=\"Open\" SeriesValueName=\"Open\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"58\" PropertyName=\"Close\" SeriesValueName=\"Close\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"59\" PropertyName=\"Argument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"60\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /><View type=\"GarteTo.Charts.StockSeriesView\" id=\"62\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"63\" Style=\"Dot\" Width=\"4\" Color=\"Blue\" /><ReductionStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"64\" Style=\"Dot\" Width=\"4\" Color=\"Red\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"65\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"66\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"67\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"68\" PropertyName=\"Hi\" SeriesValueName=\"Hi\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"69\" PropertyName=\"Lo\" SeriesValueName=\"Lo\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"70\" PropertyName=\"Open\" SeriesValueName=\"Open\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"71\" PropertyName=\"Close\" SeriesValueName=\"Close\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"72\" PropertyName=\"Argument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Title\" id=\"73\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"712.5;80.375\" Margins=\"62.5; 31.25; 31.25; 31.25\" Size=\"1425;160.75\" DockingType=\"Top\" Name=\"Title1\" Text=\"Stock\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"74\" Size=\"13\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"75\" Color=\"Blue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"76\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"77\" DockingStyle=\"Outside\" Center=\"142.375;254.75\" BadgeIndent=\"0\" Size=\"284.75;188\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"81\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"82\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"83\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"84\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"85\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"86\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 40);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(456, 344);
            this.chartViewer1.StringRegKey = "{REGISTRATION_KEY_PLACEHOLDER}";
            this.chartViewer1.TabIndex = 1;
            // 
            // Stock
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel);
            this.Name = "Stock";
            this.Size = new System.Drawing.Size(456, 384);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


        /// <summary>
        /// Delegates the base control's designer request to the chart viewer.
        /// </summary>
        public override void RunDesigner()
    	{
    		chartViewer1.RunDesigner();
    	}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

            // Setting the selected index here raises SelectedIndexChanged, so the default
            // reduction value reaches both series before data is added.
            FillReductionValues();

            // The names Points1 and Points2 must match the DataSource attributes of Series1 and
            // Series2 in the chart stream, or those series find no data.
            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));

            // Called once, after both sources are registered.
            chartViewer1.Reload ();
        }

        private void FillReductionValues()
        {
            // Enum.GetValues returns every member sorted by underlying value, which sets the order
            // of the list.
            foreach (ReductionValue item in System.Enum.GetValues(typeof(ReductionValue)))
            {
                reductionComboBox.Items.Add(item);
            }
            
            // The items are boxed enum values, so IndexOf matches ApproximationsHigh by value and
            // finds it because it is one of the added members.
            reductionComboBox.SelectedIndex = reductionComboBox.Items.IndexOf(ReductionValue.ApproximationsHigh);	
        }

        private void reductionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Series1 and Series2 are the names in the chart stream; both take the chosen value.
            foreach (string name in new string[] { "Series1", "Series2" })
            {
                // The as cast yields null when no element has that name or it is not a Series, and
                // such names are skipped.
                Series series = chartViewer1.Chart.GetByName(name) as Series;
                if (series != null && series.View is StockSeriesView)
                    (series.View as StockSeriesView).ReductionValue = (ReductionValue)reductionComboBox.SelectedItem;
            }
        }
    }
}
