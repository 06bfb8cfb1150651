// Stand-in for the GarteTo component library (the real one can't be had): the text form of the
// values in the model XML (invariant culture, colours by name or "r, g, b").
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace GarteTo.Framework.Serialization
{
	public static class XmlValue
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public static object Parse(Type type, string text)
		{
			if (type == typeof(string))
				return text;
			if (type.IsEnum)
				return Enum.Parse(type, text, true);
			if (type == typeof(bool))
				return bool.Parse(text);
			if (type == typeof(double) || type == typeof(float) || type == typeof(int) || type == typeof(long) || type == typeof(decimal))
				return Convert.ChangeType(double.Parse(text.TrimEnd('%'), NumberStyles.Float, Inv), type, Inv);
			if (type == typeof(DateTime))
				return DateTime.Parse(text, Inv);
			if (type == typeof(Color))
				return ParseColor(text);
			MethodInfo parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
			if (parse != null)
				return parse.Invoke(null, new object[] { text });
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
		}

		public static Color ParseColor(string text)
		{
			string[] parts = text.Split(',');
			if (parts.Length < 3)
				return Color.FromName(text.Trim());
			int[] n = Array.ConvertAll(parts, p => int.Parse(p.Trim(), Inv));
			return n.Length == 3 ? Color.FromArgb(n[0], n[1], n[2]) : Color.FromArgb(n[0], n[1], n[2], n[3]);
		}

		public static string Format(object value)
		{
			if (value == null)
				return "";
			if (value is string)
				return (string)value;
			if (value is bool)
				return (bool)value ? "true" : "false";
			if (value is Color)
			{
				Color c = (Color)value;
				if (c.IsNamedColor)
					return c.Name;
				return c.A == 255 ? string.Format("{0}, {1}, {2}", c.R, c.G, c.B) : string.Format("{0}, {1}, {2}, {3}", c.A, c.R, c.G, c.B);
			}
			if (value is DateTime)
				return ((DateTime)value).ToString("s", Inv);
			if (value is IFormattable)
				return ((IFormattable)value).ToString(null, Inv);
			TypeConverter converter = TypeDescriptor.GetConverter(value);
			if (converter.CanConvertTo(typeof(string)) && !(converter.GetType() == typeof(TypeConverter)))
				return converter.ConvertToInvariantString(value);
			return value.ToString();
		}
	}
}
