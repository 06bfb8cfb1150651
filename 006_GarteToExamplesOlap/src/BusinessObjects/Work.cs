/*
 * One task entry holding a name, a date and the hours spent. All three values are set only in the
 * constructor and cannot change afterwards.
 */
using System;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	public class Work
	{
		private string name;
		private DateTime date;
		private int hourSpent;

		public Work(string name, DateTime date, int hourSpent)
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
