// Stand-in for the GarteTo component library (the real one can't be had): the plain cell layout
// and cell painting that the grid and the printout share (boxes with the style's colours and text).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarteTo.Olap
{
	internal static class TableLayout
	{
		internal static int Columns(IList<CellInfo[]> rows)
		{
			int columns = 1;
			foreach (CellInfo[] row in rows)
				columns = Math.Max(columns, row.Length);
			return columns;
		}

		/// <summary>Column widths from the texts of the full rows (a shorter row's last cell spans the rest).</summary>
		internal static int[] Widths(Graphics g, IList<CellInfo[]> rows, StyleSheet sheet)
		{
			int[] widths = new int[Columns(rows)];
			foreach (CellInfo[] row in rows)
				if (row.Length == widths.Length)
					for (int i = 0; i < row.Length; i++)
						widths[i] = Math.Max(widths[i], Math.Max(50, (int)g.MeasureString(row[i].Text, Style(sheet, row[i]).Font).Width + 10));
			return widths;
		}

		internal static int Height(CellInfo[] row, StyleSheet sheet)
		{
			int height = 0;
			foreach (CellInfo cell in row)
				height = Math.Max(height, Style(sheet, cell).Font.Height + 6);
			return height;
		}

		internal static Rectangle Bounds(CellInfo[] row, int index, int[] widths, int left, int top, int height)
		{
			int x = left, width = 0;
			for (int i = 0; i < widths.Length; i++)
			{
				if (i < index)
					x += widths[i];
				else if (i == index || index == row.Length - 1)
					width += widths[i];
			}
			return new Rectangle(x, top, width, height);
		}

		internal static CellStyle Style(StyleSheet sheet, CellInfo cell)
		{
			return (sheet == null ? null : sheet[cell.StyleName] as CellStyle) ?? new CellStyle();
		}

		internal static CellBorder Border(StyleSheet sheet, CellInfo cell)
		{
			string name = cell.XFieldItem != null && cell.YFieldItem != null ? "FactBorder" : "DimensionBorder";
			return (sheet == null ? null : sheet[name] as CellBorder) ?? new CellBorder();
		}

		/// <summary>Fills the cell, writes its text and draws its right and bottom lines; black on white without colours.</summary>
		internal static void Paint(Graphics g, Rectangle bounds, CellStyle style, CellBorder border, string text, bool colors)
		{
			using (Brush back = new SolidBrush(colors ? style.BackColor : Color.White))
				g.FillRectangle(back, bounds);
			using (Brush fore = new SolidBrush(colors ? style.ForeColor : Color.Black))
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
				g.DrawString(text, style.Font, fore, new RectangleF(bounds.X + 4, bounds.Y, bounds.Width - 6, bounds.Height), format);
			using (Pen vertical = new Pen(colors ? border.VerticalLineColor : Color.Gray))
				g.DrawLine(vertical, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
			using (Pen horizontal = new Pen(colors ? border.HorizontalLineColor : Color.Gray))
				g.DrawLine(horizontal, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
		}
	}
}
