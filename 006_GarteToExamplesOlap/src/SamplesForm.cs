/*
 * Builds a window with OLAP sample names listed on the left and a panel showing the chosen sample.
 * The list index selects both the type in samples and its cached instance. Main registers the
 * currency function before the form runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Expressions;

namespace GarteTo.Examples.Olap
{
	/// <summary>
	/// Lists the OLAP samples and shows the chosen one; each sample is created on its first choice.
	/// </summary>
	public class SamplesForm : Form
	{
		private static readonly Type[] samples = new Type[] {
			typeof(AdoSources.AdoSourcesControl),
			typeof(BusinessObjects.BusinessObjectsControl),
			typeof(BusinessObjects.BusinessObjectsControl1),
			typeof(ConditionStyle.ConditionStyleControl),
			typeof(CustomAggregation.CustomAggregationControl),
			typeof(CustomCellDrawing.CustomCellDrawingControl),
			typeof(Printing.PrintingControl),
			typeof(Styles.StylesControl)
		};
		/// <summary>
		/// There is one slot per sample, in the order of samples, and each stays null until that
		/// sample is first chosen.
		/// </summary>
		private Control[] sampleControls = new Control[samples.Length];
		private ListBox samplesListBox = new ListBox();
		private Panel hostPanel = new Panel();

		public SamplesForm()
		{
			Text = "Olap samples";
			ClientSize = new Size(900, 600);
			foreach (Type sample in samples)
				samplesListBox.Items.Add(sample.Name);
			samplesListBox.Dock = DockStyle.Left;
			samplesListBox.Width = 200;
			samplesListBox.SelectedIndexChanged += new EventHandler(samplesListBox_SelectedIndexChanged);
			hostPanel.Dock = DockStyle.Fill;
			Controls.Add(hostPanel);
			// Added last, the list box docks first, so the Fill panel takes only the space to its
			// right.
			Controls.Add(samplesListBox);
		}

		private void samplesListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i = samplesListBox.SelectedIndex;
			// -1 means nothing is selected.
			if (i < 0)
				return;
			if (sampleControls[i] == null)
			{
				sampleControls[i] = (Control)Activator.CreateInstance(samples[i]);
				sampleControls[i].Dock = DockStyle.Fill;
			}
			// Clear only detaches the control, so the cached sample keeps its state for the next
			// time it is chosen.
			hostPanel.Controls.Clear();
			hostPanel.Controls.Add(sampleControls[i]);
		}

		[STAThread]
		static void Main()
		{
			// The name is the one the function's own error text gives.
			BuiltInFunctions.RegisterFunction("ConvertCurrency", new CustomFunction.ConvertCurencyFunction());
			Application.EnableVisualStyles();
			Application.Run(new SamplesForm());
		}
	}
}
