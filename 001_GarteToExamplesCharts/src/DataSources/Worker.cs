/*
 * A named worker who owns one WorksCollection. The collection is created with the worker and
 * returned by reference, so callers add Work entries through Works.
 */
namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Summary description for Worker.
	/// </summary>
	public class Worker
	{
		string name;
		WorksCollection works = new WorksCollection ();

		public Worker (string name)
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
