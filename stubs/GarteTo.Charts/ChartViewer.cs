// Stand-in for the GarteTo component library (the real one can't be had): the chart control.
// It paints a frame and, line by line, each chart element's name and values as text, and under
// each visible series its (argument, value) pairs with a plain bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using Rectangle = System.Drawing.Rectangle;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace GarteTo.Charts.Windows.Forms
{
	/// <summary>Hands a data object to the series whose DataSource names it.</summary>
	public class ChartDataSource : Component
	{
		public ChartDataSource(IContainer container)
		{
			container.Add(this);
		}

		public ChartDataSource(object dataSource, string dataSourceName)
		{
			DataSource = dataSource;
			DataSourceName = dataSourceName;
		}

		/// <summary>A list, a DataTable or DataView, or any IListSource.</summary>
		public object DataSource { get; set; }

		public string DataSourceName { get; set; }
	}

	public class ChartViewer : Control
	{
		Chart chart;
		string chartStream;
		readonly List<ChartDataSource> dataSources = new List<ChartDataSource>();
		readonly List<Element> painted = new List<Element>();
		readonly List<double?> bars = new List<double?>();

		public ChartViewer()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
		}

		/// <summary>The chart as XML; setting it loads the chart and fills it from the data sources.</summary>
		public string ChartStream
		{
			get { return chart == null ? chartStream : XSerializationManager.WriteString(chart); }
			set
			{
				chartStream = value;
				SetChart(string.IsNullOrEmpty(value) ? null : (Chart)XSerializationManager.ReadString(value));
			}
		}

		/// <summary>Kept only: no key is made or checked.</summary>
		public string StringRegKey { get; set; }

		public List<ChartDataSource> DataSources
		{
			get { return dataSources; }
		}

		[Browsable(false)]
		public Chart Chart
		{
			get { return chart; }
		}

		void SetChart(Chart value)
		{
			if (chart != null)
				chart.Changed -= ChartChanged;
			chart = value;
			if (chart != null)
			{
				chart.DataSources = dataSources;
				chart.ResetDataSources();
				chart.Changed += ChartChanged;
			}
			Invalidate();
		}

		void ChartChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		/// <summary>Fills the series from the data sources again and repaints.</summary>
		public void Reload()
		{
			if (chart != null)
				chart.ResetDataSources();
			Invalidate();
		}

		/// <summary>Edits a copy of the chart in the designer; OK puts the copy in place.</summary>
		public void RunDesigner()
		{
			Chart copy = chart == null ? new Chart() : (Chart)XSerializationManager.Clone(chart);
			using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
			{
				form.Text = "Chart designer";
				form.ToolBarElements.AddRange(Chart.GetCategoryTypes());
				form.Instrument = copy;
				if (form.ShowDialog(FindForm()) == DialogResult.OK)
					SetChart(copy);
			}
		}

		public void SaveDialog()
		{
			if (chart == null)
				return;
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Chart files (*.xml)|*.xml|All files (*.*)|*.*", DefaultExt = "xml" })
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					XSerializationManager.Write(chart, dialog.FileName);
		}

		public void OpenDialog()
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Chart files (*.xml)|*.xml|All files (*.*)|*.*" })
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					SetChart((Chart)XSerializationManager.Read(dialog.FileName));
		}

		/// <summary>Saves what the viewer paints as an image; the file's extension picks the format.</summary>
		public void SaveAsImageDialog()
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PNG image (*.png)|*.png|Bitmap (*.bmp)|*.bmp|JPEG image (*.jpg)|*.jpg|GIF image (*.gif)|*.gif", DefaultExt = "png" })
			{
				if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
					return;
				ImageFormat format;
				switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
				{
					case ".bmp": format = ImageFormat.Bmp; break;
					case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
					case ".gif": format = ImageFormat.Gif; break;
					default: format = ImageFormat.Png; break;
				}
				using (Bitmap image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
				{
					using (Graphics g = Graphics.FromImage(image))
					{
						g.Clear(BackColor);
						PaintChart(g, new Rectangle(0, 0, image.Width, image.Height));
					}
					image.Save(dialog.FileName, format);
				}
			}
		}

		/// <summary>Prints what the viewer paints, on the printer the user picks.</summary>
		public void PrintDialog()
		{
			using (PrintDocument document = new PrintDocument())
			using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog { Document = document, UseEXDialog = true })
			{
				document.DocumentName = chart == null ? Name : chart.Name;
				document.PrintPage += delegate(object sender, PrintPageEventArgs e) { PaintChart(e.Graphics, e.MarginBounds); };
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					document.Print();
			}
		}

		/// <summary>
		/// The text lines the viewer paints: one per chart element (its name, type, text, and its
		/// values but the layout ones; a series also its view), and under each visible series one
		/// per point, "(argument, value)" and its other values, then the series its splitter made.
		/// </summary>
		[Browsable(false)]
		public string[] Lines
		{
			get
			{
				List<string> lines = new List<string>();
				painted.Clear();
				bars.Clear();
				if (chart != null)
					AddLines(chart, "", lines);
				return lines.ToArray();
			}
		}

		void AddLines(Element element, string indent, List<string> lines)
		{
			string text = indent + element.Name + " (" + element.TypeName + ")" + (element.Visible ? "" : " hidden");
			if (element.Contains("Text"))
				text += " Text=" + XmlValue.Format(element["Text"]);
			Series series = element as Series;
			if (series != null)
				text += " View=" + series.View.TypeName + Values(series.View);
			Add(lines, text + Values(element, "Name", "Visible", "Text", "Center", "Size", "Margins", "Padding", "ItemMargins"), element, null);
			if (series != null && series.Visible)
			{
				foreach (SeriesValue point in series.SortedValues())
					Add(lines, indent + "    (" + XmlValue.Format(point["Argument"]) + ", " + XmlValue.Format(point["Value"]) + ")" + Values(point, "Argument", "Value"), series, Series.Number(point["Value"]));
				foreach (Series part in series.SortedParts())
					AddLines(part, indent + "  ", lines);
			}
			foreach (Element child in GarteTo.Instrumentation.Windows.Forms.Widget.ElementsBelow(element))
				AddLines(child, indent + "  ", lines);
		}

		void Add(List<string> lines, string text, Element element, double? bar)
		{
			lines.Add(text);
			painted.Add(element);
			bars.Add(bar);
		}

		static string Values(ModelObject model, params string[] skip)
		{
			string text = "";
			foreach (string key in model.Keys)
			{
				object v = model[key];
				if (Array.IndexOf(skip, key) < 0 && !(v is ModelObject))
					text += " " + key + "=" + XmlValue.Format(v);
			}
			return text;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			PaintChart(e.Graphics, ClientRectangle);
		}

		void PaintChart(Graphics g, Rectangle bounds)
		{
			g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			string[] lines = Lines;
			Dictionary<Element, double> max = new Dictionary<Element, double>();
			for (int i = 0; i < lines.Length; i++)
				if (bars[i] != null)
					max[painted[i]] = Math.Max(max.ContainsKey(painted[i]) ? max[painted[i]] : 0, Math.Abs(bars[i].Value));
			for (int i = 0; i < lines.Length; i++)
			{
				int y = bounds.Y + 4 + i * Font.Height;
				g.DrawString(lines[i], Font, painted[i].Visible ? Brushes.Black : Brushes.Gray, bounds.X + 4, y);
				if (bars[i] != null)
				{
					int x = bounds.X + 12 + (int)g.MeasureString(lines[i], Font).Width;
					int width = max[painted[i]] == 0 ? 0 : (int)(Math.Abs(bars[i].Value) / max[painted[i]] * 150);
					g.FillRectangle(Brushes.SteelBlue, x, y + 2, width, Font.Height - 4);
				}
			}
		}

		/// <summary>The element whose line is painted at that point; the chart itself elsewhere in the frame.</summary>
		public Element GetElementAt(int x, int y)
		{
			string[] lines = Lines;
			int line = (y - 4) / Font.Height;
			if (y >= 4 && line < lines.Length)
				return painted[line];
			return chart;
		}
	}
}
