/*
 * Chart samples are opened and their data is checked as it appears in the viewer's painted text,
 * where each series line "name (Series) ..." is followed by one "(argument, value)" line per
 * point. Points and Values cut those lines out for a named series. One test walks the samples
 * browser through ChartSamplesTests.Start; the others show a single sample with Ui.Run and Ui.Show
 * and answer its modal dialogs through Ui.Answer, in the order they open. Wait pumps messages for
 * the timer-driven samples. Tests that write temporary files or registry values remove them in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Examples.Charts.Features;
using GarteTo.Framework.Expressions.Design;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Serialization;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	public class ChartDataTests
	{
		// One point per year of getYear(Date), with that year's summed sales.
		static readonly string[] SalesByYear = { "(2003, 125)", "(2004, 190)", "(2005, 700)", "(2006, 740)" };

		/// <summary>The point lines ("(argument, value)") painted under the series of that name.</summary>
		internal static List<string> Points(ChartViewer viewer, string series)
		{
			// Lines are trimmed, so nesting indentation does not matter to the match or to the "("
			// test below.
			List<string> lines = viewer.Lines.Select(l => l.Trim()).ToList();
			// The " (" suffix keeps "Series1" from matching a line that starts "Series10 (". The
			// assert reports the series name when no line matches.
			int i = lines.FindIndex(l => l.StartsWith(series + " ("));
			Assert.True(i >= 0, series);
			// Taking lines only while they start with "(" stops at the next element's line. For
			// example, "Series1 (Series)", "(2003, 125)", "(2004, 190)", "Title (Title) ..." gives
			// the two point lines.
			return lines.Skip(i + 1).TakeWhile(l => l.StartsWith("(")).ToList();
		}

		internal static List<string> Values(ChartViewer viewer, string series)
		{
			// The text after the first ", " loses its closing bracket, so "(2003, 125)" gives
			// "125".
			return Points(viewer, series).Select(p => p.Substring(p.IndexOf(", ") + 2).TrimEnd(')')).ToList();
		}

		static void Wait(Func<bool> done)
		{
			// This tries at most 100 rounds of message pumping and a 50 ms sleep, about five
			// seconds, and then returns without failing. The caller's next assert is what reports
			// a timeout.
			for (int i = 0; i < 100 && !done(); i++)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}

		[Fact]
		public void DataSamplesShowTheirDataInTheChart()
		{
			ChartSamplesTests.Start(form =>
			{
				TreeView tree = Ui.Field<TreeView>(form, "treeView1");
				// The sample node is found anywhere in the tree by its text and selected. Pending
				// messages are pumped before the control is read from the node's SampleTag.
				Func<string, Control> open = text =>
				{
					TreeNode node = ChartSamplesTests.All(tree.Nodes).First(n => n.Text == text);
					tree.SelectedNode = node;
					Application.DoEvents();
					return ((SampleTag)node.Tag).Control;
				};
				Func<Control, ChartViewer> viewer = ChartSamplesTests.Find<ChartViewer>;
				// These three samples read the same sales from different kinds of source, so all
				// must paint the same four yearly points.
				foreach (string text in new[] { "Getting Started", "ADO data source", "Custom business object" })
					Assert.Equal(SalesByYear, Points(viewer(open(text)), "Series1"));

				ChartViewer multi = viewer(open("Multi DataSource"));
				// The multi-source sample gives Series1 54 points. Its two series read different
				// sources, with (0, 0) in Series1 and (0, 1) in Series2.
				Assert.Equal(54, Points(multi, "Series1").Count);
				Assert.Contains("(0, 0)", Points(multi, "Series1"));
				Assert.Contains("(0, 1)", Points(multi, "Series2"));

				Control linear = open("Linear Binding");
				Assert.Equal(new[] { "4", "7", "2", "6" }, Values(viewer(linear), "Series1"));
				DataGrid grid = Ui.Field<DataGrid>(linear, "dataGrid1");
				// Edit the second row's cell, then leave the row, which ends its edit.
				grid.CurrentCell = new DataGridCell(1, 0);
				grid[1, 0] = 9.0;
				grid.CurrentCell = new DataGridCell(2, 0);
				Assert.Equal(new[] { "4", "9", "2", "6" }, Values(viewer(linear), "Series1"));

				// One series per Splitter value.
				ChartViewer grouping = viewer(open("Grouping"));
				Assert.Equal(new[] { "(A, 4)", "(B, 7)" }, Points(grouping, "A"));
				Assert.Equal(new[] { "(C, 2)", "(D, 6)", "(E, 3)" }, Points(grouping, "B"));
				Assert.Equal(new[] { "(F, 7)" }, Points(grouping, "C"));

				// Sorting starts with the largest values first; the combo boxes change the order of values and series.
				Control sorting = open("Sorting");
				ChartViewer sorted = viewer(sorting);
				Assert.Equal(new[] { "(D, 6)", "(E, 3)", "(C, 2)" }, Points(sorted, "B"));
				Ui.Field<ComboBox>(sorting, "valuesComboBox").SelectedItem = SortingType.Ascending;
				Ui.Field<ComboBox>(sorting, "seriesSortComboBox").SelectedItem = SortingType.Descending;
				Assert.Equal(new[] { "(C, 2)", "(E, 3)", "(D, 6)" }, Points(sorted, "B"));
				// This keeps the series lines with one-letter names and checks that they are
				// painted in the order C, B, A after the descending series sort.
				Assert.Equal(new[] { "C", "B", "A" }, sorted.Lines.Select(l => l.Trim().Split(' ')).Where(w => w[1] == "(Series)" && w[0].Length == 1).Select(w => w[0]));

				// One series per process name, valued at the process's whole processor time in ms;
				// a process started later shows once the timer has fired.
				Process self = Process.GetCurrentProcess();
				// Processor time is read before the sample opens and only grows, so the chart's
				// value for this process must be at least this much.
				double used = self.TotalProcessorTime.TotalMilliseconds;
				ChartViewer processes = viewer(open("Other data source"));
				Assert.Contains(Values(processes, self.ProcessName), v => double.Parse(v, CultureInfo.InvariantCulture) >= used);
				using (Process sleep = Process.Start("sleep", "20"))
				{
					// If the timer never lists the "sleep" process, Wait gives up after about five
					// seconds, and the Points call below then fails its assert with "sleep" as the
					// message.
					Wait(() => processes.Lines.Any(l => l.Trim().StartsWith("sleep (Series)")));
					sleep.Kill();
				}
				Assert.NotEmpty(Points(processes, "sleep"));
			});
		}

		[Fact]
		public void ExpressionEditorPlotsTheExpressionAndShowsAnErrorForAMistypedOne()
		{
			Ui.Run(() =>
			{
				Expression sample = new Expression();
				Ui.Show(sample, () =>
				{
					ChartViewer viewer = Ui.Field<ChartViewer>(sample, "chartViewer1");
					Func<string, Action<Form>[], string[]> edit = (text, more) =>
					{
						// Dialogs are answered in the order they open. The first must be the
						// expression editor, which gets the text and an OK result; the answers in
						// "more" handle any dialogs that follow it.
						Ui.Answer(() => Ui.Field<Button>(sample, "button1").PerformClick(), new Action<Form>[] { dialog =>
						{
							ExpressionEditorForm editor = Assert.IsType<ExpressionEditorForm>(dialog);
							editor.Expression = text;
							editor.DialogResult = DialogResult.OK;
						} }.Concat(more).ToArray());
						return Values(viewer, "Series1").ToArray();
					};
					// The sample's sequence: 36 angles from -180 to 170 degrees, in radians.
					Func<Func<double, double>, string[]> expected = f => Enumerable.Range(0, 36)
						.Select(i => XmlValue.Format(f((i * 10 - 180) / 180d * Math.PI))).ToArray();
					Assert.Equal(expected(x => Math.Cos(x) * 2), edit("cos(X) * 2", new Action<Form>[0]));
					Assert.Equal("cos(X) * 2", ((Title)viewer.Chart.GetByName("Title1")).Text);
					string caption = null;
					// "sin(" is left unclosed, and the extra answer records the caption of the
					// message box that follows and closes it. The tan edit afterwards shows the
					// sample still plots after the error.
					edit("sin(", new Action<Form>[] { box => { caption = box.Text; box.Close(); } });
					Assert.Equal("Expression error", caption);
					Assert.Equal(expected(x => Math.Tan(x) + 2), edit("tan(X) + 2", new Action<Form>[0]));
				});
			});
		}

		/// <summary>Types the path into a file dialog's name box and presses its Open/Save button.</summary>
		static void AnswerFile(Form dialog, string path)
		{
			// The dialog's controls are walked depth first, and every editable combo box gets the
			// path. Combo boxes set to DropDownList, which only list choices, are left as they
			// are.
			Stack<Control> controls = new Stack<Control>(new[] { dialog });
			while (controls.Count > 0)
			{
				Control control = controls.Pop();
				if (control is ComboBox && ((ComboBox)control).DropDownStyle != ComboBoxStyle.DropDownList)
					control.Text = path;
				foreach (Control child in control.Controls)
					controls.Push(child);
			}
			((Button)dialog.AcceptButton).PerformClick();
		}

		[Fact]
		public void InteractiveHoverNamesTheElementAndClickEditsIt()
		{
			Ui.Run(() =>
			{
				Interactive sample = new Interactive();
				Ui.Show(sample, () =>
				{
					ChartViewer viewer = Ui.Field<ChartViewer>(sample, "chartViewer1");
					// The mouse is placed on the Title's row: five pixels down plus one font
					// height per line above it. With the Title at index 2 and a 13-pixel font, y
					// is 31.
					int y = 5 + viewer.Font.Height * Array.FindIndex(viewer.Lines, l => l.Trim().StartsWith("Title ("));
					// OnMouseMove and OnMouseDown are called directly, since no real mouse input
					// is sent.
					Ui.Call(viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, y, 0));
					Assert.Contains("Element type = 'Title' \n Element name = 'Title'", Ui.Field<Label>(sample, "infoLabel").Text);
					Ui.Call(viewer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, y, 0));
					PropertyGrid grid = Ui.Field<PropertyGrid>(sample, "propertyGrid");
					Assert.Same(viewer.Chart.GetByName("Title"), grid.SelectedObject);
					Assert.Equal("'Title' properties", Ui.Field<GroupBox>(sample, "groupBox1").Text);
					// The Text property is set through its property descriptor, as the property
					// grid does, and the viewer must then paint the new text.
					System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject)["Text"].SetValue(grid.SelectedObject, "Edited");
					Assert.Contains(viewer.Lines, l => l.Trim().StartsWith("Title (Title) Text=Edited"));
				});
			});
		}

		[Fact]
		public void SerializationSaveThenOpenGivesTheSameChart()
		{
			// A new file name under the temp folder for each run keeps runs from clashing.
			// File.Delete in finally does not throw if the file was never written.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			try
			{
				Ui.Run(() =>
				{
					Serialization sample = new Serialization();
					Ui.Show(sample, () =>
					{
						ChartViewer viewer = Ui.Field<ChartViewer>(sample, "chartViewer1");
						string[] saved = viewer.Lines;
						Ui.Answer(() => Ui.Field<Button>(sample, "serializationButton").PerformClick(), dialog => AnswerFile(dialog, path));
						Assert.True(File.Exists(path));
						((Series)viewer.Chart.GetByName("Series1")).Visible = false;
						Chart before = viewer.Chart;
						Ui.Answer(() => Ui.Field<Button>(sample, "deserializationButton").PerformClick(), dialog => AnswerFile(dialog, path));
						// Loading must put a new Chart object into the viewer, not change the old
						// one.
						Assert.NotSame(before, viewer.Chart);
						Assert.Equal(saved, viewer.Lines);
					});
				});
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void ExportWritesTheImageFile()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			try
			{
				Ui.Run(() =>
				{
					PrintAndExport sample = new PrintAndExport();
					Ui.Show(sample, () =>
					{
						Ui.Answer(() => Ui.Field<Button>(sample, "exportButton").PerformClick(), dialog => AnswerFile(dialog, path));
						// The image is disposed before finally deletes the file, since
						// Image.FromFile keeps the file open while the image lives.
						using (System.Drawing.Image image = System.Drawing.Image.FromFile(path))
						{
							Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
							Assert.Equal(Ui.Field<ChartViewer>(sample, "chartViewer1").Size, image.Size);
						}
					});
				});
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void OscilloscopeTimerMovesTheCurves()
		{
			Ui.Run(() =>
			{
				Oscilloscope sample = new Oscilloscope();
				Ui.Show(sample, () =>
				{
					ChartViewer viewer = Ui.Field<ChartViewer>(sample, "chartViewer1");
					// The sample reads its data sources at the first tick.
					Wait(() => Points(viewer, "Series1").Count == 200);
					List<string> first = Points(viewer, "Series1");
					Wait(() => !Points(viewer, "Series1").SequenceEqual(first));
					// The points move left by the ticks that passed: the old ones go on where the new ones begin.
					List<string> now = Points(viewer, "Series1");
					// A shift n between 1 and 100 must exist for which the old points from n
					// onward equal the new points up to 200 - n. For n = 3, old points 3 to 199
					// are new points 0 to 196.
					Assert.Contains(Enumerable.Range(1, 100), n => first.Skip(n).SequenceEqual(now.Take(200 - n)));
				});
			});
		}

		[Fact]
		public void LocalizationListsTheFolderFilesAndChoosingOneSetsTheLanguage()
		{
			// The key the sample reads, taken from its code.
			string key = Ui.LiteralIn(typeof(LocalizationExample).GetMethod("FillLocalizationList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), @"Software\");
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "de.xml"), "<Localization Description=\"Deutsch\"><Section Name=\"S\"><String Key=\"K\" Value=\"Wert\" /></Section></Localization>");
			// The sample reads the folder from this value under the current user's hive. The
			// folder holds one file, whose Description is the name the list must show.
			Registry.CurrentUser.CreateSubKey(key).SetValue("LocalizationFolder", folder);
			try
			{
				Ui.Run(() =>
				{
					LocalizationExample sample = new LocalizationExample();
					Ui.Show(sample, () =>
					{
						ListBox list = Ui.Field<ListBox>(sample, "listBox1");
						// "Default" always comes first, and each file in the folder adds its
						// description after it.
						Assert.Equal(new[] { "Default", "Deutsch" }, list.Items.Cast<object>().Select(i => i.ToString()));
						list.SelectedIndex = 1;
						Assert.Equal("Wert", Language.CurrentLanguage.GetString("S", "K", "default"));
						list.SelectedIndex = 0;
						Assert.Same(Language.DefaultLanguage, Language.CurrentLanguage);
					});
				});
			}
			finally
			{
				// Only the value is deleted, and no error is raised if it is gone; the key itself
				// stays. The folder is removed along with its file.
				Registry.CurrentUser.CreateSubKey(key).DeleteValue("LocalizationFolder", false);
				Directory.Delete(folder, true);
			}
		}
	}
}
