/*
 * Modal dialog that returns OK or Cancel through the buttons' DialogResult values, with Enter and
 * Esc mapped to them. The caller sets XSlice or YSlice before showing it and reads them back
 * afterward.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.UsingWithOLAP {
	/// <summary>
	/// Asks which of the two slice charts the designer should open; the two choices exclude each
	/// other.
	/// </summary>
	public class ChooseSliceForm : System.Windows.Forms.Form {
		private System.Windows.Forms.GroupBox sliceGroupBox;
		private System.Windows.Forms.RadioButton xSliceRadioButton;
		private System.Windows.Forms.RadioButton ySliceRadioButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChooseSliceForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.sliceGroupBox = new System.Windows.Forms.GroupBox();
			this.xSliceRadioButton = new System.Windows.Forms.RadioButton();
			this.ySliceRadioButton = new System.Windows.Forms.RadioButton();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.sliceGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// sliceGroupBox
			// 
			this.sliceGroupBox.Controls.Add(this.xSliceRadioButton);
			this.sliceGroupBox.Controls.Add(this.ySliceRadioButton);
			this.sliceGroupBox.Location = new System.Drawing.Point(8, 8);
			this.sliceGroupBox.Name = "sliceGroupBox";
			this.sliceGroupBox.Size = new System.Drawing.Size(224, 80);
			this.sliceGroupBox.TabIndex = 0;
			this.sliceGroupBox.TabStop = false;
			this.sliceGroupBox.Text = "Run designer for";
			// 
			// xSliceRadioButton
			// 
			this.xSliceRadioButton.Location = new System.Drawing.Point(16, 20);
			this.xSliceRadioButton.Name = "xSliceRadioButton";
			this.xSliceRadioButton.Size = new System.Drawing.Size(192, 24);
			this.xSliceRadioButton.TabIndex = 0;
			this.xSliceRadioButton.Text = "X slice chart";
			// 
			// ySliceRadioButton
			// 
			this.ySliceRadioButton.Location = new System.Drawing.Point(16, 48);
			this.ySliceRadioButton.Name = "ySliceRadioButton";
			this.ySliceRadioButton.Size = new System.Drawing.Size(192, 24);
			this.ySliceRadioButton.TabIndex = 1;
			this.ySliceRadioButton.Text = "Y slice chart";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(72, 100);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(156, 100);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			// 
			// ChooseSliceForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(240, 134);
			this.Controls.Add(this.sliceGroupBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseSliceForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Choose slice";
			this.sliceGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// True when the X slice chart is chosen.
		/// </summary>
		public bool XSlice {
			get {
				return xSliceRadioButton.Checked;
			}
			// Both radio buttons sit in sliceGroupBox, so checking one clears the other. Setting
			// false clears only this one and can leave neither chosen, as at construction, where
			// no button starts checked.
			set {
				xSliceRadioButton.Checked = value;
			}
		}

		/// <summary>
		/// True when the Y slice chart is chosen.
		/// </summary>
		public bool YSlice {
			get {
				return ySliceRadioButton.Checked;
			}
			// Same rule as XSlice: true clears the X choice.
			set {
				ySliceRadioButton.Checked = value;
			}
		}
	}
}
