using System;
using System.Windows.Forms;

namespace SamplesCenter
{
	/// <summary>
	/// Provides such information as control type and sample control's description
	/// </summary>
	public class NodeTag
	{
		public NodeTag(Type controlType, string description)
		{
			this.controlType = controlType;
			this.description = description;
		}

		/// <summary>
		/// Creates instance of sample control
		/// </summary>
		/// <returns>Sample control for current tree node</returns>
		public UserControl GetControl()
		{
			// The control is created once and cached; later calls return the same instance, so it
			// keeps its state between visits to the tree node.
			if (control == null)
			{
				UserControl uc = null;
				// A null control type leaves the cache empty, so every call returns null and
				// creation is retried.
				if (null != this.controlType)
				{
					uc = Activator.CreateInstance(this.controlType) as UserControl;
					// Fill makes the control take the whole host area.
					uc.Dock = DockStyle.Fill;
				}

				this.control = uc;
			}

			return this.control;
		}

		public string Description
		{
			get{ return this.description; }
		}

		Type controlType;
		string description;

		UserControl control = null;
	}
}
