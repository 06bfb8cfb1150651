/*
 * Holds a count and a date, set only by the constructor and exposed through get-only properties.
 */
using System;

namespace GarteTo.Examples.Charts.DataSources
{
	public class Sale
	{
		DateTime date;		
		int count;

		public Sale(int count, DateTime date)
		{
			this.date = date;
			this.count = count;

		}

		public DateTime Date
		{
			get {return date;}
		}

		public int Count
		{
			get {return count; }
		}

	}
}
