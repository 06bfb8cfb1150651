/*
 * Shows twelve fixed monthly sales figures in one chart viewer. OnLoad registers them under the
 * data source name the stored chart layout expects, then reloads the viewer. After that it puts
 * the last month into the slider and the yearly sum into the digits element. The array feeds the
 * bar series through GetSales and the two indicators through the summing loop.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;

namespace GarteTo.Examples.Charts.Dashboard
{
	/// <summary>
	/// One instrument holds a chart area with the monthly sales and two indicators: the needle
	/// of Slider1 shows the last month's sales and Digits1 shows the year's total.
	/// </summary>
	public class DashboardUsing : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Index 0 is month 1. The array must stay non-empty, because OnLoad reads its last entry
		/// for the slider. Values above 100 pass Scale1's Maximum.
		/// </summary>
		private static readonly double[] sales = new double[] { 42, 38, 51, 47, 60, 58, 66, 71, 63, 69, 75, 82 };

		public DashboardUsing()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Dashboard""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Dock=""Outside"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""8"" Name=""ScaleLabels1"" Dock=""Outside"" Distance=""22.5"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""9"" Name=""AxisY"" Direction=""Y""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""11"" Name=""ScaleLabels2"" Dock=""Outside"" Distance=""-31"" Step=""2"" /><Item type=""GarteTo.Charts.GridLines"" id=""12"" Name=""GridLines1"" Step=""2"" /><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""13"" Name=""ScaleTitle1"" Text=""Axis Y"" Dock=""Inside"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""14"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Sales""><View type=""GarteTo.Charts.BarSeriesView"" id=""15"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""16""><Item type=""GarteTo.Charts.ValueLabels"" id=""17"" Distance=""10"" Name=""ValueLabels1"" /></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""18"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""19""><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""21"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""22"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Sales by month"" Alignment=""Center"" /></Elements></Item><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""23"" Name=""Scale1"" Center=""1500;300"" Minimum=""0"" Maximum=""100""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""24""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""25"" Name=""Ticks9"" Step=""10"" /><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""26"" Name=""Slider1"" Value=""0""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""27""><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""28"" Name=""Needle1"" /></Elements></Item></Elements></Item><Item type=""GarteTo.Instrumentation.Model.Specialized.Digits"" id=""29"" Name=""Digits1"" Center=""1500;800"" Text=""0"" /><Item type=""GarteTo.Instrumentation.Model.Label"" id=""30"" Name=""Label1"" Center=""1500;700"" Text=""Total"" /></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// DashboardUsing
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "DashboardUsing";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opens the chart designer on the whole instrument, indicators included.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Pairs each month number with its sale, giving points (1, 42) to (12, 82); Series1 binds
		/// X to the argument and Y to the value.
		/// </summary>
		private IEnumerable GetSales()
		{
			ArrayList result = new ArrayList();
			// Months are numbered from 1.
			for (int i = 0; i < sales.Length; i++)
				result.Add(new Point(i + 1, sales[i]));
			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// "Sales" is the DataSource name of Series1 in ChartStream.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetSales(), "Sales"));
			this.chartViewer1.Reload();

			// The twelve entries sum to 722, which Digits1 shows as text formatted with the
			// invariant culture, not the user's locale.
			double total = 0;
			foreach (double value in sales)
				total += value;
			Slider slider = this.chartViewer1.Chart.GetByName("Slider1") as Slider;
			// The as-cast gives null when the element is not of the expected type, and that
			// indicator then keeps its stored Value or Text of 0.
			if (slider != null)
				slider.Value = sales[sales.Length - 1];
			Digits digits = this.chartViewer1.Chart.GetByName("Digits1") as Digits;
			if (digits != null)
				digits.Text = total.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
