/*
 * Shows a stacked area chart inside a Windows Forms user control. The chart's layout, axes, title,
 * legend and three stacked-area series come from the serialized ChartStream set in
 * InitializeComponent, and each series names a data source: Points1, Points2 or Points3. On load,
 * three point lists built from fixed arrays are registered under those names, then the viewer is
 * reloaded. RunDesigner hands off to the viewer's own designer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class StackedArea : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary>
		/// Holds designer-created components to dispose with the control; when null there is
		/// nothing to dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public StackedArea()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
		    this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
                "t.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1750;1212.5\" GridSt" +
                "ep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
                "Collection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"875;" +
                "606.25\" Dock=\"Client\" Size=\"1750;1212.5\" Name=\"ChartArea1\"><Elements type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo" +
                ".Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.In" +
                "strumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrument" +
                "ation.Model.Ticks\" id=\"7\" Length=\"25\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLengt" +
                "h=\"9.375\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"1\" Step=\"1\"><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\"" +
                " /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /><" +
                "/Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Dock=\"Out" +
                "side\" Distance=\"25\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance" +
                "=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSe" +
                "ttings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
                "g.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><It" +
                "em type=\"GarteTo.Charts.GridLines\" id=\"14\" UseDescreteValues=\"true\" Name=\"GridL" +
                "ines1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"Light" +
                "GoldenrodYellow\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"16\" /><AlternativeFill type=\"GarteTo.Framework.Drawin" +
                "g.SolidFill\" id=\"17\" Color=\"Gainsboro\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Na" +
                "me=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLab" +
                "elsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" Use" +
                "CultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewor" +
                "k.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleCol" +
                "orColorizer\" id=\"22\" Color=\"Blue\" /></Item></Elements><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"Per" +
                "petuumSoft.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"Perpetu" +
                "umSoft.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts" +
                ".Series\" id=\"26\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=" +
                "\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"27\" /><View type=\"GarteTo.Charts.Stacked" +
                "AreaSeriesView\" id=\"28\" /><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
                "ntCollection\" id=\"29\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" i" +
                "d=\"30\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"31\" Width=" +
                "\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"32\"><Item ty" +
                "pe=\"GarteTo.Charts.SeriesBinding\" id=\"33\" PropertyName=\"Y\" SeriesValueName=\"Va" +
                "lue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"34\" PropertyName=\"X\" Seri" +
                "esValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id" +
                "=\"35\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataS" +
                "ource=\"Points2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"36\" /><View type=\"GarteTo.Charts.StackedAreaSeriesView\" id=" +
                "\"37\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"38" +
                "\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"39\" /><Stroke type=" +
                "\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"1\" /><Bindings type=\"P" +
                "erpetuumSoft.Charts.SeriesBindingCollection\" id=\"41\"><Item type=\"GarteTo.Chart" +
                "s.SeriesBinding\" id=\"42\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"Perpetu" +
                "umSoft.Charts.SeriesBinding\" id=\"43\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></" +
                "Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"44\" Name=\"Series3\" Legend" +
                "Expression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points3\"><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /><Vie" +
                "w type=\"GarteTo.Charts.StackedAreaSeriesView\" id=\"46\" /><Elements type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ElementCollection\" id=\"47\" /><Values type=\"PerpetuumSof" +
                "t.Charts.SeriesValueCollection\" id=\"48\" /><Stroke type=\"GarteTo.Framework.Draw" +
                "ing.SimpleStroke\" id=\"49\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBin" +
                "dingCollection\" id=\"50\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"51\" Prop" +
                "ertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBindin" +
                "g\" id=\"52\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item t" +
                "ype=\"GarteTo.Charts.Axis\" id=\"53\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" M" +
                "inValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"54\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"55\" Length=\"2" +
                "5\" Origin=\"0\" Dock=\"Outside\" Distance=\"-25\" SubLength=\"9.375\" Name=\"Ticks1\" SubTic" +
                "ksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"56\" /><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"57\" Width=\"1\" /></Item><Item type=\"GarteTo." +
                "Instrumentation.Model.ScaleLabels\" id=\"58\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside" +
                "\" Distance=\"-56.0625\" Name=\"ScaleLabels3\" MaxLimit=\"95%\" OddLabelsDistance=\"0\" Step=" +
                "\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"59\" UseCultureSetting" +
                "s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
                "escriptor\" id=\"60\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item><Item type=\"" +
                "GarteTo.Charts.GridLines\" id=\"62\" Origin=\"0\" Name=\"GridLines2\" Step=\"5\"><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63" +
                "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"64\" Width=\"1\" Col" +
                "or=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" i" +
                "d=\"65\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"" +
                "Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
                "\" id=\"66\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
                "umSoft.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=\"Microsoft Sans Serif\" I" +
                "talic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"68\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing" +
                ".SingleColorColorizer\" id=\"69\" Color=\"Blue\" /></Item></Elements><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" /><Stroke t" +
                "ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"71\" Width=\"1\" /><Arrow type=\"P" +
                "erpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"72\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.ScaleLabels\" id=\"73\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsD" +
                "istance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"74\" UseCultur" +
                "eSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
                "g.FontDescriptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"76\" /></Item><Item" +
                " type=\"GarteTo.Charts.Title\" id=\"77\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Out" +
                "side\" TextAngle=\"0\" Center=\"875;68.25\" Size=\"1750;136.5\" DockingType=\"Top\" Name=\"Tit" +
                "le1\" Text=\"Stacked Area\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
                "\" id=\"78\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\"" +
                " /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Black" +
                "\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"80\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"81\" DockingStyle=" +
                "\"Outside\" Center=\"138.625;260\" Size=\"277.25;247\" DockingType=\"Left\" ItemMargins=\"10" +
                "; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework." +
                "Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"83\" Color=\"Black\" /><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"84\" /></It" +
                "em></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"85\" /><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"86" +
                "\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Paramete" +
                "rCollection\" id=\"87\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFil" +
                "l\" id=\"88\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Per" +
                "petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"89\" /><Styles type" +
                "=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"90\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(560, 416);
            this.chartViewer1.TabIndex = 4;
            // 
            // StackedArea
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "StackedArea";
            this.Size = new System.Drawing.Size(560, 416);
            this.ResumeLayout(false);
        }
		#endregion

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// Makes one point per array entry with the index as X, so the eight values sit at X 0 to
        /// 7.
        /// </summary>
        private IEnumerable GetDataForSeries1()
        {
            ArrayList values = new ArrayList();

            double[] Y = 
                {
                    3.0, 5.0, 10.0, 5.6, 7.5, 3.4, 5.0, 5.5
                };

            for(int i = 0; i < Y.Length; i++)
                values.Add(new Point(i, Y[i]));

            return values;
        }

        private IEnumerable GetDataForSeries2()
        {
            ArrayList values = new ArrayList();

            double[] Y = 
                {
                    6.0, 4.0, 3.0, 6.0, 7.5, 9.0, 7.0, 4.0
                };

            for(int i = 0; i < Y.Length; i++)
                values.Add(new Point(i, Y[i]));

            return values;
        }

        private IEnumerable GetDataForSeries3()
        {
            ArrayList values = new ArrayList();

            double[] Y = 
                {
                    2.0, 0.0, 3.0, 2.0, 4.0, 6.0, 8.0, 8.5
                };

            for(int i = 0; i < Y.Length; i++)
                values.Add(new Point(i, Y[i]));

            return values;
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad (e);

            // These names must match the DataSource attributes in ChartStream, or a series finds
            // no data.
            chartViewer1.DataSources.Add( new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1") );
            chartViewer1.DataSources.Add( new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries2(), "Points2") );
            chartViewer1.DataSources.Add( new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries3(), "Points3") );

            // Runs after all three sources are added, so the chart is rebuilt with every series
            // bound.
            chartViewer1.Reload();
        }
    }
}
