/*
 * Builds a Jet OLE DB connection string whose data source is a Northwind path read from the
 * current user's registry, else a relative default file name.
 */
using Microsoft.Win32;

namespace GarteTo.Examples.Charts {
	/// <summary>
	/// Summary description for Utilites.
	/// </summary>
	public class Utilites {
		private Utilites() {
		}

		public static string GetNorthWindPath() {
			//trying to read from registry
			string result = "NWIND.MDB";
			// A missing key or value throws on dereference; the empty catch then keeps the
			// default.
			try {
				RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Perpetuum Software");
				result = key.GetValue("NorthWindPath").ToString();
			} catch {

			}
			return result;
		}

		public static string GetNorthWindConnectionString() {
			return @"Provider=""Microsoft.Jet.OLEDB.4.0"";Data Source=" + Utilites.GetNorthWindPath();
		}
	}
}
