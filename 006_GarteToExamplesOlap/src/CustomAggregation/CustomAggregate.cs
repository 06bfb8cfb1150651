/*
 * A factory whose functions count how many added values exceed the factory's Limit, yielding a
 * count rather than a sum.
 */
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CustomAggregation
{
	public class CustomAggregate : AggregateFunctionFactory
	{
		public CustomAggregate() {}
		int limit = 0;
		public int Limit
		{
			get{return limit;}
			set{limit=value;}
		}
		public override bool CanGetPercent
		{
			get { return true; }
		}

		public override IAggregateFunction CreateFuntion()
		{
			// Limit is copied when the function is created, so later changes affect only newly
			// created functions.
			return new CustomFunction(Limit);
		}

		public override string GetName()
		{
			return "Custom aggregate";
		}
	}

	public struct CustomFunction : IAggregateFunction
	{
		double result;
		int limit;

		public CustomFunction(int limit)
		{
			this.limit = limit;
			result = 0;
		}

		#region IAggregateFunction Members

		void IAggregateFunction.AddValue(double value)
		{
			// Strictly greater: with limit 10, values 5, 10 and 12 give a result of 1.
			if (value > limit)
				result += 1;
		}

		double IAggregateFunction.GetResult()
		{
			return result;
		}

		/// <summary>
		/// Always valid, so a group with no values reports 0.
		/// </summary>
		bool IAggregateFunction.ValidResult
		{get{return true;}}

		#endregion
	}
}
