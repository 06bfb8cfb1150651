/*
 * Starts the report designer program through its Main with given command-line arguments and checks
 * which template it opens. WriteTemplate saves a one-page document in UTF-16, to match its XML
 * declaration, with or without a version attribute on its root. TempFolder gives a new folder path
 * that contains a space. Start runs Main and hands the designer form to a check. Tests that expect
 * a message box wrap the whole run, so the box can be answered and its text kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GarteTo.Reporting.Designer;
using Xunit;

namespace Tests
{
	public class ReportDesignerTests
	{
		/// <summary>
		/// The program's type is found by name in the ReportDesigner assembly, so that its Main can
		/// be called.
		/// </summary>
		static readonly Type Program = System.Reflection.Assembly.Load("ReportDesigner").GetType("ReportDesigner.RunDesigner");

		/// <summary>
		/// {0} takes either an empty string or a version attribute; the rest is one page holding
		/// one text box named textBox1 with the text Sales.
		/// </summary>
		const string Template = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Reporting.DOM.Document\" id=\"1\"{0} Name=\"doc1\">" +
			"<Pages type=\"GarteTo.Reporting.DOM.PageCollection\" id=\"2\"><Item type=\"GarteTo.Reporting.DOM.Page\" id=\"3\" Name=\"page1\">" +
			"<Controls type=\"GarteTo.Reporting.DOM.ReportControlCollection\" id=\"4\"><Item type=\"GarteTo.Reporting.DOM.TextBox\" id=\"5\" Name=\"textBox1\" Text=\"Sales\" />" +
			"</Controls></Item></Pages></root>";

		static string WriteTemplate(string folder, string name, bool withVersion)
		{
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, string.Format(Template, withVersion ? " version=\"2\"" : ""), Encoding.Unicode);
			return path;
		}

		static string TempFolder()
		{
			// The space in the folder name makes every template path contain a space.
			return Path.Combine(Path.GetTempPath(), "rd " + Guid.NewGuid().ToString("N"));
		}

		static void Start(string[] args, Action<DesignerForm> check)
		{
			Ui.Run(() => Ui.RunMain(() => Ui.Call(Program, "Main", new object[] { args }), f => check((DesignerForm)f)));
		}

		[Fact]
		public void WithoutArgumentsOpensEmptyWithTheFileResolver()
		{
			Start(new string[0], form =>
			{
				Assert.Null(form.Designer.Document);
				// Even without a file, the designer gets a sub-report resolver of the
				// FilePathResolver type.
				Assert.Equal("FilePathResolver", form.Designer.SubReportsResolver.GetType().Name);
			});
		}

		[Fact]
		public void OpensTheTemplateFromAPathWithSpacesGivenAsSeveralArguments()
		{
			string path = WriteTemplate(TempFolder(), "sales report.rst", true);
			// The path is split at its spaces into several arguments, so Main has to join them
			// again to find the file.
			Start(path.Split(' '), form =>
			{
				Assert.Equal(path, form.Designer.FileName);
				Assert.Equal("doc1", form.Designer.Document.Name);
				Assert.Contains(path, form.Text);
			});
		}

		[Fact]
		public void ConvertsATemplateWithoutVersionAndSaysSo()
		{
			string path = WriteTemplate(TempFolder(), "old.rst", false);
			string message = null;
			// The answering is wrapped around the whole run, so a box shown while Main opens the
			// template is caught.
			Ui.Run(() => Ui.Answer(
				() => Ui.RunMain(() => Ui.Call(Program, "Main", new object[] { new[] { path } }), f =>
				{
					DesignerForm form = (DesignerForm)f;
					Assert.Equal(path, form.Designer.FileName);
					Assert.Equal("doc1", form.Designer.Document.Name);
				}),
				box =>
				{
					// Mono's message box paints its text; it keeps it in this field.
					message = Ui.Field<string>(box, "msgbox_text");
					box.Close();
				}));
			// The default text is the one the code gives.
			Assert.Equal(Ui.LiteralIn(Program.GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic), "The template has been converted"), message);
		}

		[Fact]
		public void AMissingPathOpensEmpty()
		{
			// A path to a file that does not exist leaves the designer without a document.
			Start(new[] { Path.Combine(TempFolder(), "none.rst") }, form => Assert.Null(form.Designer.Document));
		}

		[Fact]
		public void OpensAReadOnlyTemplate()
		{
			string path = WriteTemplate(TempFolder(), "readonly.rst", true);
			File.SetAttributes(path, FileAttributes.ReadOnly);
			// Root writes read-only files anyway; a reader sharing the file for reading only keeps any writer out.
			using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
				Start(new[] { path }, form => Assert.Equal("doc1", form.Designer.Document.Name));
		}

		[Fact]
		public void ListsTheSubReportsBesideTheProgramAndShowsTheChosenOne()
		{
			string name = "sub" + Guid.NewGuid().ToString("N");
			// The templates are written beside the executable, where the designer looks for
			// sub-reports; the unique prefix keeps them apart from other files there.
			string folder = Path.GetDirectoryName(Application.ExecutablePath);
			string[] paths = { WriteTemplate(folder, name + "a.rst", true), WriteTemplate(folder, name + "b.rst", true) };
			string[] shown = null;
			string message = null;
			try
			{
				Start(new string[0], form =>
				{
					ToolStripDropDownButton menu = form.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownButton>().Single();
					menu.ShowDropDown();
					// Only this test's items are taken, sorted by text; they show the file names
					// without the extension.
					ToolStripItem[] items = menu.DropDownItems.Cast<ToolStripItem>().Where(i => i.Text.StartsWith(name)).OrderBy(i => i.Text).ToArray();
					Assert.Equal(new[] { name + "a", name + "b" }, items.Select(i => i.Text));
					Ui.Answer(() => items[0].PerformClick(), dialog =>
					{
						// The dialog for the first sub-report shows a tree of its controls, which
						// must list textBox1.
						shown = ChartSamplesTests.All(dialog.Controls.OfType<TreeView>().Single().Nodes).Select(n => n.Text).ToArray();
						dialog.Close();
					});
					// The file goes after the menu listed it: choosing its name finds no template.
					File.Delete(paths[1]);
					Ui.Answer(() => items[1].PerformClick(), box =>
					{
						message = Ui.Field<string>(box, "msgbox_text");
						box.Close();
					});
				});
			}
			finally
			{
				// The templates are removed even when the run fails; File.Delete does not throw
				// for the one that was already deleted.
				foreach (string path in paths)
					File.Delete(path);
			}
			Assert.Contains("textBox1 (TextBox)", shown);
			// The message must name the sub-report whose file was gone.
			Assert.Contains(name + "b", message);
		}
	}
}
