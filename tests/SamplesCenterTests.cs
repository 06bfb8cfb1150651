/*
 * Tests the instrument samples window and many of its sample controls one at a time. WithMainForm
 * builds the main form directly, shows it and hands it to a check before closing it. The other
 * tests show a single sample control and drive it through its private fields and protected
 * handlers. GridProperties flattens a property grid into its property rows, Below lists every
 * element under a model, and Decode turns a base64 image string into an image. Several tests
 * answer a designer dialog with Cancel or OK to check whether the sample's instrument is replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;
using SamplesCenter;
using Xunit;

namespace Tests
{
	public class SamplesCenterTests
	{
		static void WithMainForm(Action<MainForm> check)
		{
			Ui.Run(() =>
			{
				using (MainForm form = new MainForm())
				{
					form.Show();
					// Lets the form's load and selection handlers run before the check looks at
					// the form.
					Application.DoEvents();
					check(form);
					form.Close();
				}
			});
		}

		/// <summary>The property rows the grid lists (inside their categories).</summary>
		static List<GridItem> GridProperties(PropertyGrid grid)
		{
			// Starts from the selected row and climbs Parent up to the grid's root.
			GridItem root = grid.SelectedGridItem;
			while (root.Parent != null)
				root = root.Parent;
			// Category rows are replaced by their children and other rows are kept, one level deep
			// only: a root with Misc(A, B) and C gives A, B, C.
			return root.GridItems.Cast<GridItem>().SelectMany(i => i.GridItemType == GridItemType.Category ? i.GridItems.Cast<GridItem>() : new[] { i }).ToList();
		}

		[Fact]
		public void StartShowsTheTreeAndTheSliderSample()
		{
			Ui.Run(() => Ui.RunMain(() => Ui.Call(typeof(MainForm), "Main"), form =>
			{
				Assert.Equal(new[] { "Instruments", "Elements", "Functionality", "Integration" }, Ui.Field<TreeView>(form, "elementsTreeView").Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.StartsWith("This example demonstrates how to design Slider instruments", Ui.Field<Label>(form, "descriptionLabel").Text);
				Assert.IsType<SamplesCenter.Instruments.SliderControl>(Ui.Field<Panel>(form, "hostPanel").Controls[0]);
			}));
		}

		[Fact]
		public void EveryLeafOpensItsSampleAndAGroupChangesNothing()
		{
			WithMainForm(form =>
			{
				TreeView tree = Ui.Field<TreeView>(form, "elementsTreeView");
				Panel host = Ui.Field<Panel>(form, "hostPanel");
				Label description = Ui.Field<Label>(form, "descriptionLabel");
				// Leaves are the nodes without children; group nodes are checked after the loop.
				List<TreeNode> leaves = ChartSamplesTests.All(tree.Nodes).Where(n => n.Nodes.Count == 0).ToList();
				Assert.Equal(53, leaves.Count);
				foreach (TreeNode leaf in leaves)
				{
					tree.SelectedNode = leaf;
					Application.DoEvents();
					NodeTag tag = (NodeTag)leaf.Tag;
					// The control the leaf's tag supplies must be the only control hosted.
					Assert.Same(tag.GetControl(), host.Controls.Cast<Control>().Single());
					Assert.Equal(tag.Description, description.Text);
				}
				Control shown = host.Controls[0];
				// Selecting a group node keeps the last leaf's control and description.
				tree.SelectedNode = tree.Nodes[1];
				Assert.Same(shown, host.Controls.Cast<Control>().Single());
				Assert.Equal(((NodeTag)leaves.Last().Tag).Description, description.Text);
			});
		}

		[Fact]
		public void AnElementSampleGridHidesTheServicePropertiesAndEditsTheElement()
		{
			SamplesCenter.Elements.ArcControl control = null;
			Ui.Run(() => Ui.Show(control = new SamplesCenter.Elements.ArcControl(), () =>
			{
				PropertyGrid grid = Ui.Field<PropertyGrid>(control, "propertyGrid1");
				IndicatorWidget widget = Ui.Field<IndicatorWidget>(control, "indicatorWidget1");
				Element arc = (Element)grid.SelectedObject;
				Assert.Same(widget.Instrument.GetByName("Arc1"), arc);
				List<GridItem> properties = GridProperties(grid);
				// None of these properties may appear among the grid's rows for the element.
				Assert.Empty(properties.Select(i => i.Label).Intersect(new[] { "Name", "Visible", "Style", "BreakEventsBubbling", "RecalculateAll", "Active" }));
				// Setting the string "160" through the grid's descriptor must store "160" on the
				// element and show up in the widget's lines.
				properties.First(i => i.Label == "SweepAngle").PropertyDescriptor.SetValue(arc, "160");
				Assert.Equal("160", arc["SweepAngle"]);
				Assert.Contains(widget.Lines, l => l.Contains("Arc1") && l.Contains("SweepAngle=160"));
			}));
		}

		[Fact]
		public void RectangleFillFollowsTheSlidersThroughGetSolidFill()
		{
			SamplesCenter.Elements.RectangleControl control = null;
			Ui.Run(() => Ui.Show(control = new SamplesCenter.Elements.RectangleControl(), () =>
			{
				IndicatorWidget widget = Ui.Field<IndicatorWidget>(control, "indicatorWidget2");
				((Slider)widget.Instrument.GetByName("Slider1")).Value = 60;
				((Slider)widget.Instrument.GetByName("Slider2")).Value = 80;
				// With the sliders at 60 and 80, the fill read from the rectangle must be exactly
				// this color, and the widget's lines must show the same value.
				GarteTo.Framework.Drawing.SolidFill fill = (GarteTo.Framework.Drawing.SolidFill)((Element)widget.Instrument.GetByName("Rectangle1"))["Fill"];
				Assert.Equal(System.Drawing.Color.FromArgb(237, 178, 0, 76), fill.Color);
				Assert.Contains(widget.Lines, l => l.Contains("Rectangle1") && l.Contains("Fill=237, 178, 0, 76"));
			}));
		}

		[Fact]
		public void RunDesignerEditsACopyThatOnlyOkPutsInPlace()
		{
			SamplesCenter.Instruments.TankControl control = null;
			Ui.Run(() => Ui.Show(control = new SamplesCenter.Instruments.TankControl(), () =>
			{
				IndicatorWidget widget = Ui.Field<IndicatorWidget>(control, "widget1");
				LinkLabel link = Ui.Field<LinkLabel>(control, "linkLabel1");
				Instrument original = widget.Instrument;
				// The link is clicked by calling its protected OnLinkClicked with its first link,
				// which opens the designer.
				Action click = () => Ui.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
				Ui.Answer(click, f =>
				{
					// The designer gets a different instrument that serializes to the same text as
					// the original, so it edits a copy.
					Assert.NotSame(original, ((DesignerForm)f).Instrument);
					Assert.Equal(XSerializationManager.WriteString(original), XSerializationManager.WriteString(((DesignerForm)f).Instrument));
					f.DialogResult = DialogResult.Cancel;
				});
				// Cancel leaves the widget on its original instrument.
				Assert.Same(original, widget.Instrument);
				Instrument copy = null;
				Ui.Answer(click, f =>
				{
					copy = ((DesignerForm)f).Instrument;
					f.DialogResult = DialogResult.OK;
				});
				// OK puts the designer's copy itself into the widget.
				Assert.Same(copy, widget.Instrument);
			}));
		}

		[Fact]
		public void DigitsAndClockFollowTheTime()
		{
			SamplesCenter.Elements.DigitsControl digitsControl = null;
			Ui.Run(() => Ui.Show(digitsControl = new SamplesCenter.Elements.DigitsControl(), () =>
			{
				// Times are taken before and after the tick, so the test still passes when a
				// minute or second turns over during the call.
				DateTime before = DateTime.Now;
				Ui.Call(digitsControl, "timer1_Tick", null, EventArgs.Empty);
				DateTime after = DateTime.Now;
				Instrument instrument = Ui.Field<IndicatorWidget>(digitsControl, "indicatorWidget2").Instrument;
				// Digits1 shows the hour and a two-digit minute, as in 9:05, and Digits2 the
				// two-digit second.
				Assert.Contains(((Digits)instrument.GetByName("Digits1")).Text, new[] { before, after }.Select(t => t.Hour + ":" + t.Minute.ToString("00")));
				Assert.Contains(((Digits)instrument.GetByName("Digits2")).Text, new[] { before, after }.Select(t => t.Second.ToString("00")));
			}));
			SamplesCenter.Instruments.ClockControl clock = null;
			Ui.Run(() => Ui.Show(clock = new SamplesCenter.Instruments.ClockControl(), () =>
			{
				DateTime before = DateTime.Now;
				Ui.Call(clock, "timer1_Tick", null, EventArgs.Empty);
				DateTime after = DateTime.Now;
				Instrument hands = Ui.Field<Widget>(clock, "widget2").Instrument;
				Assert.Contains(((Slider)hands.GetByName("Slider2")).Value, new double[] { before.Minute, after.Minute });
				Assert.Contains(((Slider)hands.GetByName("Slider3")).Value, new double[] { before.Second, after.Second });
				// The hour hand is the hour modulo 12 plus the minute fraction, so at 14:30 it is
				// 2 + 30/60 = 2.5.
				Assert.Contains(((Slider)Ui.Field<Widget>(clock, "widget1").Instrument.GetByName("Hour-hand")).Value,
					new[] { before, after }.Select(t => t.Hour % 12 + t.Minute / 60.0));
			}));
		}

		[Fact]
		public void DataBindingMovesTheGaugeToTheChosenRow()
		{
			SamplesCenter.Functionality.DataBindingControl control = null;
			Ui.Run(() => Ui.Show(control = new SamplesCenter.Functionality.DataBindingControl(), () =>
			{
				IndicatorWidget widget = Ui.Field<IndicatorWidget>(control, "indicatorWidget1");
				// The widget starts at 1.0 and then follows the data grid's current row.
				Assert.Equal(1.0, widget.Value);
				// After moving the current row to index 4 and processing events, both the widget
				// and Slider1 must read 91.
				Ui.Field<DataGrid>(control, "dataGrid1").CurrentRowIndex = 4;
				Application.DoEvents();
				Assert.Equal(91.0, widget.Value);
				Assert.Equal(91.0, ((Slider)widget.Instrument.GetByName("Slider1")).Value);
			}));
		}

		[Fact]
		public void InteractiveShowsTheElementUnderTheMousePutsAClickedOneInTheGridAndRepaintsAnEdit()
		{
			SamplesCenter.Functionality.GetHitTestControl control = null;
			Ui.Run(() => Ui.Show(control = new SamplesCenter.Functionality.GetHitTestControl(), () =>
			{
				IndicatorWidget widget = Ui.Field<IndicatorWidget>(control, "widget11");
				// One point, x 10 and a y derived from the font height, is used for the hit test,
				// the mouse move and the mouse down, so all three concern the same element.
				int y = 4 + widget.Font.Height * 2 + 2;
				Element element = widget.GetElementAt(10, y);
				// The point must hit an element inside the instrument, not the instrument itself.
				Assert.NotSame(widget.Instrument, element);
				Ui.Call(widget, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, y, 0));
				Assert.Contains("Element name = '" + element.Name + "'", Ui.Field<Label>(control, "infoLabel").Text);
				Ui.Call(widget, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0));
				PropertyGrid grid = Ui.Field<PropertyGrid>(control, "propertyGrid1");
				Assert.Same(element, grid.SelectedObject);

				int paints = 0;
				widget.Paint += delegate { paints++; };
				// The first string-valued property other than Name and Visible is edited,
				// whichever element was hit.
				string key = element.Keys.First(k => k != "Name" && k != "Visible" && element[k] is string);
				GridProperties(grid).First(i => i.Label == key).PropertyDescriptor.SetValue(element, "7");
				Application.DoEvents();
				// Once events are processed, the edit must have caused at least one repaint.
				Assert.True(paints > 0);
				Assert.Contains(widget.Lines, l => l.Contains(element.Name) && l.Contains(key + "=7"));
			}));
		}

		[Fact]
		public void ReportChartAndWebFormsSamplesShowTheirContent()
		{
			Ui.Run(() =>
			{
				var report = new SamplesCenter.Integration.ReportSharpShooterSampleControl();
				Ui.Show(report, () =>
				{
					string[] lines = Ui.Field<GarteTo.Reporting.View.ReportViewer>(report, "reportViewer1").Lines;
					// The report lines after this header must be the table rows, each printed as
					// two spaces, the first column, " | " and the second column.
					int at = Array.IndexOf(lines, "SampleDataSet.SampleTable: 5 rows");
					var rows = Ui.Field<System.Data.DataTable>(report, "sampleDataTable").Rows.Cast<System.Data.DataRow>();
					Assert.Equal(rows.Select(r => "  " + r[0] + " | " + r[1]), lines.Skip(at + 1));
					// The sample's button opens the report designer, which is closed once it has
					// been seen.
					Ui.Answer(() => Ui.Field<Button>(report, "button1").PerformClick(), f =>
					{
						Assert.IsType<GarteTo.Reporting.Designer.DesignerForm>(f);
						f.Close();
					});
				});
				var chart = new SamplesCenter.Integration.ChartModelKitSampleControl();
				Ui.Show(chart, () =>
					Assert.Contains(Ui.Field<GarteTo.Charts.Windows.Forms.ChartViewer>(chart, "chartViewer1").Lines, l => l.Contains("Series1")));
				var web = new SamplesCenter.Integration.WebFormsSampleControl();
				// The browser sample must point at its fixed demo page.
				Ui.Show(web, () =>
					Assert.Equal("http://localhost/GarteToIMKWebDemo/MainPage.aspx", Ui.Field<AxSHDocVw.AxWebBrowser>(web, "axWebBrowser1").LocationURL));
			});
		}

		[Fact]
		public void TheDesignerButtonOpensTheInstrumentDesignerWithTheChartTypes()
		{
			WithMainForm(form => Ui.Answer(() => Ui.Field<Button>(form, "button1").PerformClick(), f =>
			{
				// The designer's toolbar must offer the chart Series type among its elements.
				Assert.Contains(typeof(GarteTo.Charts.Series), ((DesignerForm)f).ToolBarElements);
				f.Close();
			}));
		}

		[Fact]
		public void ClockAfterTheDesignersOkMovesTheHandsOfTheNewInstrument()
		{
			SamplesCenter.Instruments.ClockControl clock = null;
			Ui.Run(() => Ui.Show(clock = new SamplesCenter.Instruments.ClockControl(), () =>
			{
				LinkLabel link = Ui.Field<LinkLabel>(clock, "linkLabel2");
				Instrument edited = null;
				Ui.Answer(() => Ui.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])), f =>
				{
					edited = ((DesignerForm)f).Instrument;
					f.DialogResult = DialogResult.OK;
				});
				Assert.Same(edited, Ui.Field<Widget>(clock, "widget2").Instrument);
				Slider minute = (Slider)edited.GetByName("Slider2"), second = (Slider)edited.GetByName("Slider3");
				// -1 is neither a minute nor a second, so the asserts pass only if the tick moves
				// these sliders of the edited instrument.
				minute.Value = second.Value = -1;
				DateTime before = DateTime.Now;
				Ui.Call(clock, "timer1_Tick", null, EventArgs.Empty);
				DateTime after = DateTime.Now;
				Assert.Contains(minute.Value, new double[] { before.Minute, after.Minute });
				Assert.Contains(second.Value, new double[] { before.Second, after.Second });
			}));
		}

		[Fact]
		public void WindowsFormsTrackBarBoxAndWidgetFollowOneAnother()
		{
			SamplesCenter.Integration.WindowsFormsSampleControl control = null;
			Ui.Run(() => Ui.Show(control = new SamplesCenter.Integration.WindowsFormsSampleControl(), () =>
			{
				TrackBar track = Ui.Field<TrackBar>(control, "trackBar1");
				NumericUpDown box = Ui.Field<NumericUpDown>(control, "numericUpDown1");
				IndicatorWidget widget = Ui.Field<IndicatorWidget>(control, "indicatorWidget1");
				Action<double> all = value =>
				{
					// All four values must agree. The track bar holds integers, so 42.5 shows
					// there as Math.Round(42.5) = 42, because Math.Round rounds halves to even.
					Assert.Equal(new[] { value, value, value, Math.Round(value) }, new[] { widget.Value, ((Slider)widget.Instrument.GetByName("Slider1")).Value, (double)box.Value, track.Value });
					Assert.Equal(string.Format("Value: {0:F1}", value), Ui.Field<Label>(control, "valueLabel").Text);
				};
				track.Value = 70;
				// Setting Value from code does not raise Scroll, so OnScroll is called to act as a
				// user move.
				Ui.Call(track, "OnScroll", EventArgs.Empty);
				all(70);
				// Each change starts from a different control: first the track bar, then the
				// up-down, then the widget.
				box.Value = 42.5m;
				all(42.5);
				widget.Value = 12;
				all(12);
			}));
		}

		[Fact]
		public void PictureElementsHoldImagesAndPictureSetsTheOneTheirIndexPicks()
		{
			Ui.Run(() =>
			{
				// Every Widget field of three sample controls is checked, and each sample is
				// disposed when it is done.
				foreach (Control sample in new Control[] { new SamplesCenter.Elements.PictureControl(), new SamplesCenter.Elements.PictureSetControl(), new SamplesCenter.Instruments.DialControl() })
					using (sample)
						foreach (Widget widget in sample.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Select(f => f.GetValue(sample)).OfType<Widget>())
							foreach (Element element in Below(widget.Instrument))
							{
								if (element.TypeName == "Picture")
									Assert.NotNull(Decode(element["Image"]));
								if (element.TypeName == "PictureSet")
								{
									System.Collections.IList images = (System.Collections.IList)element["Images"];
									// A picture set needs at least three images and an ImageIndex
									// that falls inside the list.
									Assert.True(images.Count >= 3 && images.Count > Convert.ToInt32(element["ImageIndex"]), element.Name);
									Assert.All(images.Cast<object>(), i => Assert.NotNull(Decode(i)));
								}
							}
			});
		}

		static IEnumerable<Element> Below(ModelObject model)
		{
			// Recursively flattens the elements below a model in pre-order, each element directly
			// followed by everything below it.
			return Widget.ElementsBelow(model).SelectMany(e => new[] { e }.Concat(Below(e)));
		}

		static System.Drawing.Image Decode(object base64)
		{
			// The base64 text becomes bytes and then an image; a bad string makes FromBase64String
			// or FromStream throw, which fails the test.
			return System.Drawing.Image.FromStream(new System.IO.MemoryStream(Convert.FromBase64String((string)base64)));
		}
	}
}
