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
		static readonly Type Program = System.Reflection.Assembly.Load("ReportDesigner").GetType("ReportDesigner.RunDesigner");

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
				Assert.Equal("FilePathResolver", form.Designer.SubReportsResolver.GetType().Name);
			});
		}

		[Fact]
		public void OpensTheTemplateFromAPathWithSpacesGivenAsSeveralArguments()
		{
			string path = WriteTemplate(TempFolder(), "sales report.rst", true);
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
			Start(new[] { Path.Combine(TempFolder(), "none.rst") }, form => Assert.Null(form.Designer.Document));
		}

		[Fact]
		public void FilePathResolverListsAndReadsTemplates()
		{
			var resolver = (GarteTo.Reporting.Rendering.IResolveSubReport)Activator.CreateInstance(Program.Assembly.GetType("ReportDesigner.FilePathResolver"));
			string exeFolder = Path.GetDirectoryName(Application.ExecutablePath);
			string name = "sub" + Guid.NewGuid().ToString("N");
			string path = WriteTemplate(exeFolder, name + ".rst", true);
			try
			{
				Assert.Contains(name, resolver.GetAvailableTemplateNames().Cast<string>());
				Assert.Equal("doc1", resolver.GetSubReportTemplate(path).Name);
				Assert.Null(resolver.GetSubReportTemplate(path + ".missing"));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
