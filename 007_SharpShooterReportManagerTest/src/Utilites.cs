using Microsoft.Win32;

namespace SharpShooterReportManagerTest {
	public class TreeNodeTag {
		bool enabled = false;
		string description = string.Empty;

		public TreeNodeTag(string description, bool enabled) {
			this.enabled = enabled;
			this.description = description;
		}

		/// <summary>
		/// Description stays an empty string, not null.
		/// </summary>
		public TreeNodeTag(bool enabled) {
			this.enabled = enabled;
		}

		public bool Enabled {
			get { return enabled; }
		}

		public string Description {
			get { return description; }
			set { description = value; }
		}
	}


	public class Utilites {
		private Utilites() {
		}

		/// <summary>
		/// Get the path to the North Wind database from the registry.
		/// </summary>
		/// <returns>The path.</returns>
		public static string GetNorthWindPath() {
			string path = "NWIND.MDB";
			try {
				RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\Perpetuum Software");
				// If the key or value is missing, OpenSubKey or GetValue yields null and the
				// dereference throws; the empty catch then keeps the relative default.
				path = regKey.GetValue("NorthWindPath").ToString();
			} catch {
			}
			return path;
		}

		/// <summary>
		/// Get the North Wind database connection string.
		/// </summary>
		/// <returns>The connection string.</returns>
		public static string GetNorthWindConnectionString() {
			// The path is appended unquoted, so a path containing a semicolon would split the
			// connection text.
			return "Provider=\"Microsoft.Jet.OLEDB.4.0\";Data Source=" + GetNorthWindPath();
		}
	}
}
