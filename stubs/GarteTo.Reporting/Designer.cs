// Stand-in for the GarteTo component library (the real one can't be had): the report designer,
// a tree of the template's elements with a PropertyGrid, a menu of the sub-report templates its
// resolver offers, and the template converter.
using System;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Rendering;

namespace GarteTo.Reporting.Designer
{
	/// <summary>Shows the attached document's elements and the chosen one's properties.</summary>
	public class DesignerControl : SplitContainer
	{
		readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public DesignerControl()
		{
			Dock = DockStyle.Fill;
			Panel1.Controls.Add(tree);
			Panel2.Controls.Add(grid);
			tree.AfterSelect += delegate(object s, TreeViewEventArgs e) { grid.SelectedObject = e.Node.Tag; };
		}

		public IResolveSubReport SubReportsResolver { get; set; }

		public DOM.Document Document { get; private set; }

		public string FileName { get; private set; }

		public event EventHandler DocumentAttached;

		public void AttachDocument(string fileName, DOM.Document document)
		{
			FileName = fileName;
			Document = document;
			tree.Nodes.Clear();
			if (document != null)
				tree.Nodes.Add(Node(document));
			tree.ExpandAll();
			grid.SelectedObject = document;
			if (DocumentAttached != null)
				DocumentAttached(this, EventArgs.Empty);
		}

		static TreeNode Node(ModelObject model)
		{
			TreeNode node = new TreeNode(model + " (" + model.TypeName + ")") { Tag = model };
			foreach (ModelObject child in model.Children)
				node.Nodes.Add(Node(child));
			return node;
		}

		/// <summary>Shows the element tree of the template the resolver gives for the name, or says there is none.</summary>
		internal void ShowSubReport(string name)
		{
			DOM.Document template = SubReportsResolver.GetSubReportTemplate(name);
			if (template == null)
			{
				MessageBox.Show("No sub-report template named \"" + name + "\" was found.", "Sub-reports");
				return;
			}
			using (Form form = new Form { Text = "Sub-report " + name, ClientSize = new System.Drawing.Size(400, 500) })
			{
				TreeView view = new TreeView { Dock = DockStyle.Fill };
				view.Nodes.Add(Node(template));
				view.ExpandAll();
				form.Controls.Add(view);
				form.ShowDialog(this);
			}
		}

		/// <summary>Writes the document back to its file.</summary>
		public void Save()
		{
			if (Document != null && FileName != null)
				XSerializationManager.Write(Document, FileName);
		}
	}

	public class DesignerForm : Form
	{
		readonly DesignerControl designer = new DesignerControl();

		public DesignerForm()
		{
			Text = "Report designer";
			ClientSize = new System.Drawing.Size(900, 600);
			ToolStrip toolStrip = new ToolStrip();
			toolStrip.Items.Add("Save", null, delegate { designer.Save(); });
			// The sub-report menu lists the names the resolver offers each time it opens.
			ToolStripDropDownButton subReports = new ToolStripDropDownButton("Sub-reports");
			subReports.DropDownOpening += delegate
			{
				subReports.DropDownItems.Clear();
				if (designer.SubReportsResolver != null)
					foreach (string name in designer.SubReportsResolver.GetAvailableTemplateNames())
						subReports.DropDownItems.Add(name, null, delegate(object s, EventArgs e) { designer.ShowSubReport(((ToolStripItem)s).Text); });
			};
			toolStrip.Items.Add(subReports);
			Controls.Add(designer);
			Controls.Add(toolStrip);
			designer.DocumentAttached += delegate { Text = "Report designer" + (designer.FileName == null ? "" : " - " + designer.FileName); };
		}

		public DesignerControl Designer
		{
			get { return designer; }
		}
	}

	public static class DocumentConverter
	{
		/// <summary>Copies the template, its root marked with the current version.</summary>
		public static void Convert(Stream input, Stream output)
		{
			XSerializationManager.Write(XSerializationManager.Read(input), output);
		}
	}
}
