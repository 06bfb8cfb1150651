/*
 * Each chart sample is driven through its own controls, and the tests check that every change
 * reaches both the chart model and the viewer's painted text. Sample builds the sample control,
 * shows it through Ui.Run and Ui.Show, and passes the check the sample and its "chartViewer1"
 * viewer. The checks then set the sample's track bars, combo boxes, check boxes and spinners. Get
 * reads the changed elements back by name from the chart, and Line finds the element's painted
 * line. WinForms raises a control's change event as soon as its value is set in code, and the
 * asserts rely on that: none of them pumps messages before reading the result.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.ChartsElementsUsing;
using GarteTo.Examples.Charts.ChartTypes;
using GarteTo.Instrumentation.Model;
using Xunit;
using ChartLegend = GarteTo.Charts.Legend;
using LegendSample = GarteTo.Examples.Charts.ChartsElementsUsing.Legend;

namespace Tests
{
	/// <summary>The chart samples' own controls change their chart: the model and the viewer's text.</summary>
	public class ChartControlsTests
	{
		/// <summary>
		/// The new() constraint lets any sample control be built here. The check is the callback
		/// handed to Ui.Show, so it runs on the sample that Ui.Show was given, inside the Ui.Run
		/// call.
		/// </summary>
		static void Sample<T>(Action<T, ChartViewer> check) where T : Control, new()
		{
			Ui.Run(() =>
			{
				T sample = new T();
				Ui.Show(sample, () => check(sample, Ui.Field<ChartViewer>(sample, "chartViewer1")));
			});
		}

		static T Get<T>(ChartViewer viewer, string name)
		{
			// The element is cast to T, so asking for an element under the wrong type throws
			// InvalidCastException instead of failing an assert.
			return (T)viewer.Chart.GetByName(name);
		}

		/// <summary>The painted line of the element of that name.</summary>
		internal static string Line(ChartViewer viewer, string name)
		{
			// Single throws unless exactly one line matches. The " (" suffix keeps "Series1" from
			// also matching a line that starts "Series10 (", and TrimStart lets indented lines
			// match.
			return viewer.Lines.Single(l => l.TrimStart().StartsWith(name + " ("));
		}

		static void Select(object sample, string comboBox, object item)
		{
			// IndexOf compares with Equals, so a boxed enum value finds the equal enum item. An
			// item that is not in the list gives -1, which only clears the selection, and the
			// later asserts are what fail.
			ComboBox box = Ui.Field<ComboBox>(sample, comboBox);
			box.SelectedIndex = box.Items.IndexOf(item);
		}

		[Fact]
		public void PieTrackBarsStartFromTheChartAndSetRadiiAndStartAngle()
		{
			Sample<Pie>((pie, viewer) =>
			{
				TrackBar radius = Ui.Field<TrackBar>(pie, "radiusTrackBar"), inner = Ui.Field<TrackBar>(pie, "internalTrackBar"), angle = Ui.Field<TrackBar>(pie, "angleTrackBar");
				// InternalRadius="0.03" in the chart reads back as 3 on the 0..100 slider.
				Assert.Equal(new[] { 100, 3, 0 }, new[] { radius.Value, inner.Value, angle.Value });
				// Setting TrackBar.Value in code raises ValueChanged but not Scroll, so the
				// sample's scroll handler is called directly after all three bars are set. The
				// asserts below show that one call, with the angle bar as sender, applies all
				// three values.
				radius.Value = 60;
				inner.Value = 25;
				angle.Value = 90;
				Ui.Call(pie, "TrackBar_Scroll", angle, EventArgs.Empty);
				PieSeriesView view = (PieSeriesView)Get<Series>(viewer, "Series1").View;
				// The slider values map as a percent radius and as a fraction: 60 becomes "60%",
				// and 25 becomes 0.25, just as the loaded 0.03 read back as 3.
				Assert.Equal("60%", view.Radius.ToString());
				Assert.Equal(0.25, view.InternalRadius);
				Assert.Contains("View=PieSeriesView InternalRadius=0.25 StartAngle=90 Radius=60%", Line(viewer, "Series1"));
			});
		}

		[Fact]
		public void PieViewTypesPlacesBothPies()
		{
			Sample<PieViewTypes>((sample, viewer) =>
			{
				// The combo box must list every PieSeriesPlacingType value in declaration order,
				// with nothing added.
				Assert.Equal(Enum.GetValues(typeof(PieSeriesPlacingType)).Cast<object>(), Ui.Field<ComboBox>(sample, "viewTypes").Items.Cast<object>());
				// Loading selects Nested, which the combo box puts on both pies.
				foreach (string name in new[] { "Series1", "Series2" })
				{
					Assert.Equal(PieSeriesPlacingType.Nested, ((PieSeriesView)Get<Series>(viewer, name).View).PlacingType);
					Assert.Contains("PlacingType=Nested", Line(viewer, name));
				}
			});
		}

		[Fact]
		public void StackedBarsViewTypeComboSetsBothSeries()
		{
			// The same check serves both bar samples. It asserts the view type loaded on Series2,
			// picks another type in the combo box, and expects both series to take it in the model
			// and in their painted lines.
			Action<Control, ChartViewer, ViewType, ViewType> check = (sample, viewer, loaded, chosen) =>
			{
				Assert.Equal(loaded, ((BarSeriesViewBase)Get<Series>(viewer, "Series2").View).ViewType);
				Select(sample, "viewTypes", chosen);
				foreach (string name in new[] { "Series1", "Series2" })
				{
					Assert.Equal(chosen, ((BarSeriesViewBase)Get<Series>(viewer, name).View).ViewType);
					Assert.Contains("ViewType=" + chosen, Line(viewer, name));
				}
			};
			Sample<StackedBar>((sample, viewer) => check(sample, viewer, ViewType.Bar3D, ViewType.Ellipse3D));
			// Loading picks Pyramid over the Cylinder of the chart stream.
			Sample<Stacked100Bar>((sample, viewer) => check(sample, viewer, ViewType.Pyramid, ViewType.Cylinder));
		}

		[Fact]
		public void StockAndCandleStickReductionComboSetsBothSeries()
		{
			Sample<Stock>((sample, viewer) =>
			{
				// The combo box is set on one series and read back on the other, which shows it
				// changes both series' views and not only the one it was loaded from.
				Assert.Equal(ReductionValue.ApproximationsHigh, ((StockSeriesView)Get<Series>(viewer, "Series1").View).ReductionValue);
				Select(sample, "reductionComboBox", ReductionValue.Close);
				Assert.Equal(ReductionValue.Close, ((StockSeriesView)Get<Series>(viewer, "Series2").View).ReductionValue);
				Assert.Contains("View=StockSeriesView ReductionValue=Close", Line(viewer, "Series1"));
			});
			Sample<CandleStick>((sample, viewer) =>
			{
				Assert.Equal(ReductionValue.Close, ((CandleStickSeriesView)Get<Series>(viewer, "Series2").View).ReductionValue);
				Select(sample, "reductionComboBox", ReductionValue.ApproximationsHigh);
				Assert.Equal(ReductionValue.ApproximationsHigh, ((CandleStickSeriesView)Get<Series>(viewer, "Series1").View).ReductionValue);
				Assert.Contains("ReductionValue=ApproximationsHigh", Line(viewer, "Series2"));
			});
		}

		[Fact]
		public void AllElementsUsingCheckBoxesShowAndHideElements()
		{
			Sample<AllElementsUsing>((sample, viewer) =>
			{
				TreeView tree = Ui.Field<TreeView>(sample, "treeView1");
				// The element check boxes sit two levels down in the tree. Their order fixes the
				// indexes used below: 2 is Series1 and 4 is the Legend.
				TreeNode[] nodes = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().ToArray();
				Assert.Equal(new[] { "AxisY", "AxisX", "Series1", "Title", "Legend" }, nodes.Select(n => n.Text));
				Assert.True(nodes.All(n => n.Checked));
				int shown = viewer.Lines.Length;
				nodes[2].Checked = false;
				nodes[4].Checked = false;
				Assert.False(Get<Element>(viewer, "Series1").Visible);
				Assert.Contains("Legend (Legend) hidden", Line(viewer, "Legend"));
				// A hidden series lists none of its four points, one a year.
				Assert.Contains("Series1 (Series) hidden", Line(viewer, "Series1"));
				// Only the series' four point lines (2003 to 2006) disappear. The hidden legend
				// keeps its single line, marked "hidden", so the count drops by exactly 4.
				Assert.Equal(shown - 4, viewer.Lines.Length);
				// Re-checking only Series1 restores the full count, which shows that the still
				// hidden legend never changed the number of lines.
				nodes[2].Checked = true;
				Assert.Equal(shown, viewer.Lines.Length);
			});
		}

		[Fact]
		public void AxisCheckBoxesReverseAndSwapAxesAndTrackBarsMoveTheCrossing()
		{
			Sample<AxisExample>((sample, viewer) =>
			{
				Axis x = Get<Axis>(viewer, "AxisX"), y = Get<Axis>(viewer, "AxisY");
				Ui.Field<CheckBox>(sample, "invertXCheckBox").Checked = true;
				Assert.True(x.Reverse);
				Assert.False(y.Reverse);
				// Before the swap the vertical slider sets AxisX's crossing, so 40 reads back as
				// "40%" on x.
				Ui.Field<TrackBar>(sample, "trackBarY").Value = 40;
				Assert.Equal("40%", x.CrossValue.ToString());
				Ui.Field<CheckBox>(sample, "reverseAxisCheckBox").Checked = true;
				Assert.Equal(AxisDirection.Y, x.Direction);
				Assert.Equal(AxisDirection.X, y.Direction);
				// Swapped, the vertical slider drives AxisY, the horizontal one AxisX.
				Ui.Field<TrackBar>(sample, "trackBarY").Value = 70;
				Ui.Field<TrackBar>(sample, "trackBarX").Value = 20;
				Assert.Equal("70%", y.CrossValue.ToString());
				// After the swap AxisX's line shows the 20% from the horizontal slider, and it
				// keeps Reverse=true from the first check box.
				Assert.Contains("AxisX (Axis) CrossValue=20% Reverse=true Direction=Y", Line(viewer, "AxisX"));
				Assert.Contains("Direction=X", Line(viewer, "AxisY"));
			});
		}

		[Fact]
		public void LegendControlsSetDockingValuesAndColumns()
		{
			Sample<LegendSample>((sample, viewer) =>
			{
				ChartLegend legend = Get<ChartLegend>(viewer, "Legend1");
				Assert.Equal(DockingType.Left, legend.DockingType);
				Select(sample, "dockingTypeComboBox", DockingType.Bottom);
				// The docking style combo box must list every DockingStyle value in declaration
				// order.
				Assert.Equal(Enum.GetValues(typeof(DockingStyle)).Cast<object>(), Ui.Field<ComboBox>(sample, "dockingStyleComboBox").Items.Cast<object>());
				Ui.Field<NumericUpDown>(sample, "columnsCountNumericUpDown").Value = 3;
				// Clearing "show values" switches the series' legend entries to their names. This
				// is asserted on Series2's model and on Series1's line, so both series follow it.
				Ui.Field<CheckBox>(sample, "showValuesCheckBox").Checked = false;
				Assert.Equal(DockingType.Bottom, legend.DockingType);
				Assert.Equal(DockingStyle.Outside, legend.DockingStyle);
				Assert.Equal(3, legend.ColumnsCount);
				Assert.Contains("DockingStyle=Outside BadgeIndent=0 DockingType=Bottom ColumnsCount=3", Line(viewer, "Legend1"));
				Assert.Equal(DisplayingInLegendType.Name, Get<Series>(viewer, "Series2").DisplayingInLegendType);
				Assert.Contains("DisplayingInLegendType=Name", Line(viewer, "Series1"));
			});
		}

		[Fact]
		public void ValueLabelsControlsSetPositionDistanceAngleAndFormula()
		{
			Sample<ValueLabelsExample>((sample, viewer) =>
			{
				ValueLabels labels = Get<ValueLabels>(viewer, "ValueLabels1");
				// Loading clears "Use formula": the labels get an empty formula.
				Assert.Equal("", labels.Formula);
				Select(sample, "positionComboBox", LabelsPosition.Center);
				Ui.Field<NumericUpDown>(sample, "distanceNumericUpDown").Value = 20;
				Ui.Field<NumericUpDown>(sample, "angleNumericUpDown").Value = 45;
				// Checking the box fills in the sample's default formula. The text typed
				// afterwards reaches the labels only when the OK button is clicked.
				Ui.Field<CheckBox>(sample, "formulaCheckBox").Checked = true;
				Assert.Equal("Argument & ' ; ' & Value", labels.Formula);
				Ui.Field<TextBox>(sample, "formulaTextBox").Text = "Value";
				Ui.Field<Button>(sample, "formulaOKbutton").PerformClick();
				Assert.Equal(LabelsPosition.Center, labels.Position);
				Assert.Equal(20.0, labels.Distance);
				Assert.Equal(45.0, labels.Angle);
				Assert.Contains("ValueLabels1 (ValueLabels) Angle=45 Distance=20 Formula=Value Position=Center", Line(viewer, "ValueLabels1"));
			});
		}

		[Fact]
		public void GridLinesAndTicksSpinnersSetTheirElements()
		{
			Sample<GridLinesExample>((sample, viewer) =>
			{
				Ui.Field<NumericUpDown>(sample, "stepNumericUpDown").Value = 10;
				Ui.Field<NumericUpDown>(sample, "subLinesCountNumericUpDown").Value = 2;
				GridLines lines = Get<GridLines>(viewer, "GridLines1");
				// Step is read through .Value, so the step must be set and not null by now, or the
				// read throws.
				Assert.Equal(10.0, lines.Step.Value);
				Assert.Equal(2, lines.SubLinesCount);
				Assert.Contains("GridLines1 (GridLines) Origin=0 Step=10 SubLinesCount=2", Line(viewer, "GridLines1"));
			});
			Sample<TicksExample>((sample, viewer) =>
			{
				Ticks ticks = Get<Ticks>(viewer, "Ticks1");
				// Loading sets the boxes to the chart's values.
				Assert.Equal(35.0, ticks.Length);
				Ui.Field<NumericUpDown>(sample, "subDivisionsNumericUpDown").Value = 2;
				Ui.Field<NumericUpDown>(sample, "stepNumericUpDown").Value = 10;
				Ui.Field<NumericUpDown>(sample, "tickLengthNumericUpDown").Value = 50;
				Ui.Field<NumericUpDown>(sample, "subTickNumericUpDown").Value = 15;
				// Convert.ToInt32 puts the spinner-driven values, which may not share one number
				// type, on a single int scale so they compare against one array.
				Assert.Equal(new[] { 2, 10, 50, 15 }, new[] { ticks.SubDivisions, ticks.Step.Value, ticks.Length, ticks.SubLength }.Select(Convert.ToInt32));
				Assert.Contains("Length=50 Dock=Inside Smooth=false Distance=-35 SubLength=15 SubTicksPosition=Far RecalculateAll=true SubDivisions=2 Step=10", Line(viewer, "Ticks1"));
			});
		}

		[Fact]
		public void TitleControlsSetDockingAlignmentAndAngle()
		{
			Sample<TitleExample>((sample, viewer) =>
			{
				Title title = Get<Title>(viewer, "Title1");
				// Loading docks the title at the bottom, centred.
				Assert.Equal(DockingType.Bottom, title.DockingType);
				Select(sample, "dockComboBox", DockingType.Right);
				Select(sample, "alignmentComboBox", StringAlignment.Far);
				Ui.Field<NumericUpDown>(sample, "angleNumericUpDown").Value = 90;
				Assert.Equal(StringAlignment.Far, title.Alignment);
				Assert.Contains("Text=Title DockingStyle=Outside TextAngle=90 DockingType=Right Alignment=Far", Line(viewer, "Title1"));
			});
		}
	}
}
