// Stand-in for the GarteTo component library (the real one can't be had): the fill types the
// parts build in code; the values are kept, nothing is drawn with them.
using System.Drawing;
using GarteTo.Framework.Serialization;

namespace GarteTo.Framework.Drawing
{
	public class Fill : ModelObject
	{
	}

	public class SolidFill : Fill
	{
		public SolidFill()
		{
		}

		public SolidFill(Color color)
		{
			Color = color;
		}

		public Color Color
		{
			get { return Get("Color", Color.Black); }
			set { Set("Color", value); }
		}
	}

	public class GradientColor : ModelObject
	{
		public GradientColor()
		{
		}

		public GradientColor(Color color, double portion)
		{
			Color = color;
			Portion = portion;
		}

		public Color Color
		{
			get { return Get("Color", Color.Black); }
			set { Set("Color", value); }
		}

		public double Portion
		{
			get { return Get("Portion", 0.0); }
			set { Set("Portion", value); }
		}
	}

	public class GradientColorCollection : ModelCollection
	{
		public override System.Type ItemType { get { return typeof(GradientColor); } }
	}

	public class MultiGradientFill : Fill
	{
		public MultiGradientFill()
		{
		}

		public MultiGradientFill(double angle)
		{
			Angle = angle;
		}

		public double Angle
		{
			get { return Get("Angle", 0.0); }
			set { Set("Angle", value); }
		}

		public GradientColorCollection Colors
		{
			get { return Child<GradientColorCollection>("Colors"); }
		}
	}
}
