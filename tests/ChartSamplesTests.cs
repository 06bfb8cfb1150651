using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Instrumentation.Windows.Forms.Design;
using Xunit;

namespace Tests
{
	public class ChartSamplesTests
	{
		// These samples construct an OleDbConnection (Jet), whose constructor and finalizer throw under Mono.
		static readonly string[] Jet = { "NestedDataSource", "ChartInRSS", "ChartsTypesInRSS", "DataCubeViewControl" };

		internal static void Start(Action<Form> check)
		{
			Ui.Run(() => Ui.RunMain(() => Ui.Call(typeof(SampleCenter), "Main"), check));
		}

		internal static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in All(node.Nodes))
					yield return child;
			}
		}

		internal static T Find<T>(Control control) where T : Control
		{
			if (control is T)
				return (T)control;
			foreach (Control child in control.Controls)
			{
				T found = Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void StartShowsTheTreeAndGettingStarted()
		{
			Start(form =>
			{
				TreeView tree = Ui.Field<TreeView>(form, "treeView1");
				Panel host = Ui.Field<Panel>(form, "hostPanel");
				Assert.Equal(new[] { "Getting Started", "Chart types", "Chart Elements using", "Data sources", "Features", "Using DashboardViewer control", "Using in Report Shart-Shooter", "Using with OLAP" },
					tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Same(tree.Nodes[0], tree.SelectedNode);
				Control sample = host.Controls.Cast<Control>().Single();
				Assert.Equal("GettingStartedControl", sample.GetType().Name);
				Assert.Equal(((SampleTag)tree.Nodes[0].Tag).Description, Ui.Field<Label>(form, "descriptionLabel").Text);
				Assert.True(Ui.Field<Button>(form, "runDesignerButton").Enabled);
				// The sample's OnLoad filled its chart: its eleven sales rows summed into four years.
				Assert.Equal(4, Find<ChartViewer>(sample).Lines.Count(l => l.TrimStart().StartsWith("(")));
			});
		}

		[Fact]
		public void EveryNodeOpensItsSampleAndRunDesignerOpensTheChartDesigner()
		{
			Start(form =>
			{
				TreeView tree = Ui.Field<TreeView>(form, "treeView1");
				Panel host = Ui.Field<Panel>(form, "hostPanel");
				Label description = Ui.Field<Label>(form, "descriptionLabel");
				Button runDesigner = Ui.Field<Button>(form, "runDesignerButton");
				int samples = 0;
				foreach (TreeNode node in All(tree.Nodes).ToList())
				{
					SampleTag tag = (SampleTag)node.Tag;
					if (tag.ControlType != null && Jet.Contains(tag.ControlType.Name))
						continue;
					Control before = host.Controls.Count == 0 ? null : host.Controls[0];
					tree.SelectedNode = node;
					Application.DoEvents();
					Assert.Equal(tag.Description, description.Text);
					if (tag.ControlType == null)
					{
						// A group node leaves the last sample in place.
						Assert.Same(before, host.Controls[0]);
						Assert.False(runDesigner.Enabled, node.Text);
						continue;
					}
					samples++;
					Control sample = host.Controls.Cast<Control>().Single();
					Assert.IsType(tag.ControlType, sample);
					Assert.Same(tag.Control, sample);
					Assert.True(sample.Visible, node.Text);
					Assert.Equal(sample is BaseUserControl, runDesigner.Enabled);
				}
				Assert.Equal(55, samples);

				tree.SelectedNode = All(tree.Nodes).First(n => n.Text == "Bar");
				ChartViewer viewer = Find<ChartViewer>(host);
				var chart = viewer.Chart;
				Ui.Answer(() => runDesigner.PerformClick(), dialog =>
				{
					DesignerForm designer = Assert.IsType<DesignerForm>(dialog);
					Assert.NotNull(designer.Instrument.GetByName("Series1"));
					designer.DialogResult = DialogResult.Cancel;
				});
				// Cancel keeps the chart the viewer had.
				Assert.Same(chart, viewer.Chart);
			});
		}
	}
}
