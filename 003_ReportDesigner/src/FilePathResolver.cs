namespace ReportDesigner
{
	/// <summary>
	/// Provides a service to find the report by its name.
	/// </summary>
	class FilePathResolver : GarteTo.Reporting.Rendering.IResolveSubReport
	{
		#region IResolveSubReport Members
		/// <summary>
		/// Gets the report by its name.
		/// </summary>
		/// <param name="name">Report template name</param>
		/// <returns>Report template</returns>
		public GarteTo.Reporting.DOM.Document GetSubReportTemplate(string name)
		{
			// The name is one GetAvailableTemplateNames offers: a *.rst file beside the executable,
			// named without its extension.
			name = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), name + ".rst");
			if (System.IO.File.Exists(name))
			{
				return (GarteTo.Reporting.DOM.Document)GarteTo.Framework.Serialization.XSerializationManager.Read(name);
			}
			// A missing file yields null rather than an exception.
			return null;
		}
		/// <summary>
		/// Gets an array of available templates names.
		/// </summary>
		/// <returns>An array of available templates names</returns>
		public System.Collections.Specialized.StringCollection GetAvailableTemplateNames()
		{
			string path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			// Only the executable's folder is searched, not subfolders; names are returned without
			// the .rst extension.
			string[] reportNames = System.IO.Directory.GetFiles(path, "*.rst");
			System.Collections.Specialized.StringCollection templateNames = new System.Collections.Specialized.StringCollection();
			foreach(string reportName in reportNames)
			{
				templateNames.Add(System.IO.Path.GetFileNameWithoutExtension(reportName));
			}
			return templateNames;
		}
		#endregion IResolveSubReport Members
	}
}
