/*
 * Shows a bubble chart of two series in a ChartViewer, with the whole layout taken from the XML
 * chart stream set in InitializeComponent. In that stream, each series takes X as the argument, Y
 * as the value and Y * 20 as the radius, from a data source named Points1 or Points2. OnLoad fills
 * those names with points built from fixed arrays, then reloads the viewer.
 */
namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Buble : BaseUserControl
    {
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.ComponentModel.Container components = null;

        public Buble()
        {
            this.InitializeComponent();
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

		private void InitializeComponent()
		{
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.SuspendLayout();

            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
"<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\"" +
" Size=\"2025;1212.5\" GridStep=\"50\" Name=\"Chart\">" +
@"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">" +
@"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Margins=""10; 10; 10; 62.5"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1"">" +
@"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">" +
@"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"">" +
@"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">" +
@"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Length=""21.875"" Dock=""Outside"" Distance=""0"" SubLength=""12.5"" Origin=""0"" Name=""Ticks2"" SubDivisions=""2"" Step=""1"">" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""10"" Origin=""0"" Dock=""Outside"" Distance=""52.375"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""1"">" +
@"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""11"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""12"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.GridLines"" id=""14"" Origin=""0"" Name=""GridLines1"" Step=""1"">" +
@"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""15"" Color=""LavenderBlush"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Style=""Dot"" Width=""1"" Color=""LightSkyBlue"" />" +
@"<AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""18"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""19"" Dock=""Inside"" Distance=""-34.000000000000007"" Name=""ScaleTitle1"" Text=""Axis X"" TextRotationMode=""Screen"" OddLabelsDistance=""0"">" +
@"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""20"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""21"" Size=""12"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22"" />" +
@"</Item>" +
@"</Elements>" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""24"" Width=""3"" />" +
@"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""25"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.Axis"" id=""26"" Direction=""Y"" Name=""AxisY"" MinValue=""0%"">" +
@"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""27"">" +
@"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""28"" MinLimit=""0"" Length=""21.875"" Dock=""Outside"" Distance=""-21.875"" SubLength=""12.5"" Origin=""0"" Name=""Ticks1"" SubTicksPosition=""Far"" Step=""2"">" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""29"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""30"" Width=""1"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""31"" Origin=""0"" Dock=""Outside"" Distance=""-56.0625"" Position=""Far"" Name=""ScaleLabels3"" Padding=""15.625"" OddLabelsDistance=""0"" Step=""1"">" +
@"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""32"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.GridLines"" id=""35"" Origin=""0"" Name=""GridLines2"" Step=""1"">" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""37"" Style=""Dash"" Width=""1"" Color=""LightSteelBlue"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""38"" Dock=""Inside"" Distance=""77.9375"" Name=""ScaleTitle2"" Text=""Axis Y"" TextRotationMode=""Screen"" OddLabelsDistance=""0"">" +
@"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""39"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""40"" Size=""12"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41"" />" +
@"</Item>" +
@"</Elements>" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""43"" Width=""3"" />" +
@"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""44"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.Series"" id=""45"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1"">" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" />" +
@"<View type=""GarteTo.Charts.PointSeriesView"" id=""47"" MaxRadius=""7%"" />" +
@"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""48"">" +
@"<Item type=""GarteTo.Charts.ValueLabels"" id=""49"" Angle=""0"" Distance=""10"" Name=""ValueLabels1"" Shift=""0;31.25"">" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""50"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />" +
@"<Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""51"" />" +
@"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""52"" Color=""Black"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""53"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""54"" />" +
@"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""55"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" />" +
@"</Item>" +
@"</Elements>" +
@"<Values type=""GarteTo.Charts.SeriesValueCollection"" id=""56"" />" +
@"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""57"">" +
@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""58"" PropertyName=""Y * 20"" SeriesValueName=""Radius"" />" +
@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""59"" PropertyName=""Y"" SeriesValueName=""Value"" />" +
@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""60"" PropertyName=""X"" SeriesValueName=""Argument"" />" +
@"</Bindings>" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.Series"" id=""61"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points2"">" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""62"" />" +
@"<View type=""GarteTo.Charts.PointSeriesView"" id=""63"" MaxRadius=""5%"" />" +
@"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""64"">" +
@"<Item type=""GarteTo.Charts.ValueLabels"" id=""65"" Angle=""0"" Distance=""10"" Name=""ValueLabels2"" Shift=""0;62.5"">" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""66"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />" +
@"<Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""67"" />" +
@"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""68"" Color=""Black"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""69"" />" +
@"<Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""70"" />" +
@"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""71"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" />" +
@"</Item>" +
@"</Elements>" +
@"<Values type=""GarteTo.Charts.SeriesValueCollection"" id=""72"" />" +
@"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""73"">" +
@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""74"" PropertyName=""Y * 20"" SeriesValueName=""Radius"" />" +
@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""75"" PropertyName=""Y"" SeriesValueName=""Value"" />" +
@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""76"" PropertyName=""X"" SeriesValueName=""Argument"" />" +
@"</Bindings>" +
@"</Item>" +
@"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""77"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0"">" +
@"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""78"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""79"" FamilyName=""Microsoft Sans Serif"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""80"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.Title"" id=""81"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;70.75"" Size=""2025;141.5"" DockingType=""Top"" Name=""Title1"" Text=""Buble"" Alignment=""Center"">" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""82"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" />" +
@"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""83"" Color=""Black"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""84"" />" +
@"</Item>" +
@"<Item type=""GarteTo.Charts.Legend"" id=""85"" DockingStyle=""Outside"" Center=""142.375;235.5"" BadgeIndent=""0"" Size=""284.75;188"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near"">" +
@"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""86"" FamilyName=""Microsoft Sans Serif"" />" +
@"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""87"" Color=""Black"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""88"" />" +
@"</Item>" +
@"</Elements>" +
@"<Palette type=""GarteTo.Charts.PaletteContrast"" id=""89"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""90"" />" +
@"</Item>" +
@"</Elements>" +
@"<Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""91"" />" +
@"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""92"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />" +
@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""93"" />" +
@"<Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""94"" />" +
@"</root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 416);
            this.chartViewer1.StringRegKey = "{REGISTRATION_KEY}";
            this.chartViewer1.TabIndex = 1;
            
            this.Controls.Add(this.chartViewer1);
			this.Name = "Buble";
 			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
        
        /// <summary>
        /// Each value becomes Point(index, value). For example, the third entry gives (2, 10), so
        /// its radius expression evaluates to 200.
        /// </summary>
        private System.Collections.IEnumerable GetDataForFirstSeries()
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            double[] values = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
            for (int i = 0; i < values.Length; i++)
            {
                list.Add(new Point(i, values[i]));
            }

            return list;
        }

        private System.Collections.IEnumerable GetDataForSecondSeries()
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            double[] values = new double[] { 5, 8.5, 7, 3.6, 4.5, 3 };
            for (int i = 0; i < values.Length; i++)
            {
                list.Add(new Point(i, values[i]));
            }

            return list;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // These names must match the DataSource attributes in the chart stream, and Reload
            // runs only after both sources are added.
            this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForFirstSeries(), "Points1"));
            this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSecondSeries(), "Points2"));
            this.chartViewer1.Reload();
        }
    }
}
