/*
 * Checks that the NorthWind path comes from a current-user registry value, falls back to NWIND.MDB
 * without it, and feeds the Jet connection string.
 */
using Microsoft.Win32;
using SharpShooterReportManagerTest;
using Xunit;

namespace Tests
{
	public class UtilitesTests
	{
		[Fact]
		public void NorthWindPathComesFromTheRegistryOrDefaults()
		{
			// The key the code reads, taken from its code.
			string key = Ui.LiteralIn(typeof(Utilites).GetMethod("GetNorthWindPath"), @"Software\");
			// Removing any leftover value first, without throwing if absent, forces the default
			// branch.
			Registry.CurrentUser.CreateSubKey(key).DeleteValue("NorthWindPath", false);
			Assert.Equal("NWIND.MDB", Utilites.GetNorthWindPath());
			Registry.CurrentUser.CreateSubKey(key).SetValue("NorthWindPath", "/data/nw.mdb");
			try
			{
				Assert.Equal("/data/nw.mdb", Utilites.GetNorthWindPath());
				Assert.Equal("Provider=\"Microsoft.Jet.OLEDB.4.0\";Data Source=/data/nw.mdb", Utilites.GetNorthWindConnectionString());
			}
			finally
			{
				// Removes the value so later runs start from the default again.
				Registry.CurrentUser.CreateSubKey(key).DeleteValue("NorthWindPath", false);
			}
		}
	}
}
