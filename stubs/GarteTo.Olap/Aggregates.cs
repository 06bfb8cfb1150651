// Stand-in for the GarteTo component library (the real one can't be had): the aggregates a fact
// is computed with. The cube makes one function per total and feeds it the fact's values.
using System.ComponentModel;
using GarteTo.Framework.Serialization;

namespace GarteTo.Olap
{
	/// <summary>One running aggregate: values go in one by one, the result comes out.</summary>
	public interface IAggregateFunction
	{
		void AddValue(double value);

		double GetResult();

		/// <summary>False when the values seen give no result (the cell then shows none).</summary>
		bool ValidResult { get; }
	}

	/// <summary>Makes the aggregate function of a fact (Field.Aggregate); the layout XML names
	/// the nested types ("AggregateFunctionFactory+Count").</summary>
	public abstract class AggregateFunctionFactory : ModelObject
	{
		/// <summary>Whether a cell's share of the grand total means something for this aggregate.</summary>
		[Browsable(false)]
		public virtual bool CanGetPercent
		{
			get { return true; }
		}

		public abstract IAggregateFunction CreateFuntion();

		public virtual string GetName()
		{
			return TypeName;
		}

		public override string ToString()
		{
			return GetName();
		}

		public class Sum : AggregateFunctionFactory
		{
			public override IAggregateFunction CreateFuntion()
			{
				return new SumFunction();
			}
		}

		public class Count : AggregateFunctionFactory
		{
			public override IAggregateFunction CreateFuntion()
			{
				return new CountFunction();
			}
		}

		class SumFunction : IAggregateFunction
		{
			double sum;
			bool any;

			public void AddValue(double value)
			{
				sum += value;
				any = true;
			}

			public double GetResult() { return sum; }

			public bool ValidResult { get { return any; } }
		}

		class CountFunction : IAggregateFunction
		{
			int count;

			public void AddValue(double value) { count++; }

			public double GetResult() { return count; }

			public bool ValidResult { get { return true; } }
		}
	}
}
