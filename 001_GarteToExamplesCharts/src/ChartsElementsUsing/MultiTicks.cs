/*
 * Draws one line series over a value axis that carries three Ticks elements and one ScaleLabels
 * element, all defined in ChartStream. OnLoad only adds the data and reloads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Three Ticks elements on the value axis: major, minor and inner ticks with their own steps and lengths.
	/// </summary>
	public class MultiTicks : BaseUserControl
	{
		/// <summary>
		/// In ChartStream, ScaleLabels2 uses Step 5 like the long outside Ticks2, so every label
		/// sits on a major tick. Ticks3 (Step 1) and the inside Ticks4 (Step 2.5) fall between
		/// those ticks.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public MultiTicks()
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
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Dock=""Outside"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""8"" Name=""ScaleLabels1"" Dock=""Outside"" Distance=""22.5"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""9"" Name=""AxisY"" Direction=""Y""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""11"" Name=""Ticks2"" Dock=""Outside"" Length=""31.25"" Step=""5"" /><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""12"" Name=""Ticks3"" Dock=""Outside"" Length=""12.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""13"" Name=""Ticks4"" Dock=""Inside"" Length=""18.75"" Step=""2.5"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""14"" Name=""ScaleLabels2"" Dock=""Outside"" Distance=""-40"" Step=""5"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""15"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><View type=""GarteTo.Charts.LineSeriesView"" id=""16"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""17""></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""18"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""19""><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""21"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""22"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Multi Ticks"" Alignment=""Center"" /></Elements></Item></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTicks
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiTicks";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opens the chart designer on this viewer's chart.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Index i becomes X, so the six values give the arguments 0 to 5 on the discrete AxisX.
		/// </summary>
		private IEnumerable GetData(double[] values)
		{
			ArrayList result = new ArrayList();
			// Each index becomes the point's X, which the series binds as its argument.
			for (int i = 0; i < values.Length; i++)
				result.Add(new Point(i, values[i]));
			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// "Points1" is the DataSource name of the series in ChartStream.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 12, 17.5, 9, 21, 14, 19 }), "Points1"));
			// Reload after adding the sources so the chart rebinds to them.
			this.chartViewer1.Reload();
		}
	}
}
