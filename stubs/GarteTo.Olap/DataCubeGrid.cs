// Stand-in for the GarteTo component library (the real one can't be had): the grid that paints a
// cube's table (PivotTable.Rows) as plain boxes in the style sheet's colours, raising DrawCell and
// DrawGridItem for every cell; the painters, the print settings and cell style dialogs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Framework.Windows.Forms;

namespace GarteTo.Olap.Windows.Forms
{
	public enum CalculationMode
	{
		All
	}

	/// <summary>Scrolls when the table is larger than the control.</summary>
	public class DataCubeGrid : ScrollableControl
	{
		DataCube source;
		Painter painter = new ProfessionalPainter();
		bool showToolBar = true;

		public DataCubeGrid()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
			AutoScroll = true;
		}

		public event DrawCellEventHandler DrawCell;

		public event DrawGridItemEventHandler DrawGridItem;

		[DefaultValue(null)]
		public DataCube Source
		{
			get { return source; }
			set
			{
				if (source != null)
					source.PivotTableChanged -= SourceChanged;
				source = value;
				if (source != null)
					source.PivotTableChanged += SourceChanged;
				Invalidate();
			}
		}

		/// <summary>Paints the cells (the painter's name shows in the toolbar).</summary>
		public Painter Painter
		{
			get { return painter; }
			set
			{
				painter = value;
				Invalidate();
			}
		}

		/// <summary>Kept only: the stand-in always computes the whole table.</summary>
		[DefaultValue(CalculationMode.All)]
		public CalculationMode CalculationMode { get; set; }

		/// <summary>A strip above the table naming the painter and the style sheet.</summary>
		[DefaultValue(true)]
		public bool ShowToolBar
		{
			get { return showToolBar; }
			set
			{
				showToolBar = value;
				Invalidate();
			}
		}

		void SourceChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		/// <summary>Recomputes the source cube and repaints.</summary>
		public void Recalculate()
		{
			if (source != null)
				source.RaiseDataCubeChanged();
			Invalidate();
		}

		/// <summary>Repaints (raising DrawCell and DrawGridItem again).</summary>
		public void RefreshDataCubeGrid()
		{
			Invalidate();
		}

		/// <summary>Collapses (or expands) every item below the roots of both axes.</summary>
		public void SetAllCollapsed(bool collapsed)
		{
			if (source != null)
			{
				source.PivotTable.XRoot.SetCollapsed(collapsed, 1, true);
				source.PivotTable.YRoot.SetCollapsed(collapsed, 1, true);
			}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			int top = 1, width = 0;
			if (showToolBar)
			{
				Rectangle bar = new Rectangle(0, 0, Width, Font.Height + 8);
				g.FillRectangle(SystemBrushes.Control, bar);
				string sheet = source == null ? "" : "   Style: " + source.StyleSheet.Name;
				g.DrawString("Painter: " + (painter == null ? "none" : painter.GetType().Name) + sheet, Font, SystemBrushes.ControlText, 4, 4);
				top = bar.Bottom + 1;
			}
			if (source != null)
			{
				StyleSheet styles = source.StyleSheet;
				IList<CellInfo[]> rows = source.PivotTable.Rows;
				int[] widths = TableLayout.Widths(g, rows, styles);
				foreach (int w in widths)
					width += w;
				foreach (CellInfo[] row in rows)
				{
					int height = TableLayout.Height(row, styles);
					for (int i = 0; i < row.Length; i++)
						PaintCell(g, row[i], TableLayout.Bounds(row, i, widths, 1, top, height), styles);
					top += height;
				}
			}
			g.ResetTransform();
			g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			if (AutoScrollMinSize != new Size(width + 2, top + 1))
				AutoScrollMinSize = new Size(width + 2, top + 1);
		}

		void PaintCell(Graphics g, CellInfo cell, Rectangle bounds, StyleSheet styles)
		{
			DrawCellEventArgs drawCell = new DrawCellEventArgs(cell, TableLayout.Style(styles, cell));
			if (DrawCell != null)
				DrawCell(this, drawCell);
			CellStyle style = drawCell.CellStyle ?? new CellStyle();
			DrawGridItemEventArgs drawItem = new DrawGridItemEventArgs(cell, style, g, bounds, cell.Text);
			if (DrawGridItem != null)
				DrawGridItem(this, drawItem);
			if (!drawItem.Handled)
				(painter ?? new ProfessionalPainter()).DrawCell(g, bounds, style, TableLayout.Border(styles, cell), cell.Text);
		}
	}

	/// <summary>Paints a cell of the grid: a box in the style's colours with its text.</summary>
	public abstract class Painter
	{
		public virtual void DrawCell(Graphics g, Rectangle bounds, CellStyle style, CellBorder border, string text)
		{
			TableLayout.Paint(g, bounds, style, border, text, true);
		}
	}

	public class ProfessionalPainter : Painter
	{
	}

	public class OfficePainter : Painter
	{
	}

	public class XPPainter : Painter
	{
	}

	public class SmoothPainter : Painter
	{
	}

	/// <summary>The print settings in a PropertyGrid, with OK and Cancel.</summary>
	public class PrintSettingsDialog : Form
	{
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public PrintSettingsDialog()
		{
			Text = "Print settings";
			ClientSize = new Size(360, 240);
			Controls.Add(grid);
			Controls.Add(DialogButtons.Create(this));
			PrintSettings = new DataCubePrintSettings();
		}

		/// <summary>The settings as edited (a copy of those set).</summary>
		public DataCubePrintSettings PrintSettings
		{
			get { return (DataCubePrintSettings)grid.SelectedObject; }
			set { grid.SelectedObject = XSerializationManager.Clone(value ?? new DataCubePrintSettings()); }
		}
	}

	/// <summary>A cell style in a PropertyGrid, with OK and Cancel.</summary>
	public class CellStyleEditorForm : Form
	{
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public CellStyleEditorForm()
		{
			Text = "Cell style";
			ClientSize = new Size(360, 280);
			Controls.Add(grid);
			Controls.Add(DialogButtons.Create(this));
			CellStyle = new CellStyle();
		}

		/// <summary>The style as edited (a copy of the one set).</summary>
		public CellStyle CellStyle
		{
			get { return (CellStyle)grid.SelectedObject; }
			set { grid.SelectedObject = XSerializationManager.Clone(value ?? new CellStyle()); }
		}
	}
}
