/*
 * Holds one open/high/low/close sample keyed by an arbitrary argument object; each value is fixed
 * by the constructor and exposed read-only.
 */
namespace GarteTo.Examples.Charts {
	/// <summary>
	/// Summary description for FinancialPoint.
	/// </summary>
	public class FinancialPoint {
		private object argument = 0;
		private double hi = 0d;
		public object Argument{
			get{
				return( argument );
			}
		}
		private double lo = 0d;
		public double Hi{
			get{
				return( hi );
			}
		}
		public double Lo{
			get{
				return( lo );
			}
		}
		private double open = 0d;
		public double Open{
			get{
				return( open );
			}
		}
		private double close = 0d;
		public double Close{
			get{
				return( close );
			}
		}
		/// <summary>
		/// Argument order is lo, hi, open, close, which differs from the order the properties are
		/// declared in.
		/// </summary>
		public FinancialPoint(object argument, double lo, double hi, double open, double close) {
			this.argument = argument;
			this.lo = lo;
			this.hi = hi;
			this.open = open;
			this.close = close;
		}
	}
}
