// Stand-in for the GarteTo component library (the real one can't be had): the chart model the
// parts name in code. All values stay in the model's bag, so saving and cloning keep them; chart
// types the parts don't name (line, area, stock views ...) are read as the nearest class here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Framework.Expressions.Parser;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts
{
	public enum PieSeriesPlacingType
	{
		Nested
	}

	public enum ViewType
	{
		Bar,
		Cylinder,
		Pyramid,
		Bar3D,
		Ellipse3D,
		Pyramide
	}

	public enum AxisDirection
	{
		X,
		Y
	}

	public enum DockingType
	{
		Top,
		Right,
		Bottom,
		Left
	}

	public enum DockingStyle
	{
		Outside
	}

	public enum DisplayingInLegendType
	{
		Values,
		Name
	}

	public enum LabelsPosition
	{
		Centered,
		Center
	}

	public enum ReductionValue
	{
		Close,
		ApproximationsHigh
	}

	public enum SortingType
	{
		Ascending,
		Descending,
		YDescending
	}

	/// <summary>
	/// The chart: an instrument whose elements hold chart areas with series, axes, titles and
	/// legends. Its series take their values from the data sources the viewer hands it.
	/// </summary>
	public class Chart : Instrument
	{
		/// <summary>The data sources of the viewer that shows the chart.</summary>
		internal IList<ChartDataSource> DataSources { get; set; }

		/// <summary>The chart element types, for a designer's toolbar.</summary>
		public static Type[] GetCategoryTypes()
		{
			return new[] { typeof(ChartArea), typeof(Series), typeof(Axis), typeof(GridLines), typeof(Legend), typeof(Title), typeof(ValueLabels) };
		}

		/// <summary>Fills every series from the data source its DataSource names, where there is one (the last added of that name).</summary>
		public void ResetDataSources()
		{
			foreach (Series series in FindAll<Series>(this))
			{
				ChartDataSource source = null;
				if (DataSources != null)
					foreach (ChartDataSource s in DataSources)
						if (s.DataSourceName == series.DataSource && s.DataSource != null)
							source = s;
				if (source != null)
					series.Bind(source.DataSource);
			}
		}

		static IEnumerable<T> FindAll<T>(ModelObject model) where T : ModelObject
		{
			foreach (ModelObject child in model.Children)
			{
				if (child is T)
					yield return (T)child;
				foreach (T found in FindAll<T>(child))
					yield return found;
			}
		}
	}

	public class ChartArea : Composite
	{
	}

	public class Series : Composite
	{
		readonly List<Series> parts = new List<Series>();
		Series template;

		/// <summary>The view type (pie, bar, line ...) with its settings.</summary>
		public SeriesView View
		{
			get { return Child<SeriesView>("View"); }
		}

		[Browsable(false)]
		public SeriesBindingCollection Bindings
		{
			get { return Child<SeriesBindingCollection>("Bindings"); }
		}

		[Browsable(false)]
		public SeriesValueCollection Values
		{
			get { return Child<SeriesValueCollection>("Values"); }
		}

		public DisplayingInLegendType DisplayingInLegendType
		{
			get { return Get("DisplayingInLegendType", DisplayingInLegendType.Name); }
			set { Set("DisplayingInLegendType", value); }
		}

		public SortingType SeriesSortingType
		{
			get { return Get("SeriesSortingType", SortingType.Ascending); }
			set { Set("SeriesSortingType", value); }
		}

		public SortingType SortingType
		{
			get { return Get("SortingType", SortingType.Ascending); }
			set { Set("SortingType", value); }
		}

		/// <summary>Name of the data source the values come from.</summary>
		internal string DataSource
		{
			get { return Get("DataSource", ""); }
		}

		/// <summary>
		/// One value per item of the source (DataTable/DataView rows, else the items; with a
		/// DataMember, the child rows or list that each item holds under that name), each field
		/// of the value the result of its binding's expression over the item's fields. Items with an equal
		/// Argument are aggregated: their numeric Values are summed into one point. With a
		/// SeriesSplitter, the values go to one series per distinct value of that field instead. An
		/// item whose property throws when read (a process that has exited since the list was taken,
		/// say) gives no value.
		/// </summary>
		internal void Bind(object source)
		{
			Values.Clear();
			parts.Clear();
			string member = Get("DataMember", "");
			foreach (object item in Items(source))
				try
				{
					if (member.Length == 0)
						Add(item);
					else
						foreach (object child in Items(Field(item, member)))
							Add(child);
				}
				catch (TargetInvocationException)
				{
				}
		}

		void Add(object item)
		{
			string splitter = Get("SeriesSplitter", "");
			if (splitter.Length == 0)
			{
				Aggregate(Values, NewValue(item));
				return;
			}
			string name = XmlValue.Format(Field(item, splitter));
			SeriesValue value = NewValue(item);
			Series part = parts.Find(p => p.Name == name);
			if (part == null)
			{
				part = new Series { Name = name, template = this };
				part.Set("View", XSerializationManager.Clone(View));
				parts.Add(part);
			}
			Aggregate(part.Values, value);
		}

		/// <summary>
		/// The points, in the order SortingType gives when it is set: Ascending and Descending by the
		/// value that Sort names (the point's value bound from that field, or of that name; else the
		/// Argument), YDescending by Value, largest first. A split series sorts as the one it came from.
		/// </summary>
		internal IEnumerable<SeriesValue> SortedValues()
		{
			Series settings = template ?? this;
			IEnumerable<SeriesValue> points = Values.OfType<SeriesValue>();
			if (!settings.Contains("SortingType"))
				return points;
			string name = settings.Get("Sort", "");
			foreach (SeriesBinding binding in settings.Bindings)
				if (binding.PropertyName == name)
					name = binding.SeriesValueName;
			return Order(points, settings.SortingType, p => p.Contains(name) ? p[name] : p["Argument"], p => p["Value"]);
		}

		/// <summary>
		/// The series the splitter made, in the order SeriesSortingType gives when it is set:
		/// Ascending and Descending by name, YDescending by the sum of their values, largest first.
		/// </summary>
		internal IEnumerable<Series> SortedParts()
		{
			if (!Contains("SeriesSortingType"))
				return parts;
			return Order(parts, SeriesSortingType, p => p.Name, p => p.Values.OfType<SeriesValue>().Sum(v => Number(v["Value"]) ?? 0));
		}

		static IEnumerable<T> Order<T>(IEnumerable<T> items, SortingType type, Func<T, object> key, Func<T, object> y)
		{
			IComparer<object> comparer = Comparer<object>.Create(CompareValues);
			if (type == SortingType.Ascending)
				return items.OrderBy(key, comparer);
			if (type == SortingType.Descending)
				return items.OrderByDescending(key, comparer);
			return items.OrderByDescending(y, comparer);
		}

		/// <summary>Numbers (typed, or as read from XML) by size, other values by their text.</summary>
		static int CompareValues(object a, object b)
		{
			double? x = Number(a), y = Number(b);
			if (x != null && y != null)
				return x.Value.CompareTo(y.Value);
			return string.CompareOrdinal(XmlValue.Format(a), XmlValue.Format(b));
		}

		internal static double? Number(object value)
		{
			double number;
			return double.TryParse(XmlValue.Format(value), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : (double?)null;
		}

		static void Aggregate(SeriesValueCollection values, SeriesValue value)
		{
			object argument = value["Argument"];
			if (argument != null && IsNumber(value["Value"]))
				foreach (SeriesValue point in values)
					if (argument.Equals(point["Argument"]) && IsNumber(point["Value"]))
					{
						point["Value"] = Convert.ToDouble(point["Value"], CultureInfo.InvariantCulture) + Convert.ToDouble(value["Value"], CultureInfo.InvariantCulture);
						return;
					}
			values.Add(value);
		}

		static bool IsNumber(object value)
		{
			TypeCode code = value == null ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
			return code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}

		SeriesValue NewValue(object item)
		{
			SeriesValue value = new SeriesValue();
			foreach (SeriesBinding binding in Bindings)
			{
				object field = ExpressionParser.Evaluate(binding.PropertyName, name => Field(item, name));
				if (field != null)
					value[binding.SeriesValueName] = field;
			}
			return value;
		}

		static IEnumerable Items(object source)
		{
			if (source is IListSource)
				source = ((IListSource)source).GetList();
			if (source is string || !(source is IEnumerable))
				yield break;
			foreach (object item in (IEnumerable)source)
				yield return item is DataRowView ? ((DataRowView)item).Row : item;
		}

		/// <summary>
		/// A row's column or child rows of that name, else the item's property, else the end of a
		/// dotted path of these ("TotalProcessorTime.TotalMilliseconds"); null when it has none.
		/// </summary>
		static object Field(object item, string name)
		{
			object value = Member(item, name);
			if (value == null && name.IndexOf('.') > 0)
			{
				value = item;
				foreach (string part in name.Split('.'))
					value = value == null ? null : Member(value, part);
			}
			return value;
		}

		static object Member(object item, string name)
		{
			DataRow row = item as DataRow;
			if (row != null)
			{
				if (row.Table.Columns.Contains(name))
					return row[name] == DBNull.Value ? null : row[name];
				return row.Table.ChildRelations.Contains(name) ? row.GetChildRows(name) : null;
			}
			PropertyDescriptor property = item == null ? null : TypeDescriptor.GetProperties(item).Find(name, false);
			return property == null ? null : property.GetValue(item);
		}
	}

	/// <summary>One point of a series: its Argument, Value and the other values the bindings name.</summary>
	public class SeriesValue : ModelObject
	{
	}

	public class SeriesValueCollection : ModelCollection
	{
		public override Type ItemType { get { return typeof(SeriesValue); } }
	}

	/// <summary>Takes a value of the series' points (SeriesValueName) from a field of the data items (PropertyName).</summary>
	public class SeriesBinding : ModelObject
	{
		public SeriesBinding()
		{
		}

		public SeriesBinding(string seriesValueName, string propertyName)
		{
			SeriesValueName = seriesValueName;
			PropertyName = propertyName;
		}

		public string PropertyName
		{
			get { return Get("PropertyName", ""); }
			set { Set("PropertyName", value); }
		}

		public string SeriesValueName
		{
			get { return Get("SeriesValueName", ""); }
			set { Set("SeriesValueName", value); }
		}
	}

	public class SeriesBindingCollection : ModelCollection
	{
		public override Type ItemType { get { return typeof(SeriesBinding); } }
	}

	/// <summary>How a series is shown; view types the parts don't name are read as this class.</summary>
	public class SeriesView : ModelObject
	{
	}

	public class PieSeriesView : SeriesView
	{
		public SmartValue Radius
		{
			get { return Get("Radius", new SmartValue(SmartValueKind.Percent, 100)); }
			set { Set("Radius", value); }
		}

		public double InternalRadius
		{
			get { return Get("InternalRadius", 0.0); }
			set { Set("InternalRadius", value); }
		}

		public double StartAngle
		{
			get { return Get("StartAngle", 0.0); }
			set { Set("StartAngle", value); }
		}

		public PieSeriesPlacingType PlacingType
		{
			get { return Get("PlacingType", PieSeriesPlacingType.Nested); }
			set { Set("PlacingType", value); }
		}
	}

	public class BarSeriesViewBase : SeriesView
	{
		public ViewType ViewType
		{
			get { return Get("ViewType", ViewType.Bar); }
			set { Set("ViewType", value); }
		}
	}

	public class BarSeriesView : BarSeriesViewBase
	{
	}

	public class StackedBarSeriesView : BarSeriesViewBase
	{
	}

	public class Stacked100BarSeriesView : BarSeriesViewBase
	{
	}

	/// <summary>Stock and candle stick views keep their ReductionValue in the model; the viewer lists it.</summary>
	public class StockSeriesView : SeriesView
	{
		public ReductionValue ReductionValue
		{
			get { return Get("ReductionValue", ReductionValue.Close); }
			set { Set("ReductionValue", value); }
		}
	}

	public class CandleStickSeriesView : SeriesView
	{
		public ReductionValue ReductionValue
		{
			get { return Get("ReductionValue", ReductionValue.Close); }
			set { Set("ReductionValue", value); }
		}
	}

	public class Axis : Composite
	{
		public SmartValue CrossValue
		{
			get { return Get("CrossValue", new SmartValue(SmartValueKind.Numeric, 0)); }
			set { Set("CrossValue", value); }
		}

		public bool Reverse
		{
			get { return Get("Reverse", false); }
			set { Set("Reverse", value); }
		}

		public AxisDirection Direction
		{
			get { return Get("Direction", AxisDirection.X); }
			set { Set("Direction", value); }
		}

		public SmartValue MaxValue
		{
			get { return Get("MaxValue", new SmartValue(SmartValueKind.Percent, 100)); }
			set { Set("MaxValue", value); }
		}

		public SmartValue MinValue
		{
			get { return Get("MinValue", new SmartValue(SmartValueKind.Percent, 0)); }
			set { Set("MinValue", value); }
		}
	}

	public class GridLines : Element
	{
		public int SubLinesCount
		{
			get { return Get("SubLinesCount", 0); }
			set { Set("SubLinesCount", value); }
		}

		public SmartValue Step
		{
			get { return Get("Step", new SmartValue(SmartValueKind.Numeric, 0)); }
			set { Set("Step", value); }
		}
	}

	public class Legend : Element
	{
		public DockingType DockingType
		{
			get { return Get("DockingType", DockingType.Right); }
			set { Set("DockingType", value); }
		}

		public DockingStyle DockingStyle
		{
			get { return Get("DockingStyle", DockingStyle.Outside); }
			set { Set("DockingStyle", value); }
		}

		public int ColumnsCount
		{
			get { return Get("ColumnsCount", 1); }
			set { Set("ColumnsCount", value); }
		}
	}

	public class Title : Element
	{
		public string Text
		{
			get { return Get("Text", ""); }
			set { Set("Text", value); }
		}

		public DockingType DockingType
		{
			get { return Get("DockingType", DockingType.Top); }
			set { Set("DockingType", value); }
		}

		public StringAlignment Alignment
		{
			get { return Get("Alignment", StringAlignment.Center); }
			set { Set("Alignment", value); }
		}

		public double TextAngle
		{
			get { return Get("TextAngle", 0.0); }
			set { Set("TextAngle", value); }
		}
	}

	public class ValueLabels : Element
	{
		public LabelsPosition Position
		{
			get { return Get("Position", LabelsPosition.Centered); }
			set { Set("Position", value); }
		}

		public double Distance
		{
			get { return Get("Distance", 0.0); }
			set { Set("Distance", value); }
		}

		/// <summary>The label text's expression; kept, not evaluated.</summary>
		public string Formula
		{
			get { return Get("Formula", ""); }
			set { Set("Formula", value); }
		}

		public double Angle
		{
			get { return Get("Angle", 0.0); }
			set { Set("Angle", value); }
		}
	}
}
