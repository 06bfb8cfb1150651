/*
 * Drives the chart samples window from start to finish. Each test runs the window's Main, selects
 * tree nodes and inspects the sample control that ends up in the host panel. Start hands the form
 * to a check. All walks the tree depth first, Open selects the node of one sample type and returns
 * the hosted control, and Find digs a control of a given type out of that control. A selection is
 * followed by Application.DoEvents so that the selection handlers have run before anything is
 * asserted. Other test classes reuse All and Find.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Examples.Charts.ChartsElementsUsing;
using GarteTo.Examples.Charts.Dashboard;
using GarteTo.Examples.Charts.DataSources;
using GarteTo.Examples.Charts.Features;
using GarteTo.Examples.Charts.UsingInRSS;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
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

		/// <summary>
		/// Yields nodes in pre-order, each node before its children and the children before the
		/// next sibling, so a tree A(B, C), D gives A, B, C, D.
		/// </summary>
		internal static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in All(node.Nodes))
					yield return child;
			}
		}

		/// <summary>Chooses the node of that sample type and returns the sample it shows.</summary>
		static Control Open(Form form, Type type)
		{
			TreeView tree = Ui.Field<TreeView>(form, "treeView1");
			// First throws if no node has that ControlType, and the cast assumes that every node,
			// group nodes included, carries a SampleTag.
			tree.SelectedNode = All(tree.Nodes).First(n => ((SampleTag)n.Tag).ControlType == type);
			// Lets the selection handlers swap the hosted sample before the panel is read; Single
			// then fails if the panel holds no control or more than one.
			Application.DoEvents();
			return Ui.Field<Panel>(form, "hostPanel").Controls.Cast<Control>().Single();
		}

		/// <summary>
		/// Depth-first search that returns the control itself when it is a T, otherwise the first T
		/// among its descendants in Controls order, or null when there is none.
		/// </summary>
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
				string report = Ui.LiteralIn(typeof(SampleCenter).GetMethod("Form1_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), "Using in Report");
				Assert.Equal(new[] { "Getting Started", "Chart types", "Chart Elements using", "Data sources", "Features", "Using DashboardViewer control", report, "Using with OLAP" },
					tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
				// At start the first node, Getting Started, is already selected and its sample is
				// already hosted.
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
				// ToList fixes the list of nodes before the loop starts selecting them.
				foreach (TreeNode node in All(tree.Nodes).ToList())
				{
					SampleTag tag = (SampleTag)node.Tag;
					if (tag.ControlType != null && Jet.Contains(tag.ControlType.Name))
						continue;
					// Kept so that a group node can be shown to leave this control in the host.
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
					// The hosted control must be the node's own instance, not just any control of
					// its type.
					Assert.IsType(tag.ControlType, sample);
					Assert.Same(tag.Control, sample);
					Assert.True(sample.Visible, node.Text);
					// The designer button is enabled exactly when the sample derives from
					// BaseUserControl.
					Assert.Equal(sample is BaseUserControl, runDesigner.Enabled);
				}
				// Counts only the sample nodes that were opened; group nodes and the Jet samples
				// are left out.
				Assert.Equal(55, samples);

				// Picks the Bar node and keeps its chart object, so the Cancel path can be checked
				// to leave that chart in place.
				tree.SelectedNode = All(tree.Nodes).First(n => n.Text == "Bar");
				ChartViewer viewer = Find<ChartViewer>(host);
				var chart = viewer.Chart;
				Ui.Answer(() => runDesigner.PerformClick(), dialog =>
				{
					DesignerForm designer = Assert.IsType<DesignerForm>(dialog);
					// The designer is handed the chart, which holds an element named Series1.
					Assert.NotNull(designer.Instrument.GetByName("Series1"));
					designer.DialogResult = DialogResult.Cancel;
				});
				// Cancel keeps the chart the viewer had.
				Assert.Same(chart, viewer.Chart);
			});
		}

		[Fact]
		public void TransparentSeriesShowsThePointsOfItsData()
		{
			Start(form =>
			{
				Control sample = Open(form, typeof(TransparentSeries));
				// The sample's own GetData points, each formatted "(X, Y)" in the invariant
				// culture, must equal Series1's points in the same order; X=1, Y=2.5 gives "(1,
				// 2.5)".
				IEnumerable data = (IEnumerable)Ui.Call(sample, "GetData");
				Assert.Equal(data.Cast<Point>().Select(p => string.Format(CultureInfo.InvariantCulture, "({0}, {1})", p.X, p.Y)),
					ChartDataTests.Points(Find<ChartViewer>(sample), "Series1"));
			});
		}

		[Fact]
		public void AggregateSumsEachWorkOverItsWorkersInOneSeries()
		{
			Start(form =>
			{
				Control sample = Open(form, typeof(AggregateDataSource));
				ChartViewer viewer = Find<ChartViewer>(sample);
				DataTable table = (DataTable)Ui.Field<DataGrid>(sample, "dataGrid1").DataSource;
				// The series is split by the rows' Splitter: one series of that name, none without a name.
				Assert.Equal(new[] { "(Design, 11)", "(Coding, 19)", "(Testing, 13)" }, ChartDataTests.Points(viewer, (string)table.Rows[0]["Splitter"]));
				Assert.DoesNotContain(viewer.Lines, l => l.Trim().StartsWith("(Series)"));
			});
		}

		[Fact]
		public void DashboardIndicatorsShowTheLastMonthAndTheYearsTotal()
		{
			Start(form =>
			{
				ChartViewer viewer = Find<ChartViewer>(Open(form, typeof(DashboardUsing)));
				// Series1's values are parsed with the invariant culture, so a value printed as
				// 12.5 reads back as 12.5 whatever the machine culture is.
				List<double> months = ChartDataTests.Values(viewer, "Series1").Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToList();
				Assert.Equal(12, months.Count);
				// The slider must show the last month and the digits the sum of all twelve months,
				// written with the invariant culture.
				Assert.Equal(months.Last(), ((Slider)viewer.Chart.GetByName("Slider1")).Value);
				Assert.Equal(months.Sum().ToString(CultureInfo.InvariantCulture), ((Digits)viewer.Chart.GetByName("Digits1")).Text);
			});
		}

		[Fact]
		public void ChartAndOlapReportShowsTheCubesSumPerCategory()
		{
			Start(form =>
			{
				Control sample = Open(form, typeof(ChartAndOlapInRSS));
				string[] lines = Ui.Field<GarteTo.Reporting.View.ReportViewer>(sample, "reportViewer").Lines;
				// Reads the report lines after the first one that starts with "Cube: ", stopping
				// at the first line without a two-space indent. Each line is split at '|' into a
				// trimmed category and a number, so "  Seafood|131.5" gives Seafood → 131.5. A
				// repeated category would make ToDictionary throw.
				Dictionary<string, double> shown = lines.SkipWhile(l => !l.StartsWith("Cube: ")).Skip(1).TakeWhile(l => l.StartsWith("  "))
					.Select(l => l.Split('|')).ToDictionary(c => c[0].Trim(), c => double.Parse(c[1], CultureInfo.InvariantCulture));
				// GroupBy keeps the order in which categories first appear in the sales rows, so
				// comparing the keys also checks the report's order.
				var sums = Ui.Field<DataTable>(sample, "sales").Rows.Cast<DataRow>().GroupBy(r => (string)r["CategoryName"]);
				Assert.Equal(sums.Select(g => g.Key), shown.Keys);
				// Each sum is compared to 9 decimal places, which allows for rounding in the
				// report's text.
				foreach (var category in sums)
					Assert.Equal(category.Sum(r => (double)r["Sales"]), shown[category.Key], 9);
			});
		}

		[Fact]
		public void ScaleLabelsControlsSetDistanceAngleAndStepOfTheChosenLabels()
		{
			Start(form =>
			{
				Control sample = Open(form, typeof(ScaleLabelsExample));
				ChartViewer viewer = Find<ChartViewer>(sample);
				ComboBox labels = Ui.Field<ComboBox>(sample, "labelsComboBox");
				// The line of the labels selected at start is kept before switching to the first
				// item; it later shows that only the chosen labels change.
				string other = ChartControlsTests.Line(viewer, (string)labels.SelectedItem);
				labels.SelectedIndex = 0;
				// The up-downs start from the chosen labels.
				Assert.Equal(22.5m, Ui.Field<NumericUpDown>(sample, "distanceNumericUpDown").Value);
				Ui.Field<NumericUpDown>(sample, "distanceNumericUpDown").Value = 40;
				Ui.Field<NumericUpDown>(sample, "angleNumericUpDown").Value = 45;
				Ui.Field<NumericUpDown>(sample, "stepNumericUpDown").Value = 3;
				ScaleLabels chosen = (ScaleLabels)viewer.Chart.GetByName((string)labels.SelectedItem);
				// All three up-down values must reach the chosen ScaleLabels element itself.
				Assert.Equal(new[] { 40, 45, 3.0 }, new[] { chosen.Distance, chosen.TextAngle, chosen.Step.Value });
				Assert.Contains(viewer.Lines, l => l.Trim() == chosen.Name + " (ScaleLabels) Dock=Outside Distance=40 TextAngle=45 Step=3");
				Assert.Contains(other, viewer.Lines);
			});
		}
	}
}
