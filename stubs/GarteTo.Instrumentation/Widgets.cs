// Stand-in for the GarteTo component library (the real one can't be had): the instrument
// controls. They paint a frame and, line by line, each element's name and values as text. On load
// and on each change they set the properties whose expression binding calls a registered function.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;
using GarteTo.Framework.Expressions.Parser;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Instrumentation.Windows.Forms
{
	public class Widget : Control
	{
		Instrument instrument;
		string instrumentationStream;
		readonly List<Element> painted = new List<Element>();
		bool evaluating;

		public Widget()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
		}

		protected override Size DefaultSize
		{
			get { return new Size(150, 150); }
		}

		public string InstrumentationStream
		{
			get { return Instrument == null ? instrumentationStream : XSerializationManager.WriteString(Instrument); }
			set
			{
				instrumentationStream = value;
				Instrument = string.IsNullOrEmpty(value) ? null : (Instrument)XSerializationManager.ReadString(value);
			}
		}

		[Browsable(false)]
		public Instrument Instrument
		{
			get { return instrument; }
			set
			{
				if (instrument != null)
					instrument.Changed -= InstrumentChanged;
				instrument = value;
				if (instrument != null)
					instrument.Changed += InstrumentChanged;
				EvaluateBindings();
				OnInstrumentChanged();
				Invalidate();
			}
		}

		/// <summary>
		/// Sets each property whose expression binding calls a registered function to the result; names
		/// are elements of the instrument and their properties. Other bindings, and those that can't be
		/// calculated here (layout math such as a()), keep the stored value.
		/// </summary>
		void EvaluateBindings()
		{
			if (instrument == null || evaluating)
				return;
			evaluating = true;
			try
			{
				EvaluateBindings(instrument);
			}
			finally
			{
				evaluating = false;
			}
		}

		void EvaluateBindings(Element element)
		{
			foreach (ModelObject binding in element["Expressions"] as ModelCollection ?? new ModelCollection())
			{
				string expression = XmlValue.Format(binding["Expression"]);
				if (BuiltInFunctions.IsCalledIn(expression))
					try
					{
						element[XmlValue.Format(binding["PropertyName"])] = ExpressionParser.Evaluate(expression, Resolve);
					}
					catch (CalculateException)
					{
					}
			}
			foreach (Element child in ElementsBelow(element))
				EvaluateBindings(child);
		}

		object Resolve(string name)
		{
			string[] path = name.Split('.');
			object value = instrument.GetByName(path[0]);
			for (int i = 1; i < path.Length && value != null; i++)
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(path[i], false);
				value = property == null ? null : property.GetValue(value);
			}
			return value;
		}

		protected virtual void OnInstrumentChanged()
		{
		}

		void InstrumentChanged(object sender, EventArgs e)
		{
			EvaluateBindings();
			Invalidate();
		}

		/// <summary>The text lines the widget paints: one per element, its name, type and values.</summary>
		[Browsable(false)]
		public string[] Lines
		{
			get
			{
				List<string> lines = new List<string>();
				painted.Clear();
				if (instrument != null)
					AddLines(instrument, "", lines);
				return lines.ToArray();
			}
		}

		void AddLines(Element element, string indent, List<string> lines)
		{
			string text = indent + element.Name + " (" + element.TypeName + ")" + (element.Visible ? "" : " hidden");
			foreach (string key in element.Keys)
			{
				object v = element[key];
				if (key != "Name" && key != "Visible" && !(v is ModelObject))
					text += " " + key + "=" + XmlValue.Format(v);
				else if (v is SolidFill)
					text += " " + key + "=" + XmlValue.Format(((SolidFill)v).Color);
			}
			lines.Add(text);
			painted.Add(element);
			foreach (Element child in ElementsBelow(element))
				AddLines(child, indent + "  ", lines);
		}

		/// <summary>The elements right below the model, looking through the collections that hold them.</summary>
		public static IEnumerable<Element> ElementsBelow(ModelObject model)
		{
			foreach (ModelObject child in model.Children)
			{
				if (child is Element)
					yield return (Element)child;
				else if (child is ModelCollection)
					foreach (Element e in ElementsBelow(child))
						yield return e;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			string[] lines = Lines;
			for (int i = 0; i < lines.Length; i++)
				e.Graphics.DrawString(lines[i], Font, painted[i].Visible ? Brushes.Black : Brushes.Gray, 4, 4 + i * Font.Height);
		}

		/// <summary>The element whose line is painted at that point; the instrument itself elsewhere in the frame.</summary>
		public Element GetElementAt(int x, int y)
		{
			string[] lines = Lines;
			int line = (y - 4) / Font.Height;
			if (y >= 4 && line < lines.Length)
				return painted[line];
			return instrument;
		}
	}

	public class IndicatorWidget : Widget
	{
		double value;

		/// <summary>Name of the slider whose Value follows the widget's Value.</summary>
		public string SliderName { get; set; }

		/// <summary>Kept only: no key is made or checked.</summary>
		public string StringRegKey { get; set; }

		public bool HideFocusRectangle { get; set; }

		public double Minimum { get; set; }

		public double Maximum { get; set; } = 100;

		public double Increment { get; set; } = 1;

		public event EventHandler ValueChanged;

		public double Value
		{
			get { return value; }
			set
			{
				this.value = Math.Max(Minimum, Math.Min(Maximum, value));
				ApplyValue();
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnInstrumentChanged()
		{
			ApplyValue();
		}

		void ApplyValue()
		{
			Slider slider = Instrument == null || SliderName == null ? null : Instrument.GetByName(SliderName) as Slider;
			if (slider != null && slider.Value != value)
				slider.Value = value;
		}
	}
}

namespace GarteTo.Instrumentation.Windows.Forms.Design
{
	/// <summary>The instrument's elements in a tree, the chosen one in a PropertyGrid, the toolbar's element types, OK and Cancel.</summary>
	public class DesignerForm : Form
	{
		readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
		readonly ListBox toolBar = new ListBox { Dock = DockStyle.Top, Height = 80 };
		readonly List<Type> toolBarElements = new List<Type>();
		Instrument instrument;

		public DesignerForm()
		{
			Text = "Instrument designer";
			ClientSize = new Size(760, 520);
			Controls.Add(grid);
			Controls.Add(tree);
			Controls.Add(toolBar);
			Controls.Add(GarteTo.Framework.Windows.Forms.DialogButtons.Create(this));
			tree.AfterSelect += delegate(object s, TreeViewEventArgs e) { grid.SelectedObject = e.Node.Tag; };
		}

		public List<Type> ToolBarElements
		{
			get { return toolBarElements; }
		}

		public Instrument Instrument
		{
			get { return instrument; }
			set
			{
				instrument = value;
				tree.Nodes.Clear();
				if (instrument != null)
					tree.Nodes.Add(Node(instrument));
				tree.ExpandAll();
				grid.SelectedObject = instrument;
			}
		}

		static TreeNode Node(ModelObject model)
		{
			TreeNode node = new TreeNode(model.ToString() + " (" + model.TypeName + ")") { Tag = model };
			foreach (ModelObject child in model.Children)
				if (child is Element || child is ModelCollection)
					node.Nodes.Add(Node(child));
			return node;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			toolBar.Items.Clear();
			foreach (Type t in toolBarElements)
				toolBar.Items.Add(t.Name);
		}
	}
}
