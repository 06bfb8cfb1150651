/*
 * Adds or removes Visual Studio toolbox tabs for a fixed set of component assemblies, through the
 * environment's automation object. Start launches the automation instance, passes it to DirectAdd,
 * and always quits it afterwards. For each configured tab, DirectAdd deletes any existing tab of
 * that name, then, unless removing, recreates it and adds each assembly found in the bin
 * directory. Every failure is written to the Windows event log instead of being thrown, so one
 * failing step does not stop the rest of the run.
 */
using System;
using System.Diagnostics;
using System.IO;
using EnvDTE;

namespace CreateToolBox
{
	public class Install
	{
		/// <summary>
		/// Pairs a toolbox tab name with the assembly file names whose components are loaded into
		/// that tab.
		/// </summary>
		class LibraryDll
		{
			public readonly string Library;
			public readonly string[] Dlls;

            public LibraryDll(string library, string[] dlls)
            {
                Library = library;
                Dlls = dlls;
            }
		}

        /// <summary>
        /// Event log source for all messages; each write sits in an empty catch so a logging
        /// failure can never end the run.
        /// </summary>
        private static string EventLogEntryName = ".NET ModelKit Suite";

		/// <summary>
		/// DirectAdd handles each entry in its own try block, so an error in one tab does not skip
		/// the tabs after it.
		/// </summary>
		private static LibraryDll[] libraries = new LibraryDll[]{
			new LibraryDll("Report Sharp-Shooter", new string[]{
				"GarteTo.Reporting.dll",
				"GarteTo.Reporting.Export.CSV.dll",
				"GarteTo.Reporting.Export.Excel.dll",
                "GarteTo.Reporting.Export.ExcelXML.dll",
				"GarteTo.Reporting.Export.HTML.dll",
				"GarteTo.Reporting.Export.PDF.dll",
				"GarteTo.Reporting.Export.RTF.dll",
				"GarteTo.Reporting.Web.dll"
			}),
			new LibraryDll("Instrumenation ModelKit", new string[]{
                "GarteTo.Instrumentation.dll",
                "GarteTo.Framework.Connectivity.dll",
                "GarteTo.Instrumentation.Web.dll"
            }),
			new LibraryDll("Chart ModelKit", new string[]{
				"GarteTo.Charts.dll"
			}),
			new LibraryDll("Olap ModelKit", new string[]{
				"GarteTo.Olap.dll"
			})
		};

