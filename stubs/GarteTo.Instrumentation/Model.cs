// Stand-in for the GarteTo component library (the real one can't be had): the instrument model
// the parts name in code. Element types they don't name are read as plain Elements.
using System;
using System.ComponentModel;
using System.Globalization;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace GarteTo.Instrumentation.Model
{
	public class Element : ModelObject
	{
		[Category("Common")]
		public string Name
		{
			get { return Get("Name", ""); }
			set { Set("Name", value); }
		}

		[Category("Common")]
		public bool Visible
		{
			get { return Get("Visible", true); }
			set { Set("Visible", value); }
		}

		/// <summary>The element of that name anywhere below this one (the live object), or null.</summary>
		public object GetByName(string name)
		{
			return FindByName(name);
		}
	}

	public class ElementCollection : ModelCollection
	{
		public override Type ItemType { get { return typeof(Element); } }
	}

	public class Composite : Element
	{
		[Browsable(false)]
		public ElementCollection Elements
		{
			get { return Child<ElementCollection>("Elements"); }
		}
	}

	public class Instrument : Composite
	{
		public static DesignerForm CreateInstrumentDesignerForm()
		{
			return new DesignerForm();
		}
	}

	public class Slider : Composite
	{
		public double Value
		{
			get { return Get("Value", 0.0); }
			set { Set("Value", value); }
		}
	}

	public class Rectangle : Element
	{
	}

	public class Ticks : Element
	{
		public int SubDivisions
		{
			get { return Get("SubDivisions", 0); }
			set { Set("SubDivisions", value); }
		}

		public SmartValue Step
		{
			get { return Get("Step", new SmartValue(SmartValueKind.Numeric, 0)); }
			set { Set("Step", value); }
		}

		public double Length
		{
			get { return Get("Length", 0.0); }
			set { Set("Length", value); }
		}

		public double SubLength
		{
			get { return Get("SubLength", 0.0); }
			set { Set("SubLength", value); }
		}
	}

	/// <summary>The value labels of a scale: how far from it, at what angle, and every how many values.</summary>
	public class ScaleLabels : Element
	{
		public double Distance
		{
			get { return Get("Distance", 0.0); }
			set { Set("Distance", value); }
		}

		public double TextAngle
		{
			get { return Get("TextAngle", 0.0); }
			set { Set("TextAngle", value); }
		}

		public SmartValue Step
		{
			get { return Get("Step", new SmartValue(SmartValueKind.Numeric, 1)); }
			set { Set("Step", value); }
		}
	}

	public enum SmartValueKind
	{
		Numeric,
		Fixed,
		Percent,
		Percents = Percent
	}

	/// <summary>A number that is either fixed or a percentage ("115%").</summary>
	public struct SmartValue
	{
		public SmartValue(SmartValueKind kind, double value) : this()
		{
			Kind = kind;
			Value = value;
		}

		public SmartValueKind Kind { get; private set; }

		public double Value { get; private set; }

		/// <summary>A plain number (as the parts assign axis limits).</summary>
		public static implicit operator SmartValue(double value)
		{
			return new SmartValue(SmartValueKind.Numeric, value);
		}

		public static SmartValue Parse(string text)
		{
			text = text.Trim();
			bool percent = text.EndsWith("%");
			return new SmartValue(percent ? SmartValueKind.Percent : SmartValueKind.Numeric,
				double.Parse(text.TrimEnd('%'), NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public override string ToString()
		{
			return Value.ToString(CultureInfo.InvariantCulture) + (Kind == SmartValueKind.Percent ? "%" : "");
		}
	}
}

namespace GarteTo.Instrumentation.Model.Specialized
{
	public class Digits : GarteTo.Instrumentation.Model.Element
	{
		public string Text
		{
			get { return Get("Text", ""); }
			set { Set("Text", value); }
		}
	}
}

namespace GarteTo.Instrumentation.Drawing
{
	/// <summary>A rectangle in instrument units.</summary>
	public class Rectangle : ModelObject
	{
	}
}
