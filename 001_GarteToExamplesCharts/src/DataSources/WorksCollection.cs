using System.Collections.Generic;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Summary description for WorksCollection.
	/// </summary>
	public class WorksCollection : System.Collections.CollectionBase
	{
		public WorksCollection ()
		{
		}

		public void Add (Work w)
		{
			// Duplicates are kept in order; CollectionBase's default validation rejects null.
			List.Add (w);
		}
	}
}
