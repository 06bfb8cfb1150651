// Stand-in for the GarteTo component library (the real one can't be had): the report template
// model. Its pages, bands and controls are read as generic model objects.
using System.Collections.Specialized;
using GarteTo.Framework.Serialization;

namespace GarteTo.Reporting.DOM
{
	public class Document : ModelObject
	{
		public string Name
		{
			get { return Get("Name", ""); }
			set { Set("Name", value); }
		}
	}

	public class StyleSheet : ModelObject
	{
	}
}

namespace GarteTo.Reporting.Rendering
{
	/// <summary>Finds sub-report templates by name.</summary>
	public interface IResolveSubReport
	{
		GarteTo.Reporting.DOM.Document GetSubReportTemplate(string name);

		StringCollection GetAvailableTemplateNames();
	}
}
