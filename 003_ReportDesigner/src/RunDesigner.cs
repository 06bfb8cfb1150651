/*
 * Starts the report designer: it creates one instance of each export filter, gives the designer a
 * resolver that finds sub-report templates as *.rst files beside the executable, and opens a
 * template named on the command line before running the designer window. The command-line
 * arguments are joined with spaces into a single path. A template whose root element has no
 * version attribute is first converted into a memory stream, and the user is told about the
 * conversion.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;


namespace ReportDesigner
{
	/// <summary>
	/// Represents the reporting designer.
	/// </summary>
	class RunDesigner
	{
		/// <summary>
		/// Represents the entry point of the designer.
		/// </summary>
		/// <param name="args">Array of the incoming arguments.</param>
		[STAThread]
		static void Main(string[] args)
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.DoEvents();
			
			// Each filter is constructed and then dropped, so only its constructor runs here.
			new GarteTo.Reporting.Export.Csv.CsvExportFilter();
			new GarteTo.Reporting.Export.Pdf.PdfExportFilter();
			new GarteTo.Reporting.Export.Excel.ExcelExportFilter();
			new GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter();
			new GarteTo.Reporting.Export.Html.HtmlExportFilter();
			new GarteTo.Reporting.Export.Rtf.RtfExportFilter();

			
			GarteTo.Reporting.Designer.DesignerForm designerForm = new GarteTo.Reporting.Designer.DesignerForm();
			designerForm.Designer.SubReportsResolver = new ReportDesigner.FilePathResolver();

			string filePath = string.Empty;
			if (args.Length > 0)
				filePath = args[0];
			// Joins arguments that were split at spaces: the two arguments C:\My and Reports\a.rst
			// become the path C:\My Reports\a.rst.
			for (int i = 1; i < args.Length; i++)
			{
				filePath += " " + args[i];
			}
			GarteTo.Reporting.DOM.Document document = null;
			if (filePath.Length > 0 && File.Exists(filePath))
			{
				using (System.IO.FileStream fis = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					Stream stream = fis;
					XmlReader reader = new XmlTextReader(fis) { XmlResolver = null };
					// Stops at the first element, the root, so that its version attribute can be
					// read.
					while (reader.Read())
						if (reader.NodeType == XmlNodeType.Element)
							break;
					string importedVersion = reader.GetAttribute("version");
					// Rewinds the file so that the converter or the serializer reads it from the
					// start.
					fis.Position = 0;
					if (importedVersion == null || importedVersion.Length == 0)
					{
						MemoryStream msConvert = new MemoryStream();
						GarteTo.Reporting.Designer.DocumentConverter.Convert(fis, msConvert);
						msConvert.Position = 0;
						stream = msConvert;
						string message = GarteTo.Framework.Localization.Language.CurrentLanguage.GetString("Reporting.Designer.ReportDesigner", "TemplateHasBeenConverted2.xformat!", "The template has been converted to Report Sharp-Shooter 2.x format!");
						MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					document = (GarteTo.Reporting.DOM.Document)GarteTo.Framework.Serialization.XSerializationManager.Read(stream);
				}
				// Runs only when the file exists; otherwise the designer opens with no document
				// attached.
				designerForm.Designer.AttachDocument(filePath, document);
			}
			designerForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			designerForm.ShowInTaskbar = true;
			System.Windows.Forms.Application.Run(designerForm);
		}
	}
}
