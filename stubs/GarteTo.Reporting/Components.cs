// Stand-in for the GarteTo component library (the real one can't be had): the report manager,
// its data sources and report slots.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Components
{
	/// <summary>Named objects the reports read their data from.</summary>
	public class ObjectPointerCollection : IEnumerable<KeyValuePair<string, object>>
	{
		readonly List<KeyValuePair<string, object>> pointers = new List<KeyValuePair<string, object>>();

		public ObjectPointerCollection()
		{
		}

		public ObjectPointerCollection(string[] names, object[] objects)
		{
			for (int i = 0; i < names.Length; i++)
				pointers.Add(new KeyValuePair<string, object>(names[i], objects[i]));
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			return pointers.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class ReportSlotCollection : List<ReportSlot>
	{
		readonly ReportManager manager;

		internal ReportSlotCollection(ReportManager manager)
		{
			this.manager = manager;
		}

		public new void AddRange(IEnumerable<ReportSlot> slots)
		{
			foreach (ReportSlot slot in slots)
			{
				slot.Manager = manager;
				Add(slot);
			}
		}
	}

	public class ReportManager : Component
	{
		ObjectPointerCollection dataSources = new ObjectPointerCollection();
		readonly ReportSlotCollection reports;

		public ReportManager(IContainer container)
		{
			reports = new ReportSlotCollection(this);
			container.Add(this);
		}

		public ObjectPointerCollection DataSources
		{
			get { return dataSources; }
			set { dataSources = value ?? new ObjectPointerCollection(); }
		}

		public ReportSlotCollection Reports
		{
			get { return reports; }
		}

		public Form OwnerForm { get; set; }

		/// <summary>Kept only: no key is made or checked.</summary>
		public string StringRegKey { get; set; }
	}

	public abstract class ReportSlot : Component
	{
		public string ReportName { get; set; }

		public ReportManager Manager { get; internal set; }

		public abstract DOM.Document Document { get; }

		/// <summary>Opens the report designer on the slot's template.</summary>
		public void DesignTemplate()
		{
			using (GarteTo.Reporting.Designer.DesignerForm form = new GarteTo.Reporting.Designer.DesignerForm())
			{
				form.Designer.AttachDocument(null, Document);
				form.ShowDialog(Manager == null ? null : Manager.OwnerForm);
			}
		}
	}

	/// <summary>A slot whose template is kept inline as XML.</summary>
	public class InlineReportSlot : ReportSlot
	{
		DOM.Document document;

		public InlineReportSlot(IContainer container)
		{
			container.Add(this);
		}

		public string DocumentStream
		{
			get { return document == null ? null : XSerializationManager.WriteString(document); }
			set { document = string.IsNullOrEmpty(value) ? null : (DOM.Document)XSerializationManager.ReadString(value); }
		}

		public StyleSheet StyleSheet { get; set; }

		public override DOM.Document Document
		{
			get { return document; }
		}
	}
}
