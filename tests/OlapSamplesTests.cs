/*
 * Tests the OLAP samples window, and also two sample parts on their own. WithSample starts the
 * window through its Main, selects one entry of its sample list by name, lets the selection be
 * handled and passes the first hosted control to a check. LastRow reads the text of a pivot
 * table's final row, which the tests expect to be the total. The custom aggregate and the currency
 * function are tested directly, without a window.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Examples.Olap;
using GarteTo.Examples.Olap.BusinessObjects;
using GarteTo.Examples.Olap.CustomAggregation;
using GarteTo.Examples.Olap.CustomFunction;
using GarteTo.Framework.Expressions;
using GarteTo.Olap;
using Xunit;

namespace Tests
{
	public class OlapSamplesTests
	{
		/// <summary>Starts the samples window and chooses one sample in its list (the Jet ones are never chosen).</summary>
		static void WithSample(string name, Action<Control> check)
		{
			Ui.Run(() => Ui.RunMain(() => Ui.Call(typeof(SamplesForm), "Main"), form =>
			{
				ListBox list = Ui.Field<ListBox>(form, "samplesListBox");
				list.SelectedItem = name;
				// The selection handlers must have run before the host panel is read.
				Application.DoEvents();
				check(Ui.Field<Panel>(form, "hostPanel").Controls[0]);
			}));
		}

		static string[] LastRow(DataCube cube)
		{
			// The final pivot row as the text of each cell, for example { "Total", "42" }.
			return cube.PivotTable.Rows.Last().Select(c => c.Text).ToArray();
		}

		[Fact]
		public void StartListsTheEightSamples()
		{
			Ui.Run(() => Ui.RunMain(() => Ui.Call(typeof(SamplesForm), "Main"), form =>
				Assert.Equal(new[] { "AdoSourcesControl", "BusinessObjectsControl", "BusinessObjectsControl1", "ConditionStyleControl",
					"CustomAggregationControl", "CustomCellDrawingControl", "PrintingControl", "StylesControl" },
					Ui.Field<ListBox>(form, "samplesListBox").Items.Cast<string>())));
		}

		[Fact]
		public void BusinessObjectsTotalsTheWorkersHours()
		{
			WithSample("BusinessObjectsControl", control =>
			{
				DataCube cube = Ui.Field<DataCube>(control, "dataCube");
				// The expected total is the HourSpent of every work of every worker, formatted
				// "0.##", so 12 prints as 12 and 12.5 as 12.5.
				double hours = 0;
				foreach (Worker worker in (IList)cube.DataSource)
					foreach (Work work in worker.Works)
						hours += work.HourSpent;
				Assert.Equal(new[] { "Total", hours.ToString("0.##") }, LastRow(cube));
			});
		}

		[Fact]
		public void BusinessObjects1ReadsTheStartFolderAndTheChosenOne()
		{
			WithSample("BusinessObjectsControl1", control =>
			{
				DataCube cube = Ui.Field<DataCube>(control, "filesDataCube");
				TextBox path = Ui.Field<TextBox>(control, "pathTextBox");
				// At start the cube has one row per file in the folder shown in the text box; the
				// second assert keeps this from passing on an empty folder.
				Assert.Equal(Directory.GetFiles(path.Text).Length, cube.PivotTable.RowCount);
				Assert.True(cube.PivotTable.RowCount > 0);

				string folder = Path.Combine(Path.GetTempPath(), "bo1" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(folder);
				// Three files of 2048, 1024 and 512 bytes; a.txt and b.Txt differ only in the
				// letter case of their extensions.
				File.WriteAllBytes(Path.Combine(folder, "a.txt"), new byte[2048]);
				File.WriteAllBytes(Path.Combine(folder, "b.Txt"), new byte[1024]);
				File.WriteAllBytes(Path.Combine(folder, "c.log"), new byte[512]);
				FolderBrowserDialog dialog = Ui.Field<FolderBrowserDialog>(control, "folderBrowserDialog1");
				// The folder dialog is answered by setting its path and closing it with OK, after
				// which the sample reads the new folder.
				Ui.Answer(() => Ui.Field<Button>(control, "showFolderDialogButton").PerformClick(), form =>
				{
					dialog.SelectedPath = folder;
					form.DialogResult = DialogResult.OK;
				});
				Assert.Equal(folder, path.Text);
				// Two extension rows plus the total give three rows.
				Assert.Equal(3, cube.PivotTable.RowCount);
				// Length / 1024 summed per upper-cased extension (toUpper(Extension)), then the total.
				Func<double, string> kb = bytes => (bytes / 1024).ToString("0.00 Kb");
				Assert.Equal(new[] { ".LOG " + kb(512), ".TXT " + kb(2048 + 1024), "Total " + kb(3584) },
					cube.PivotTable.Rows.Skip(3).Select(r => string.Join(" ", r.Select(c => c.Text))));
			});
		}

		[Fact]
		public void CustomAggregateCountsTheValuesAboveTheLimit()
		{
			DataTable sales = new DataTable("Sales");
			sales.Columns.Add("CategoryName", typeof(string));
			sales.Columns.Add("UnitPrice", typeof(double));
			foreach (object[] row in new[] { new object[] { "Beverages", 18.0 }, new object[] { "Beverages", 5.0 }, new object[] { "Seafood", 31.0 }, new object[] { "Seafood", 12.0 } })
				sales.Rows.Add(row);
			DataCube cube = new DataCube();
			cube.Caption = "Sales";
			// The layout puts CategoryName on the rows and UnitPrice as the single fact, with a
			// Count aggregate that the next lines replace.
			cube.Layout = "<root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\">" +
				"<YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" Expression=\"CategoryName\" Caption=\"CategoryName\" /></YDimensions>" +
				"<Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"5\"><Item type=\"GarteTo.Olap.Field\" id=\"6\" Expression=\"UnitPrice\" Caption=\"CustomCount\">" +
				"<Aggregate type=\"GarteTo.Olap.AggregateFunctionFactory+Count\" id=\"7\" /></Item></Facts></DataCubeLayout></root>";
			cube.DataSource = sales;
			// With Limit 15, Beverages has 18 and 5 and counts 1, Seafood has 31 and 12 and counts
			// 1, and the total counts 18 and 31, giving 2.
			cube.Facts[0].Aggregate = new CustomAggregate { Limit = 15 };
			// Raised after the aggregate is replaced, so the pivot table is built with the custom
			// aggregate.
			cube.RaiseDataCubeChanged();
			Assert.Equal(new[] { "Beverages", "1" }, cube.PivotTable.Rows[2].Select(c => c.Text));
			Assert.Equal(new[] { "Total", "2" }, LastRow(cube));
		}

		[Fact]
		public void ConvertCurrencyUsesTheRateOrItsReverseAndRejectsBadArguments()
		{
			ConvertCurencyFunction convert = new ConvertCurencyFunction();
			convert.AddCurrencyExchangeRate("USD", "EUR", 0.5);
			// 10 USD at a rate of 0.5 gives 5 EUR. The reverse pair divides by the rate, so 10 EUR
			// gives 20 USD, and the amount may be a string holding a number.
			Assert.Equal(5.0, convert.Evaluate("ConvertCurrency", "USD", "EUR", 10.0));
			Assert.Equal(20.0, convert.Evaluate("ConvertCurrency", "EUR", "USD", "10"));
			// A wrong argument count, a null currency, a non-numeric amount and a pair with no
			// rate in either direction each raise CalculateException with its own message.
			Assert.Contains("3 parameters", Assert.Throws<CalculateException>(() => convert.Evaluate("ConvertCurrency", "USD", "EUR")).Message);
			Assert.Contains("NULL", Assert.Throws<CalculateException>(() => convert.Evaluate("ConvertCurrency", "USD", null, 1.0)).Message);
			Assert.Contains("incorect type", Assert.Throws<CalculateException>(() => convert.Evaluate("ConvertCurrency", "USD", "EUR", "ten")).Message);
			Assert.Contains("Can not convert", Assert.Throws<CalculateException>(() => convert.Evaluate("ConvertCurrency", "USD", "GBP", 1.0)).Message);
		}
	}
}
