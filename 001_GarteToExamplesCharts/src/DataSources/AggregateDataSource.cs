using System;
using System.Collections;
using System.Data;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// The works of some workers, one row each in the table the chart reads. Rows with the same
	/// Argument (the work's name) are aggregated by the series: it shows the hours spent on each
	/// work, summed over the workers and dates that the grid lists.
	/// </summary>
	public class AggregateDataSource : DataSourceUserControl
	{
		private DataTable table;

		public AggregateDataSource()
		{
			// The series in DataSourceUserControl's chart reads "Argument" and "Value" and is split
			// by "Splitter": one name for every row keeps the sums in one series.
			table = new DataTable("Table");
			table.Columns.Add("Argument", typeof(string));
			table.Columns.Add("Value", typeof(int));
			table.Columns.Add("Worker", typeof(string));
			table.Columns.Add("Date", typeof(DateTime));
			table.Columns.Add("Splitter", typeof(string), "'Hours spent'");
		}

		private IList GetWorkers()
		{
			Worker smith = new Worker("Smith");
			smith.Works.Add(new Work("Design", new DateTime(2006, 3, 1), 6));
			smith.Works.Add(new Work("Coding", new DateTime(2006, 3, 2), 8));
			smith.Works.Add(new Work("Design", new DateTime(2006, 3, 3), 3));
			Worker brown = new Worker("Brown");
			brown.Works.Add(new Work("Coding", new DateTime(2006, 3, 1), 7));
			brown.Works.Add(new Work("Testing", new DateTime(2006, 3, 2), 5));
			brown.Works.Add(new Work("Coding", new DateTime(2006, 3, 3), 4));
			Worker green = new Worker("Green");
			green.Works.Add(new Work("Testing", new DateTime(2006, 3, 1), 8));
			green.Works.Add(new Work("Design", new DateTime(2006, 3, 2), 2));
			return new Worker[] { smith, brown, green };
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			foreach (Worker worker in GetWorkers())
				foreach (Work work in worker.Works)
					table.Rows.Add(new object[] { work.Name, work.HourSpent, worker.Name, work.Date });
			dataGrid1.DataSource = table;

			Title title = chartViewer1.Chart.GetByName("Title1") as Title;
			if (title != null)
				title.Text = "Aggregate Example";
			// "Table" is the DataSource name of Series1 in the chart.
			chartViewer1.DataSources.Add(new ChartDataSource(table, "Table"));
			chartViewer1.Reload();
		}
	}
}
