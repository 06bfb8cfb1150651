/*
 * Adds a settable Shift value to the fixed X/Y pair inherited from Point.
 */
namespace GarteTo.Examples.Charts {
	public class PiePoint: Point {
		private double shift;

		public double Shift {
			get {
				return shift;
			}
			set {
				shift = value;
			}
		}

		public PiePoint(double x, double y, double shift): base(x, y) {
			Shift = shift;
		}
	}
}
