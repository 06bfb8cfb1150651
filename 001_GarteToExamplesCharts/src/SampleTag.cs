/*
 * Carries one tree node's description and sample control type, and caches the control created from
 * that type so reselecting the node reuses it.
 */
using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts {
	public class SampleTag {

		private string description;
		private Type controlType = null;
		private Control control = null;

		public SampleTag(Type controlType, string description) {
			this.controlType = controlType;
			this.description = description;
		}

		public Type ControlType {
			get {
				return controlType;
			}
		}

		public string Description {
			get {
				return description;
			}
		}

		public Control Control {
			get {
				return control;
			}
			set {
				control = value;
			}
		}
	}
}
