// Stand-in for the GarteTo component library (the real one can't be had): printing and exporting
// the cube's table (PivotTable.Rows) in each format's plainest form: an HTML table, a SpreadsheetML
// workbook, a one-page PDF of text lines written by hand, a paged printout of the painted cells.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GarteTo.Framework.Serialization;
using GarteTo.Olap.Export.Pdf;

namespace GarteTo.Olap
{
	public partial class DataCube
	{
		/// <summary>Shows the table's printout (paged downwards) in a print preview.</summary>
		public void PrintPreview(DataCubePrintSettings settings)
		{
			settings = settings ?? new DataCubePrintSettings();
			using (PrintDocument document = new PrintDocument())
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				document.DocumentName = Caption;
				int next = 0;
				document.BeginPrint += delegate { next = 0; };
				document.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					next = PrintPage(e, settings, next);
					e.HasMorePages = next > 0;
				};
				dialog.Document = document;
				dialog.ShowDialog();
			}
		}

		/// <summary>Prints the rows from <paramref name="next"/> (0: the first page) and returns the row to go on with, or 0.</summary>
		int PrintPage(PrintPageEventArgs e, DataCubePrintSettings settings, int next)
		{
			IList<CellInfo[]> rows = PivotTable.Rows;
			StyleSheet sheet = StyleSheet;
			int header = 0;
			while (rows[header][0].StyleName != "FieldCaptionStyle")
				header++;
			List<CellInfo[]> fixedRows = new List<CellInfo[]>();
			for (int i = 0; i <= header; i++)
				if (next == 0 || (i < header ? settings.TitleOnEveryPage : settings.FieldCaptionsOnEveryPage))
					fixedRows.Add(rows[i]);
			int[] widths = TableLayout.Widths(e.Graphics, rows, sheet);
			int y = e.MarginBounds.Top;
			int row = next == 0 ? header + 1 : next;
			foreach (CellInfo[] cells in fixedRows)
				y += PrintRow(e.Graphics, cells, widths, e.MarginBounds.Left, y, sheet, !settings.IgnoreColors);
			for (int printed = 0; row < rows.Count; row++, printed++)
			{
				if (printed > 0 && y + TableLayout.Height(rows[row], sheet) > e.MarginBounds.Bottom)
					break;
				y += PrintRow(e.Graphics, rows[row], widths, e.MarginBounds.Left, y, sheet, !settings.IgnoreColors);
			}
			return row < rows.Count ? row : 0;
		}

		static int PrintRow(Graphics g, CellInfo[] row, int[] widths, int left, int top, StyleSheet sheet, bool colors)
		{
			int height = TableLayout.Height(row, sheet);
			for (int i = 0; i < row.Length; i++)
				TableLayout.Paint(g, TableLayout.Bounds(row, i, widths, left, top, height), TableLayout.Style(sheet, row[i]), TableLayout.Border(sheet, row[i]), row[i].Text, colors);
			return height;
		}

		/// <summary>Writes the table as an HTML table.</summary>
		public void ExportToHtml(string fileName)
		{
			IList<CellInfo[]> rows = PivotTable.Rows;
			int columns = TableLayout.Columns(rows);
			StringBuilder html = new StringBuilder();
			html.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(Caption)).AppendLine("</title></head><body>");
			html.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
			foreach (CellInfo[] row in rows)
			{
				html.Append("<tr>");
				for (int i = 0; i < row.Length; i++)
				{
					int span = i == row.Length - 1 ? columns - i : 1;
					html.Append(span > 1 ? "<td colspan=\"" + span + "\">" : "<td>").Append(WebUtility.HtmlEncode(row[i].Text)).Append("</td>");
				}
				html.AppendLine("</tr>");
			}
			html.AppendLine("</table></body></html>");
			File.WriteAllText(fileName, html.ToString(), new UTF8Encoding(false));
		}

		/// <summary>Writes the table as a SpreadsheetML (XML spreadsheet 2003) workbook of one sheet; totals are numbers.</summary>
		public void ExportToExcel(string fileName)
		{
			IList<CellInfo[]> rows = PivotTable.Rows;
			int columns = TableLayout.Columns(rows);
			const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
			using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartDocument();
				w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				w.WriteStartElement("", "Workbook", ss);
				w.WriteAttributeString("xmlns", "ss", null, ss);
				w.WriteStartElement("", "Worksheet", ss);
				string name = string.Join("_", (Caption ?? "").Split('[', ']', ':', '*', '?', '/', '\\')).Trim();
				w.WriteAttributeString("ss", "Name", ss, name.Length == 0 ? "Sheet1" : name.Substring(0, Math.Min(31, name.Length)));
				w.WriteStartElement("", "Table", ss);
				foreach (CellInfo[] row in rows)
				{
					w.WriteStartElement("", "Row", ss);
					for (int i = 0; i < row.Length; i++)
					{
						w.WriteStartElement("", "Cell", ss);
						if (i == row.Length - 1 && columns - 1 > i)
							w.WriteAttributeString("ss", "MergeAcross", ss, (columns - 1 - i).ToString(CultureInfo.InvariantCulture));
						object value = row[i].Field != null && row[i].XFieldItem != null ? GetValueByCell(row[i]) : null;
						w.WriteStartElement("", "Data", ss);
						w.WriteAttributeString("ss", "Type", ss, value is double ? "Number" : "String");
						w.WriteString(value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture) : row[i].Text);
						w.WriteEndElement();
						w.WriteEndElement();
					}
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
		}

		/// <summary>Writes the table as a one-page PDF: one line of text per row, in Courier (rows beyond the page are left out).</summary>
		public void ExportToPdf(string fileName, PdfExportSettings settings)
		{
			IList<CellInfo[]> rows = PivotTable.Rows;
			int[] widths = new int[TableLayout.Columns(rows)];
			foreach (CellInfo[] row in rows)
				if (row.Length == widths.Length)
					for (int i = 0; i < row.Length; i++)
						widths[i] = Math.Max(widths[i], row[i].Text.Length);
			float size = 9, leading = size * 1.2f, margin = 36;
			int width = 595, height = 842;
			StringBuilder content = new StringBuilder();
			content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} TL {2} {3} Td\n", size, leading, margin, height - margin - size);
			int lines = (int)((height - 2 * margin) / leading);
			for (int r = 0; r < rows.Count && r < lines; r++)
			{
				StringBuilder line = new StringBuilder();
				for (int i = 0; i < rows[r].Length; i++)
					line.Append(i == rows[r].Length - 1 ? rows[r][i].Text : rows[r][i].Text.PadRight(widths[i] + 2));
				content.Append('(').Append(line.ToString().Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
			}
			content.Append("ET\n");
			string[] objects =
			{
				"<< /Type /Catalog /Pages 2 0 R >>",
				"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
				"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
				"<< /Length " + content.Length + " >>\nstream\n" + content + "endstream",
				"<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
			};
			StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
			List<int> offsets = new List<int>();
			for (int i = 0; i < objects.Length; i++)
			{
				offsets.Add(pdf.Length);
				pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
			foreach (int offset in offsets)
				pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
			pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
			File.WriteAllBytes(fileName, Latin1(pdf.ToString()));
		}

		/// <summary>One byte a character (WinAnsi for the Latin-1 range, '?' beyond it), so byte offsets are string offsets.</summary>
		static byte[] Latin1(string text)
		{
			byte[] bytes = new byte[text.Length];
			for (int i = 0; i < text.Length; i++)
				bytes[i] = text[i] < 256 ? (byte)text[i] : (byte)'?';
			return bytes;
		}
	}
}

namespace GarteTo.Olap.Export.Pdf
{
	/// <summary>The settings DataCube.ExportToPdf takes (its page is A4 portrait, its text 9 pt).</summary>
	public class PdfExportSettings : ModelObject
	{
	}

	/// <summary>The PDF export settings in a PropertyGrid, with OK and Cancel.</summary>
	public class PdfExportSettingsDialog : Form
	{
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public PdfExportSettingsDialog()
		{
			Text = "PDF export settings";
			ClientSize = new Size(360, 240);
			Controls.Add(grid);
			Controls.Add(GarteTo.Framework.Windows.Forms.DialogButtons.Create(this));
			grid.SelectedObject = new PdfExportSettings();
		}

		/// <summary>The settings as edited.</summary>
		public PdfExportSettings ExportSettings
		{
			get { return (PdfExportSettings)grid.SelectedObject; }
		}
	}
}
