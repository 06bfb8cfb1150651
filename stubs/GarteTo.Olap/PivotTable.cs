// Stand-in for the GarteTo component library (the real one can't be had): the computed table of
// a cube. It holds, for each computed fact, one total per value of the first computed Y (and X)
// dimension field and a grand total; Rows is the table the grid paints and the exports write.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace GarteTo.Olap
{
	public class PivotTable
	{
		readonly DataCube cube;
		internal readonly Dictionary<Field, object> GrandTotals = new Dictionary<Field, object>();

		internal PivotTable(DataCube cube)
		{
			this.cube = cube;
			XRoot = new FieldItem(null, null, false);
			YRoot = new FieldItem(null, null, false);
			XTotal = new FieldItem(null, null, true) { Values = GrandTotals };
			YTotal = new FieldItem(null, null, true) { Values = GrandTotals };
			XRoot.ChildItems.Add(XTotal);
			YRoot.ChildItems.Add(YTotal);
		}

		/// <summary>How many rows (joined items included) the cube read from its data source.</summary>
		public int RowCount { get; internal set; }

		/// <summary>What went wrong while computing, or null.</summary>
		public Exception Error { get; internal set; }

		/// <summary>Columns: one item per value of the first computed X dimension field, then the total.</summary>
		public FieldItem XRoot { get; private set; }

		/// <summary>Rows: one item per value of the first computed Y dimension field, then the total.</summary>
		public FieldItem YRoot { get; private set; }

		internal FieldItem XTotal { get; private set; }

		internal FieldItem YTotal { get; private set; }

		/// <summary>The facts that were computed (plain paths of the rows, with a known aggregate).</summary>
		internal List<Field> Computed = new List<Field>();

		/// <summary>
		/// The table as shown: the caption row, the X dimension names (a row of one cell spans the
		/// table), the field captions, one row per Y item, the total row.
		/// </summary>
		public IList<CellInfo[]> Rows
		{
			get
			{
				DataCubeLayout layout = cube.Settings.DataCubeLayout;
				List<CellInfo[]> rows = new List<CellInfo[]>();
				string caption = cube.Caption + " (" + RowCount + " rows)" + (Error == null ? "" : " (" + Error.Message + ")");
				rows.Add(new[] { new CellInfo(null, null, null, caption, "TableCaptionStyle") });
				if (layout.XDimensions.Count > 0)
					rows.Add(new[] { new CellInfo(null, null, null, Captions(layout.XDimensions), "XDimensionStyle") });
				List<CellInfo> header = new List<CellInfo> { new CellInfo(null, null, null, Captions(layout.YDimensions), "FieldCaptionStyle") };
				foreach (Field fact in layout.Facts)
					header.Add(new CellInfo(null, null, fact, fact.Caption, "FieldCaptionStyle"));
				rows.Add(header.ToArray());
				int first = rows.Count;
				foreach (FieldItem item in YRoot.ChildItems)
				{
					List<CellInfo> row = new List<CellInfo> { new CellInfo(null, item, item.Field, item.Text, item.IsTotal ? "MainTotalStyle" : "YDimensionStyle") };
					string style = item.IsTotal ? "MainTotalStyle" : (rows.Count - first) % 2 == 0 ? "EvenRowFactStyle" : "OddRowFactStyle";
					foreach (Field fact in layout.Facts)
					{
						CellInfo cell = new CellInfo(XTotal, item, fact, null, style);
						cell.Text = Text(cell);
						row.Add(cell);
					}
					rows.Add(row.ToArray());
				}
				return rows;
			}
		}

		static string Captions(FieldsCollection fields)
		{
			List<string> captions = new List<string>();
			foreach (Field f in fields)
				captions.Add(f.Caption);
			return string.Join(", ", captions.ToArray());
		}

		string Text(CellInfo cell)
		{
			object value = ValueOf(cell);
			if (!(value is double))
				return "";
			string text = ((double)value).ToString(cell.Field.Format.Length > 0 ? cell.Field.Format : "0.##", CultureInfo.CurrentCulture);
			object percent = PercentOf(cell);
			if (cell.Field.ShowPercent && percent is double)
				text += " (" + ((double)percent).ToString("0.0", CultureInfo.CurrentCulture) + "%)";
			return text;
		}

		/// <summary>A fact cell's total (a double, or null when not computed); a dimension cell's value.</summary>
		internal object ValueOf(CellInfo cell)
		{
			if (cell == null)
				return null;
			if (cell.XFieldItem != null && cell.YFieldItem != null)
			{
				FieldItem item = !cell.YFieldItem.IsTotal ? cell.YFieldItem : cell.XFieldItem;
				if (cell.Field == null || (!cell.XFieldItem.IsTotal && !cell.YFieldItem.IsTotal) || item.Values == null)
					return null;
				object value;
				return item.Values.TryGetValue(cell.Field, out value) ? value : null;
			}
			FieldItem header = cell.YFieldItem ?? cell.XFieldItem;
			return header == null ? null : header.Value;
		}

		/// <summary>A fact cell's share of the fact's grand total, in percent.</summary>
		internal object PercentOf(CellInfo cell)
		{
			object value = ValueOf(cell);
			object total;
			if (!(value is double) || cell.Field.Aggregate == null || !cell.Field.Aggregate.CanGetPercent
				|| !GrandTotals.TryGetValue(cell.Field, out total) || !(total is double) || (double)total == 0)
				return null;
			return (double)value / (double)total * 100;
		}
	}

	/// <summary>An item of an axis: a dimension value (with its totals), the total, or the root.</summary>
	public class FieldItem
	{
		internal Dictionary<Field, object> Values;

		internal FieldItem(Field field, object value, bool isTotal)
		{
			Field = field;
			Value = value;
			IsTotal = isTotal;
			ChildItems = new List<FieldItem>();
		}

		/// <summary>The dimension field whose value this item is (null for the root and totals).</summary>
		public Field Field { get; private set; }

		public object Value { get; private set; }

		public bool IsTotal { get; private set; }

		public List<FieldItem> ChildItems { get; private set; }

		/// <summary>Kept only: the plain pivot has one level of items, so nothing is hidden.</summary>
		public bool Collapsed { get; set; }

		public string Text
		{
			get { return IsTotal ? "Total" : Value == null ? "(empty)" : Convert.ToString(Value, CultureInfo.CurrentCulture); }
		}

		/// <summary>Sets Collapsed on the items <paramref name="level"/> steps below this one
		/// (0 = this item), and on all deeper items too when <paramref name="recursive"/>.</summary>
		public void SetCollapsed(bool collapsed, int level, bool recursive)
		{
			if (level <= 0)
				Collapsed = collapsed;
			if (level > 0 || recursive)
				foreach (FieldItem child in ChildItems)
					child.SetCollapsed(collapsed, level - 1, recursive);
		}

		public override string ToString()
		{
			return Text;
		}
	}

	/// <summary>A cell of the table: a fact cell has both items and its fact as Field; a dimension
	/// cell has one item; caption cells have none.</summary>
	public class CellInfo
	{
		internal CellInfo(FieldItem x, FieldItem y, Field field, string text, string styleName)
		{
			XFieldItem = x;
			YFieldItem = y;
			Field = field;
			Text = text;
			StyleName = styleName;
		}

		public FieldItem XFieldItem { get; private set; }

		public FieldItem YFieldItem { get; private set; }

		public Field Field { get; private set; }

		/// <summary>The text the grid shows in the cell.</summary>
		public string Text { get; internal set; }

		/// <summary>The style sheet's style the cell is painted with (e.g. "YDimensionStyle").</summary>
		internal string StyleName { get; private set; }

		public override string ToString()
		{
			return Text;
		}
	}

	public delegate void DrawCellEventHandler(object sender, DrawCellEventArgs e);

	public delegate void DrawGridItemEventHandler(object sender, DrawGridItemEventArgs e);

	/// <summary>Raised for each cell before it is painted; the handler may swap its style.</summary>
	public class DrawCellEventArgs : EventArgs
	{
		public DrawCellEventArgs(CellInfo cellInfo, CellStyle cellStyle)
		{
			CellInfo = cellInfo;
			CellStyle = cellStyle;
		}

		public CellInfo CellInfo { get; private set; }

		public CellStyle CellStyle { get; set; }
	}

	/// <summary>Raised for each cell; a handler that sets Handled has painted the cell itself.</summary>
	public class DrawGridItemEventArgs : EventArgs
	{
		public DrawGridItemEventArgs(CellInfo cellInfo, CellStyle cellStyle, Graphics graphics, Rectangle bounds, string value)
		{
			CellInfo = cellInfo;
			CellStyle = cellStyle;
			Graphics = graphics;
			Bounds = bounds;
			Value = value;
		}

		public CellInfo CellInfo { get; private set; }

		public CellStyle CellStyle { get; private set; }

		public Graphics Graphics { get; private set; }

		public Rectangle Bounds { get; private set; }

		public string Value { get; private set; }

		public bool Handled { get; set; }
	}
}
