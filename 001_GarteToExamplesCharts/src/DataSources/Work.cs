/*
 * Holds the hours one named worker spent on a given date. The constructor sets all three values,
 * and the properties only read them back.
 */
using System;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Summary description for Work.
	/// </summary>
	public class Work
	{
		string name;
		DateTime date;
		int hourSpent;

		public Work (string name, DateTime date, int hourSpent)
		{
			this.name = name;
			this.date = date;
			this.hourSpent = hourSpent;
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public DateTime Date
		{
			get
			{
				return date;
			}
		}

		public int HourSpent
		{
			get
			{
				return hourSpent;
			}
		}
	}
}
