/*
 * A named worker who owns one WorksCollection, created along with the worker; callers add to that
 * collection but never replace it.
 */
namespace GarteTo.Examples.Olap.BusinessObjects
{
	public class Worker
	{
		private string name;
		private WorksCollection works = new WorksCollection();

		public Worker(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public WorksCollection Works
		{
			get
			{
				return works;
			}
		}
	}
}
