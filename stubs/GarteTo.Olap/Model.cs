// Stand-in for the GarteTo component library (the real one can't be had): the cube's layout
// model as the parts' Layout XML holds it (fields, facts, style sheet) and the print settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;

namespace GarteTo.Olap
{
	/// <summary>The root of a cube's Layout XML.</summary>
	public class DataCubeSettings : ModelObject
	{
		public DataCubeLayout DataCubeLayout
		{
			get { return Child<DataCubeLayout>("DataCubeLayout"); }
		}

		public StyleSheet StyleSheet
		{
			get { return Child<StyleSheet>("StyleSheet"); }
			set { Set("StyleSheet", value); }
		}
	}

	public class DataCubeLayout : ModelObject
	{
		public FieldsCollection InactiveFields
		{
			get { return Child<FieldsCollection>("InactiveFields"); }
		}

		public FieldsCollection YDimensions
		{
			get { return Child<FieldsCollection>("YDimensions"); }
		}

		public FieldsCollection XDimensions
		{
			get { return Child<FieldsCollection>("XDimensions"); }
		}

		public FieldsCollection Facts
		{
			get { return Child<FieldsCollection>("Facts"); }
		}
	}

	public class FieldsCollection : ModelCollection
	{
		public override Type ItemType { get { return typeof(Field); } }

		public new Field this[int index]
		{
			get { return (Field)base[index]; }
		}
	}

	/// <summary>A dimension or fact of the cube. Only an Expression that is a plain column/property
	/// path of the rows (e.g. "UnitPrice", "Works.HourSpent") is computed; no expression is evaluated.</summary>
	public class Field : ModelObject
	{
		public string Expression
		{
			get { return Get("Expression", ""); }
			set { Set("Expression", value); }
		}

		public string Caption
		{
			get { return Get("Caption", Expression); }
			set { Set("Caption", value); }
		}

		/// <summary>The .NET number format of the field's values ("0.00").</summary>
		public string Format
		{
			get { return Get("Format", ""); }
			set { Set("Format", value); }
		}

		public bool ShowPercent
		{
			get { return Get("ShowPercent", false); }
			set { Set("ShowPercent", value); }
		}

		/// <summary>The fact's aggregate: a sum when the layout names none, null when it names one
		/// the stand-in doesn't know (then the fact is not computed).</summary>
		public AggregateFunctionFactory Aggregate
		{
			get { return Contains("Aggregate") ? this["Aggregate"] as AggregateFunctionFactory : new AggregateFunctionFactory.Sum(); }
			set { Set("Aggregate", value); }
		}

		public override string ToString()
		{
			return Caption;
		}
	}

	/// <summary>The styles of the grid's cells, by the part of the table they paint.</summary>
	public class StyleSheet : ModelObject
	{
		public string Name
		{
			get { return Get("Name", ""); }
			set { Set("Name", value); }
		}

		/// <summary>The style sheets the stand-in ships (StyleSheets.xml), fresh objects on each call.</summary>
		public static StyleSheet[] GetStyles()
		{
			List<StyleSheet> styles = new List<StyleSheet>();
			using (Stream s = typeof(StyleSheet).Assembly.GetManifestResourceStream("GarteTo.Olap.StyleSheets.xml"))
				foreach (object item in (ModelCollection)XSerializationManager.Read(s))
					styles.Add((StyleSheet)item);
			return styles.ToArray();
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public class CellStyle : ModelObject
	{
		public CellStyle()
		{
		}

		public CellStyle(Color backColor, Color foreColor)
		{
			BackColor = backColor;
			ForeColor = foreColor;
		}

		public Color BackColor
		{
			get { return Get("BackColor", Color.White); }
			set { Set("BackColor", value); }
		}

		public Color ForeColor
		{
			get { return Get("ForeColor", Color.Black); }
			set { Set("ForeColor", value); }
		}

		public Font Font
		{
			get { return Get("Font", Control.DefaultFont); }
			set { Set("Font", value); }
		}
	}

	public class CellBorder : ModelObject
	{
		public Color HorizontalLineColor
		{
			get { return Get("HorizontalLineColor", Color.Gainsboro); }
			set { Set("HorizontalLineColor", value); }
		}

		public Color VerticalLineColor
		{
			get { return Get("VerticalLineColor", Color.Gainsboro); }
			set { Set("VerticalLineColor", value); }
		}
	}

	/// <summary>What PrintPreview repeats on every page. The table is paged downwards only, so
	/// every page holds the dimension column.</summary>
	public class DataCubePrintSettings : ModelObject
	{
		public bool DimensionsOnEveryPage
		{
			get { return Get("DimensionsOnEveryPage", true); }
			set { Set("DimensionsOnEveryPage", value); }
		}

		public bool FieldCaptionsOnEveryPage
		{
			get { return Get("FieldCaptionsOnEveryPage", true); }
			set { Set("FieldCaptionsOnEveryPage", value); }
		}

		/// <summary>Prints black text on white, without the style sheet's colours.</summary>
		public bool IgnoreColors
		{
			get { return Get("IgnoreColors", false); }
			set { Set("IgnoreColors", value); }
		}

		public bool TitleOnEveryPage
		{
			get { return Get("TitleOnEveryPage", true); }
			set { Set("TitleOnEveryPage", value); }
		}
	}

	/// <summary>The axis whose items a DataCubeView lists.</summary>
	public enum ViewDimension
	{
		X,
		Y
	}
}
