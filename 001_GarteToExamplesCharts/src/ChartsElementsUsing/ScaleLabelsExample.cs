/*
 * Lets the user pick one of the chart's two ScaleLabels elements and edit its distance, text angle
 * and step live. The combo box holds element names, and GetLabels resolves the current one through
 * Chart.GetByName on every call, so each handler works on whichever labels are selected. Choosing
 * labels copies their values into the three up-downs, and each up-down's ValueChanged writes its
 * value back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// ScaleLabels of both axes: the chosen labels' distance from the axis, text angle and step
	/// (which scale values get a label) are set from the panel.
	/// </summary>
	public class ScaleLabelsExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Label labelsLabel;
		private System.Windows.Forms.ComboBox labelsComboBox;
		private System.Windows.Forms.Label distanceLabel;
		private System.Windows.Forms.NumericUpDown distanceNumericUpDown;
		private System.Windows.Forms.Label angleLabel;
		private System.Windows.Forms.NumericUpDown angleNumericUpDown;
		private System.Windows.Forms.Label stepLabel;
		private System.Windows.Forms.NumericUpDown stepNumericUpDown;

		private System.ComponentModel.Container components = null;

		public ScaleLabelsExample()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelsLabel = new System.Windows.Forms.Label();
			this.labelsComboBox = new System.Windows.Forms.ComboBox();
			this.distanceLabel = new System.Windows.Forms.Label();
			this.distanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleLabel = new System.Windows.Forms.Label();
			this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.stepLabel = new System.Windows.Forms.Label();
			this.stepNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.stepNumericUpDown);
			this.panel1.Controls.Add(this.stepLabel);
			this.panel1.Controls.Add(this.angleNumericUpDown);
			this.panel1.Controls.Add(this.angleLabel);
			this.panel1.Controls.Add(this.distanceNumericUpDown);
			this.panel1.Controls.Add(this.distanceLabel);
			this.panel1.Controls.Add(this.labelsComboBox);
			this.panel1.Controls.Add(this.labelsLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(704, 44);
			this.panel1.TabIndex = 2;
			// 
			// labelsLabel
			// 
			this.labelsLabel.Location = new System.Drawing.Point(12, 12);
			this.labelsLabel.Name = "labelsLabel";
			this.labelsLabel.Size = new System.Drawing.Size(44, 23);
			this.labelsLabel.TabIndex = 0;
			this.labelsLabel.Text = "Labels:";
			// 
			// labelsComboBox
			// 
			this.labelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.labelsComboBox.Items.AddRange(new object[] {
																"ScaleLabels1",
																"ScaleLabels2"});
			this.labelsComboBox.Location = new System.Drawing.Point(60, 12);
			this.labelsComboBox.Name = "labelsComboBox";
			this.labelsComboBox.Size = new System.Drawing.Size(104, 21);
			this.labelsComboBox.TabIndex = 1;
			this.labelsComboBox.SelectedIndexChanged += new System.EventHandler(this.labelsComboBox_SelectedIndexChanged);
			// 
			// distanceLabel
			// 
			this.distanceLabel.Location = new System.Drawing.Point(176, 12);
			this.distanceLabel.Name = "distanceLabel";
			this.distanceLabel.Size = new System.Drawing.Size(52, 23);
			this.distanceLabel.TabIndex = 2;
			this.distanceLabel.Text = "Distance:";
			// 
			// distanceNumericUpDown
			// 
			this.distanceNumericUpDown.DecimalPlaces = 1;
			this.distanceNumericUpDown.Location = new System.Drawing.Point(232, 12);
			this.distanceNumericUpDown.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
			this.distanceNumericUpDown.Name = "distanceNumericUpDown";
			this.distanceNumericUpDown.Size = new System.Drawing.Size(64, 20);
			this.distanceNumericUpDown.TabIndex = 3;
			this.distanceNumericUpDown.ValueChanged += new System.EventHandler(this.distanceNumericUpDown_ValueChanged);
			// 
			// angleLabel
			// 
			this.angleLabel.Location = new System.Drawing.Point(308, 12);
			this.angleLabel.Name = "angleLabel";
			this.angleLabel.Size = new System.Drawing.Size(40, 23);
			this.angleLabel.TabIndex = 4;
			this.angleLabel.Text = "Angle:";
			// 
			// angleNumericUpDown
			// 
			this.angleNumericUpDown.Increment = new decimal(new int[] {15, 0, 0, 0});
			this.angleNumericUpDown.Location = new System.Drawing.Point(352, 12);
			this.angleNumericUpDown.Maximum = new decimal(new int[] {360, 0, 0, 0});
			this.angleNumericUpDown.Name = "angleNumericUpDown";
			this.angleNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.angleNumericUpDown.TabIndex = 5;
			this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
			// 
			// stepLabel
			// 
			this.stepLabel.Location = new System.Drawing.Point(420, 12);
			this.stepLabel.Name = "stepLabel";
			this.stepLabel.Size = new System.Drawing.Size(36, 23);
			this.stepLabel.TabIndex = 6;
			this.stepLabel.Text = "Step:";
			// 
			// stepNumericUpDown
			// 
			this.stepNumericUpDown.Location = new System.Drawing.Point(460, 12);
			this.stepNumericUpDown.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.stepNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.stepNumericUpDown.Name = "stepNumericUpDown";
			this.stepNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.stepNumericUpDown.TabIndex = 7;
			this.stepNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 0});
			this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.stepNumericUpDown_ValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Name=""Ticks1"" Length=""22.5"" Step=""1"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""8"" Name=""ScaleLabels1"" Dock=""Outside"" Distance=""22.5"" TextAngle=""0"" Step=""1"" /></Elements></Item><Item type=""GarteTo.Charts.Axis"" id=""9"" Name=""AxisY"" Direction=""Y""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""11"" Name=""Ticks2"" Length=""22.5"" Step=""2"" /><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""12"" Name=""ScaleLabels2"" Dock=""Outside"" Distance=""-31"" TextAngle=""0"" Step=""2"" /></Elements></Item><Item type=""GarteTo.Charts.Series"" id=""13"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><View type=""GarteTo.Charts.SplineSeriesView"" id=""14"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""15""></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""16"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""17""><Item type=""GarteTo.Charts.SeriesBinding"" id=""18"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""19"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""20"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""ScaleLabels"" Alignment=""Center"" /></Elements></Item></Elements></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 44);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(704, 408);
			this.chartViewer1.TabIndex = 3;
			// 
			// ScaleLabelsExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "ScaleLabelsExample";
			this.Size = new System.Drawing.Size(704, 452);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			// Seven values give X from 0 to 6, so the ScaleLabels1 step on the discrete AxisX
			// decides which of these arguments get a label.
			double[] y = new double[] {3, 8, 5, 12, 9, 14, 11};
			for (int i = 0; i < y.Length; ++i)
				points.Add(new Point(i, y[i]));
			return points;
		}

		/// <summary>
		/// The labels named in the combo box (ScaleLabels1 on AxisX, ScaleLabels2 on AxisY), or null.
		/// </summary>
		private ScaleLabels GetLabels()
		{
			Chart chart = this.chartViewer1.Chart;
			// Returns null when there is no chart, when nothing is selected, or when the name does
			// not resolve to a ScaleLabels, and every caller checks for null.
			if (chart == null || this.labelsComboBox.SelectedItem == null)
				return null;
			return chart.GetByName((string)this.labelsComboBox.SelectedItem) as ScaleLabels;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Selecting the value axis labels shows their settings in the panel.
			this.labelsComboBox.SelectedIndex = 1;
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			this.chartViewer1.Reload();
		}

		private void labelsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels == null)
				return;
			// The up-downs show the chosen labels' values; their ValueChanged handlers write the
			// same values back.
			this.distanceNumericUpDown.Value = Math.Max(this.distanceNumericUpDown.Minimum, Math.Min(this.distanceNumericUpDown.Maximum, (decimal)labels.Distance));
			// Each value is clamped into its up-down's Minimum..Maximum before it is assigned,
			// because NumericUpDown.Value throws outside that range. For example, a TextAngle of
			// 400 would show as 360, and that clamped value is what ValueChanged then writes back.
			this.angleNumericUpDown.Value = Math.Max(this.angleNumericUpDown.Minimum, Math.Min(this.angleNumericUpDown.Maximum, (decimal)labels.TextAngle));
			// The Step of 2 on ScaleLabels2 lies inside the 1 to 10 range and shows unchanged,
			// while a step above 10 would show as 10.
			this.stepNumericUpDown.Value = Math.Max(this.stepNumericUpDown.Minimum, Math.Min(this.stepNumericUpDown.Maximum, (decimal)labels.Step.Value));
		}

		private void distanceNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Writes go straight to the element found by name, so with ScaleLabels1 selected only
			// the AxisX labels move.
			ScaleLabels labels = GetLabels();
			if (labels != null)
				labels.Distance = (double)this.distanceNumericUpDown.Value;
		}

		private void angleNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels != null)
				labels.TextAngle = (double)this.angleNumericUpDown.Value;
		}

		private void stepNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels != null)
				labels.Step = (double)this.stepNumericUpDown.Value;
		}
	}
}