		/// <summary>
		/// arg[0] equal to "r" selects removal and any other value reinstalls; "bin\" is appended
		/// straight onto arg[1], so "C:\Kit\" becomes "C:\Kit\bin\" and the prefix needs its
		/// trailing separator.
		/// </summary>
		public static void Start(string[] arg)
		{
			bool remove = (arg[0] == "r");
            try {
				EnvDTE.DTE dteObject = InitDTE("7.1");
				// The finally block quits the launched environment even when DirectAdd throws, so
				// its process is not left running.
				try
                {
					try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "EnvDTE.7.1 successfully created");}catch{}
                    try
                    {
                        DirectAdd(arg[1] + @"bin\", remove, dteObject);
					}
					catch(Exception e)
					{
						try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "CTB3:" + e.Message);}catch{}
					};
                }
				finally
				{
					((EnvDTE._DTE)dteObject).Quit();
					dteObject=null;
				}
			}catch(Exception e){
				// Also catches InitDTE failures, for example an unregistered ProgID, where
				// GetTypeFromProgID returns null and CreateInstance then throws.
				try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "CTB4:" + e.Message);}catch{}
			};
		}

		private static void DirectAdd(string targetdir, bool remove, EnvDTE.DTE dteObject)
		{
            EnvDTE.ToolBoxTab toolBoxTab;
            foreach (LibraryDll libraryDll in libraries)
            {
                try
                {
                    // Deleting an existing tab first means a second install replaces the tab
                    // instead of adding a duplicate.
                    toolBoxTab = GetToolBoxTab(libraryDll.Library, dteObject);
                    if (toolBoxTab != null)
                    {
                        RemoveToolBox(toolBoxTab);
                        toolBoxTab = null;
                    }

                    // In remove mode the work for this entry ends once the old tab is deleted.
                    if (!remove)
                    {
                        toolBoxTab = CreateToolBoxTab(libraryDll.Library, dteObject);
                        foreach(string library in libraryDll.Dlls){
                            AddLibToToolBox(Path.Combine(targetdir, library), toolBoxTab);
                        }
                    }
                }
				catch(Exception e)
				{
					try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "CTB5:" + e.Message);}catch{}
				};
            }
		}

		private static EnvDTE.ToolBoxTab CreateToolBoxTab(string name, EnvDTE.DTE dteObject)
		{
			// The toolbox is found by its window kind constant, not by its caption.
			EnvDTE.Window objWindow= dteObject.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);//Toolbar
			EnvDTE.ToolBoxTabs objTb = ((EnvDTE.ToolBox)objWindow.Object).ToolBoxTabs;
			EnvDTE.ToolBoxTab objToolboxTab = objTb.Add(name);
            
            //***********  that code fix the bug of DTE automation for toolbox **************
            objWindow.Visible = true;
            ((EnvDTE._DTE)objWindow.DTE).ExecuteCommand("View.PropertiesWindow", "");
			return objToolboxTab;
		}

		private static EnvDTE.ToolBoxTab GetToolBoxTab(string name, EnvDTE.DTE dteObject)
		{
            try
            {
                EnvDTE.Window objWindow = ((EnvDTE._DTE)dteObject).Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);//Toolbar
                EnvDTE.ToolBox objToolBox = ((EnvDTE.ToolBox)objWindow.Object);
                EnvDTE.ToolBoxTabs objTb = objToolBox.ToolBoxTabs;

                EnvDTE.ToolBoxTab objToolboxTab = null;
                // The tab collection is indexed from 1; the first tab whose name matches exactly,
                // case included, is returned, and null is returned when none matches or the lookup
                // fails.
                for (int i = 1; i <= objTb.Count; i++)
                {
                    objToolboxTab = objTb.Item(i);
                    if (objToolboxTab.Name.Equals(name))
                    {
                        return objToolboxTab;
                    }
                }
            }
            catch (Exception e)
            {
                try { System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "CTB6:" + e.Message); }
                catch { }
            };
            return null;
		}

		private static void AddLibToToolBox(string pathToLib, EnvDTE.ToolBoxTab toolBoxTab)
		{
            try
            {
                // Assemblies missing from the bin directory are skipped without logging anything.
                if( File.Exists(pathToLib) && toolBoxTab != null){
                    //***********  that code fix the bug of DTE automation for toolbox **************
                    toolBoxTab.Activate();
                    toolBoxTab.ToolBoxItems.Item(1).Select();
                    
                    // The tab's own name is passed as the item name, and the .NET component format
                    // makes the environment load the assembly and add its components.
                    toolBoxTab.ToolBoxItems.Add(toolBoxTab.Name, pathToLib, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                }
			}
			catch(Exception e)
			{
				try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "CTB7:" + e.Message);}catch{}
			};
		}

		private static void RemoveToolBox(EnvDTE.ToolBoxTab toolBoxTab)
		{
			try{
				// Each deletion has its own catch, so one item that cannot be deleted does not
				// prevent the remaining deletions or the deletion of the tab itself.
				for(int i = toolBoxTab.ToolBoxItems.Count-1; i >= 0; i--)
                {
                    try
                    {
                        toolBoxTab.ToolBoxItems.Item(i).Delete();
					}
					catch(Exception e)
					{
						try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, "CTB8:" + e.Message);}catch{}
					};
				}
				toolBoxTab.Delete();
			}catch(Exception e){
				// Unlike the other log messages, this one has no code prefix.
				try{System.Diagnostics.EventLog.WriteEntry(EventLogEntryName, e.Message);}catch{}
			};
		}

		private static EnvDTE.DTE InitDTE(string version)
		{
            // For "7.1" the ProgID is "VisualStudio.DTE.7.1"; the cast uses as, so an object
            // lacking the DTE interface yields null.
            string progID = "VisualStudio.DTE." + version;
            Type dteType = Type.GetTypeFromProgID(progID);
            return Activator.CreateInstance(dteType) as EnvDTE.DTE;
		}

		public Install()
		{
		}
	}
}
