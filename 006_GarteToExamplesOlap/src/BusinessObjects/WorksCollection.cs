/*
 * A list of Work items built on CollectionBase; Add accepts only Work.
 */
using System.Collections;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	public class WorksCollection : CollectionBase
	{
		public WorksCollection()
		{
		}

		public void Add(Work w)
		{
			this.List.Add(w);
		}
	}
}
