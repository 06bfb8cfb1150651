/*
 * Installs or removes a product's integration with the web server and the framework configuration,
 * driven by four command-line arguments. It first calls CreateToolBox.Install.Start with the same
 * arguments. It then creates or deletes a fixed set of IIS virtual directories on site 1 of
 * localhost through ADSI. Finally it edits the system.web/compilation/assemblies list of the
 * framework config file, adding or removing one entry per listed assembly. Failures inside the
 * guarded steps are written to the event log and swallowed, so the later steps still run.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.IO;
using System.Linq;

namespace InstallToVS
{
	/// <summary>
	/// Install application to VS.
	/// </summary>
	class Install
	{
		/// <summary>
		/// Registers toolbox items, sample virtual directories and assemblies in the framework configuration.
		/// </summary>
		/// <param name="args">
		/// The first parameter: "r" to remove, anything else to install.
		/// The second one: AppFolder.
		/// The third one: non-empty when the assemblies are to be added to the configuration.
		/// The fourth one: folder that holds Microsoft.NET.
		/// </param>
		[STAThread]
		static void Main(string[] args)
		{
			// If this first step fails, the failure is only logged and installation continues.
			try
			{
				CreateToolBox.Install.Start(args);
			}
			catch (Exception eToolBox)
			{
				try
				{
					// WriteEntry can throw as well; that failure is ignored so logging never stops
					// the installer.
					EventLog.WriteEntry(EventLogEntryName, "ITVS1:" + eToolBox.Message);
				}
				catch
				{
				}
			}

			// parsing arguments
			bool delete					= args[0] == "r";
			// At least four arguments are required; fewer throws here, outside any catch.
			string appFolder			= args[1];
			// Any non-empty value, e.g. "1", enables adding assemblies; with "" the assemblies are
			// only removed (see the merge of flags below).
			bool addToConfig		= args[2] != "";
			string frameworkParent	= args[3];
			Hashtable virtualDirs		= new Hashtable();

			// Keys are virtual directory names; values are paths relative to appFolder, combined
			// with it when the directory is created.
			virtualDirs.Add("GarteToIMKWebDemoVB",		@"Samples\Instrumentation ModelKit\VisualBasic\WebDemo");
			virtualDirs.Add("GarteToIMKWebDemo",		@"Samples\Instrumentation ModelKit\CSharp\WebDemo");
			virtualDirs.Add("GarteToRSSWebDemo",		@"Samples\Report Sharp-Shooter\CSharp\WebDemo");
			virtualDirs.Add("GarteToRSSWebPublish",	@"Samples\Report Sharp-Shooter\CSharp\WebPublish");
			virtualDirs.Add("GarteToRSSWebDemoVB",		@"Samples\Report Sharp-Shooter\VisualBasic\WebDemoVB");
			virtualDirs.Add("GarteToRSSWebPublishVB",	@"Samples\Report Sharp-Shooter\VisualBasic\WebPublishVB");

			// Paths relative to appFolder; each assembly is loaded only to read its full name for
			// the config entry.
			string [] bins = new string[] {
											@"Bin\GarteTo.Reporting.dll",
											@"Bin\GarteTo.Reporting.Export.CSV.dll",
											@"Bin\GarteTo.Reporting.Export.ExcelXML.dll",
											@"Bin\GarteTo.Reporting.Export.HTML.dll",
											@"Bin\GarteTo.Reporting.Export.RTF.dll",
											@"Bin\GarteTo.Reporting.Export.Excel.dll",
											@"Bin\GarteTo.Reporting.Export.PDF.dll",
											@"Bin\GarteTo.Reporting.Web.dll",
                                            @"Bin\GarteTo.Reporting.Web.WebReportViewer.dll",
											@"Bin\GarteTo.Writers.Excel.dll",
											@"Bin\GarteTo.Writers.Pdf.dll",
											@"Bin\GarteTo.Writers.Flash.dll",
											@"Bin\GarteTo.Writers.Svg.dll",
											@"Bin\GarteTo.Instrumentation.dll",
											@"Bin\GarteTo.Instrumentation.Web.dll",
											@"Bin\GarteTo.Olap.dll"
										  };

			try
			{
				foreach (string virtualDir in virtualDirs.Keys)
				{
					// A catch per directory, so one failing directory does not skip the rest.
					try
					{
						if (delete)
						{
							DeleteVDir(virtualDir, 1, "localhost");
						}
						else
						{
							// Not a root directory, read and scripts allowed, no write, execute or
							// browsing, on site 1.
							CreateVDir("localhost", 
								virtualDir, 
								Path.Combine(appFolder, (string) virtualDirs[virtualDir]), 
								false, true, false, false, true, false, 1, "localhost");
						}
					}
					catch (Exception e)
					{
						try
						{
							EventLog.WriteEntry(EventLogEntryName, "ITVS2:" + e.Message);
						}
						catch
						{
						}
					}
				}
			}
			catch (Exception e)
			{
				try
				{
					EventLog.WriteEntry(EventLogEntryName, "ITVS3:" + e.Message);
				}
				catch
				{
				}
			}

            // Built from the running runtime, e.g. 4.0.30319 gives "v4.0.30319", which names the
            // framework folder under Microsoft.NET\Framework.
            string netver = string.Format("v{0}.{1}.{2}",
                Environment.Version.Major,
                Environment.Version.Minor,
                Environment.Version.Build);

			// settings machine.config
			{
				string configFile = "machine.config";
				// .Net Ver. 2.0
				if (Environment.Version.Major == 2)
				{
				    // Under runtime major version 2 the root web.config is edited instead of
				    // machine.config.
				    configFile = "web.config";
				}
				string pathToConfig = Path.Combine(frameworkParent, "Microsoft.NET\\Framework\\" + netver + "\\CONFIG\\" + configFile);
				XmlDocument machineConfig = new XmlDocument();
				machineConfig.XmlResolver = null;
				// Not guarded: a missing or malformed config file throws out of Main.
				machineConfig.Load(pathToConfig);
				// The backup is written before any change and is overwritten on every run.
				machineConfig.Save(pathToConfig + ".backup");
				XmlElement topNode = GetNode(machineConfig.DocumentElement, "system.web");
				if (topNode != null)
				{
					topNode = GetNode(topNode, "compilation");
					if (topNode != null)
					{
						topNode = GetNode(topNode, "assemblies");

						// Without addToConfig even an install only removes existing entries, so
						// stale entries never remain.
						delete = delete || ! addToConfig;

						if (topNode != null)
						{
							for (int i=0; i< bins.Length; i++)
							{
								try
								{
									string fn = Path.Combine(appFolder, bins[i]);
									// A missing or unloadable file is logged and skipped; the
									// other assemblies are still processed.
									Assembly ass = Assembly.LoadFrom(fn);
									
									AddAssembly(topNode, ass.FullName, delete);
								}
								catch (Exception e)
								{
									try
									{
										EventLog.WriteEntry(EventLogEntryName, "ITVS4:" + e.Message);
									}
									catch
									{
									}
								}
							}
							
							// The file is rewritten only when the full
							// system.web/compilation/assemblies path exists.
							machineConfig.Save(pathToConfig);
						}
					}
				}
			}
		}

			///<summary>
			///Creates a virtual directory at the specified website on the default IIS Admin Server.
			///</summary>
		private static void CreateVDir(
			string webSite, 
			string vDirName, 
			string path, 
			bool rootDir, 
			bool read, 
			bool write, 
			bool run, 
			bool startScripts, 
			bool browse,
			int webSiteNum,
			string serverName)
		{
			using(DirectoryEntry de = new DirectoryEntry("IIS://" + serverName + "/Schema/AppIsolated"))
			{
				// A "BOOLEAN" syntax on AppIsolated is taken as IIS 6; it selects the AppCreate
				// argument and whether AspEnableParentPaths is set.
				bool isIIS6 = de.Properties["Syntax"].Value.ToString().ToUpper() == "BOOLEAN";

				DirectoryEntry ve = new DirectoryEntry("IIS://" + serverName + "/W3SVC/"
							+ webSiteNum + "/Root");
				
				if (!rootDir)
				{
					// An existing directory with the same name is deleted first so that adding it
					// again does not clash.
					foreach (DirectoryEntry rootVDir in ve.Children)
					{
						if (rootVDir.Name == vDirName)
						{
							try
							{
								ve.Invoke("Delete", new object[] {rootVDir.SchemaClassName, vDirName});
								ve.CommitChanges();
							}
							catch (Exception e)
							{
								try
								{
									EventLog.WriteEntry(EventLogEntryName, "ITVS5:" + e.Message);
								}
								catch
								{
								}
							}
						}
					}
				}

				DirectoryEntry newVDir;
				if (!rootDir)
				{
					newVDir = ve.Children.Add(vDirName, VirDirSchemaName);
				}
				else
				{
					newVDir = ve;
				}

				newVDir.Properties["AccessRead"][0]			= read;
				newVDir.Properties["AccessExecute"][0]		= run;
				newVDir.Properties["AccessWrite"][0]		= write;
				newVDir.Properties["AccessScript"][0]		= startScripts;
				newVDir.Properties["AuthNTLM"][0]			= true;
				newVDir.Properties["EnableDefaultDoc"][0]	= true;
				newVDir.Properties["EnableDirBrowsing"][0]	= browse;
				// The new directory inherits the site root's default document list.
				newVDir.Properties["DefaultDoc"][0]			= ve.Properties["DefaultDoc"].Value;
				newVDir.Properties["Path"][0]				= path;

				if (!isIIS6)
				{
					newVDir.Properties["AspEnableParentPaths"][0] = true;
				}

				// Properties are committed before AppCreate so the entry exists in the metabase
				// when the application is created.
				newVDir.CommitChanges();

				if (isIIS6)
				{
					newVDir.Invoke("AppCreate", new object[] {false});
				}
				else
				{
					newVDir.Invoke("AppCreate", new object[] {1});
				}
			}
		}

		///<summary>
		///Deletes a virtual directory at the specified website on the default IIS Admin Server.
		///</summary>
		private static void DeleteVDir(
			string vDirName,
			int webSiteNum,
			string serverName)
		{
			DirectoryEntry rootVDirs = new DirectoryEntry("IIS://" + serverName + "/W3SVC/"
				+ webSiteNum + "/Root");
			
			foreach (DirectoryEntry rootVDir in rootVDirs.Children)
			{
				if (rootVDir.Name == vDirName)
				{
					try
					{
						rootVDirs.Invoke("Delete", new object[] {rootVDir.SchemaClassName, vDirName});
						rootVDirs.CommitChanges();
						// Stops after the first successful deletion; a failed attempt is logged
						// and the search goes on.
						break;
					}
					catch (Exception e)
					{
						try
						{
							EventLog.WriteEntry(EventLogEntryName, "ITVS6:" + e.Message);
						}
						catch
						{
						}
					}
				}
			}
		}


		/// <summary>
		/// Get xml node.
		/// </summary>
		/// <param name="node">Node</param>
		/// <param name="nodeName">Node name</param>
		/// <returns>XML node</returns>
		static XmlElement GetNode(XmlElement node, string nodeName)
		{
			// Only direct children are searched; the first match wins and null means no such
			// child.
			for (int i=0; i<node.ChildNodes.Count; i++)
			{
				if (node.ChildNodes[i].Name == nodeName)
				{
					return (XmlElement) node.ChildNodes[i];
				}
			}

			return null;
		}

		static void AddAssembly(XmlElement node, string assemblyName, bool remove)
		{
			// The children are copied to an array first, because removing nodes while iterating
			// the live ChildNodes list would skip entries.
			foreach (XmlNode el in node.ChildNodes.Cast<XmlNode>().ToArray())
			{
				try
				{
					XmlElement xmle = el as XmlElement;
					if (xmle != null)
					{
						string a = xmle.GetAttribute("assembly");
						// Only the simple name before the first comma is compared, so an entry for
						// the same assembly with any version or key is removed; an element without
						// the attribute yields "" and never matches.
						if (a.Split(',')[0] == assemblyName.Split(',')[0])
						{
							node.RemoveChild(xmle);
						}
					}
				}
				catch (Exception e)
				{
					try
					{
						EventLog.WriteEntry(EventLogEntryName, "ITVS7:" + e.Message);
					}
					catch
					{
					}
				}
			}
			
			// After every old entry is gone, exactly one entry with the full name is added, so
			// repeated installs leave no duplicates.
			if (! remove)
			{
				XmlDocument xd = node.OwnerDocument;
				XmlElement xe = xd.CreateElement("add");
				XmlAttribute xa = xd.CreateAttribute("assembly");
				xa.Value = assemblyName;
				xe.Attributes.Append(xa);
				node.AppendChild(xe);
			}
		}

		/// <summary>
		/// Event log source used for every logged failure, each tagged with its own ITVS prefix.
		/// </summary>
		static private string EventLogEntryName = ".NET ModelKit Suite";
		static private string VirDirSchemaName = "IIsWebVirtualDir";
	}
}
