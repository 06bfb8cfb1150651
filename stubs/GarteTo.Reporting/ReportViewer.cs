// Stand-in for the GarteTo component library (the real one can't be had): the report viewer.
// "Rendering" lists the report's name, the template's texts and the manager's data, as text lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.Components;

namespace GarteTo.Reporting.View
{
	public enum ViewMode
	{
		CustomStep,
		Zoom,
		WholePage
	}

	/// <summary>A named action of the viewer.</summary>
	public class ViewerAction
	{
		readonly Action action;

		internal ViewerAction(Action action)
		{
			this.action = action;
		}

		public void ExecuteAction()
		{
			action();
		}
	}

	public class ReportViewer : Control
	{
		readonly Dictionary<string, ViewerAction> actions = new Dictionary<string, ViewerAction>();
		string[] lines = new string[0];

		public ReportViewer()
		{
			BackColor = Color.White;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			actions["RefreshReport"] = new ViewerAction(RefreshReport);
		}

		public int PageIndex { get; set; }

		public ReportSlot Source { get; set; }

		public ViewMode ViewMode { get; set; }

		/// <summary>Kept only: no key is made or checked.</summary>
		public string StringRegKey { get; set; }

		public IDictionary<string, ViewerAction> Actions
		{
			get { return actions; }
		}

		/// <summary>The text lines of the last rendering.</summary>
		public string[] Lines
		{
			get { return lines; }
		}

		/// <summary>Renders the source's report again from its template and its manager's data.</summary>
		public void RefreshReport()
		{
			List<string> result = new List<string>();
			if (Source != null && Source.Document != null)
			{
				result.Add("Report: " + (string.IsNullOrEmpty(Source.ReportName) ? Source.Document.Name : Source.ReportName));
				AddTexts(Source.Document, result);
				if (Source.Manager != null)
					foreach (KeyValuePair<string, object> source in Source.Manager.DataSources)
						AddData(source.Key, source.Value, result);
			}
			lines = result.ToArray();
			Invalidate();
		}

		static void AddTexts(ModelObject model, List<string> result)
		{
			foreach (ModelObject child in model.Children)
			{
				if (child.Contains("Text"))
					result.Add(child["Name"] + ": " + child["Text"]);
				AddTexts(child, result);
			}
		}

		static void AddData(string name, object data, List<string> result)
		{
			if (data is DataSet)
			{
				foreach (DataTable table in ((DataSet)data).Tables)
					AddData(name + "." + table.TableName, table, result);
				return;
			}
			if (data is DataView)
				data = ((DataView)data).ToTable();
			if (data is DataTable)
			{
				DataTable table = (DataTable)data;
				result.Add(name + ": " + table.Rows.Count + " rows");
				foreach (DataRow row in table.Rows)
					result.Add("  " + string.Join(" | ", Array.ConvertAll(row.ItemArray, Convert.ToString)));
				return;
			}
			ICollection items = data as ICollection;
			result.Add(name + ": " + (items != null ? items.Count + " items" : Convert.ToString(data)));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			for (int i = 0; i < lines.Length; i++)
				e.Graphics.DrawString(lines[i], Font, Brushes.Black, 4, 4 + i * Font.Height);
		}
	}
}
