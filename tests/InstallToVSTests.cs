/*
 * Runs the InstallToVS program under Mono against a throwaway folder tree and checks how it
 * rewrites the assembly entries of a machine.config. Setup builds a fake Windows root holding that
 * config, plus an app Bin folder holding a newer build of one listed assembly. Run launches the
 * tool and returns its exit code, and Entries lists the config's assembly entries for the
 * assertions. The tests pass arguments in the order mode, app folder, a third argument, Windows
 * root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using Xunit;

namespace Tests
{
	public class InstallToVSTests
	{
		static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallToVS.exe");

		// A winroot whose machine.config names GarteTo.Olap and GarteTo.Charts at 1.0.0.0 (with the extra
		// entries between them), and an app folder whose Bin holds a loadable GarteTo.Olap.dll only.
		static string Setup(out string config, string extra = "")
		{
			string root = Path.Combine(Path.GetTempPath(), "itvs" + Guid.NewGuid().ToString("N"));
			// The config sits under the runtime's version folder, for example v4.0.30319 when
			// Environment.Version is 4.0.30319.x.
			string dir = Path.Combine(root, "win/Microsoft.NET/Framework/v" + Environment.Version.ToString(3) + "/CONFIG");
			Directory.CreateDirectory(dir);
			config = Path.Combine(dir, "machine.config");
			File.WriteAllText(config, "<configuration><system.web><compilation><assemblies>" +
				"<add assembly=\"GarteTo.Olap, Version=1.0.0.0, Culture=neutral\" />" + extra +
				"<add assembly=\"GarteTo.Charts, Version=1.0.0.0\" /></assemblies></compilation></system.web></configuration>");
			string bin = Path.Combine(root, "app/Bin");
			Directory.CreateDirectory(bin);
			AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(
				new AssemblyName("GarteTo.Olap") { Version = new Version(2, 5, 0, 0) }, AssemblyBuilderAccess.Save, bin);
			ab.DefineDynamicModule("GarteTo.Olap.dll", "GarteTo.Olap.dll");
			ab.Save("GarteTo.Olap.dll");
			return root;
		}

		static int Run(params string[] args)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args));
			psi.UseShellExecute = false;
			psi.RedirectStandardError = true;
			// MONO_IOMAP=all makes Mono resolve paths regardless of letter case and slash
			// direction.
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process p = Process.Start(psi))
			{
				// Standard error is read to its end before waiting; otherwise a full pipe could
				// block the child process and WaitForExit would never return.
				p.StandardError.ReadToEnd();
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		static string[] Entries(string config)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(config);
			return doc.SelectNodes("//assemblies/add/@assembly").Cast<XmlNode>().Select(n => n.Value).ToArray();
		}

		[Fact]
		public void InstallReplacesFoundAssembliesAndKeepsBackup()
		{
			string config;
			string root = Setup(out config);
			string[] before = Entries(config);
			Assert.Equal(0, Run("i", Path.Combine(root, "app"), "x", Path.Combine(root, "win")));
			// The backup keeps the entries exactly as they were before the run.
			Assert.Equal(before, Entries(config + ".backup"));
			// The old entry of the found assembly is removed, and a new entry carrying the full
			// name of the Bin copy is appended after the remaining entries.
			Assert.Equal(new[] { "GarteTo.Charts, Version=1.0.0.0", "GarteTo.Olap, Version=2.5.0.0, Culture=neutral, PublicKeyToken=null" }, Entries(config));
		}

		[Fact]
		public void RemoveOrEmptyThirdArgumentDropsFoundAssemblies()
		{
			// The two modes are remove with an arbitrary third argument, and install with an empty
			// third argument passed as a quoted empty string.
			foreach (string[] mode in new[] { new[] { "r", "x" }, new[] { "i", "\"\"" } })
			{
				string config;
				string root = Setup(out config);
				Assert.Equal(0, Run(mode[0], Path.Combine(root, "app"), mode[1], Path.Combine(root, "win")));
				Assert.Equal(new[] { "GarteTo.Charts, Version=1.0.0.0" }, Entries(config));
			}
		}

		[Fact]
		public void InstallLeavesOneEntryOfAnAssemblyListedTwiceAndRemoveNone()
		{
			string config;
			// The extra entry lists the same assembly a second time, at version 0.9.0.0.
			string root = Setup(out config, "<add assembly=\"GarteTo.Olap, Version=0.9.0.0\" />");
			Assert.Equal(0, Run("i", Path.Combine(root, "app"), "x", Path.Combine(root, "win")));
			Assert.Equal(new[] { "GarteTo.Charts, Version=1.0.0.0", "GarteTo.Olap, Version=2.5.0.0, Culture=neutral, PublicKeyToken=null" }, Entries(config));
			Assert.Equal(0, Run("r", Path.Combine(root, "app"), "x", Path.Combine(root, "win")));
			Assert.Equal(new[] { "GarteTo.Charts, Version=1.0.0.0" }, Entries(config));
		}

		[Fact]
		public void FewerThanFourArgumentsFailsBeforeTheConfigStep()
		{
			string config;
			string root = Setup(out config);
			Assert.NotEqual(0, Run("i", Path.Combine(root, "app"), "x"));
			// The absence of a backup shows that the tool stopped before touching the config.
			Assert.False(File.Exists(config + ".backup"));
		}
	}
}
