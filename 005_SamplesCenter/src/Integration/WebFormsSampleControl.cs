/*
 * A control that hosts the ActiveX web browser inside a group box whose caption shows the address
 * it loads. On Load it navigates to that fixed local address and shows a wait cursor during the
 * call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Integration
{
	public class WebFormsSampleControl : System.Windows.Forms.UserControl
	{
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.Container components = null;
	
		public WebFormsSampleControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			
		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WebFormsSampleControl));
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.ContainingControl = this;
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(3, 16);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(726, 621);
			this.axWebBrowser1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.axWebBrowser1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(732, 640);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "http://localhost/GarteToIMKWebDemo/MainPage.aspx";
			// 
			// WebFormsSampleControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "WebFormsSampleControl";
			this.Size = new System.Drawing.Size(732, 640);
			this.Load += new System.EventHandler(this.WebFormsSampleControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void WebFormsSampleControl_Load(object sender, System.EventArgs e)
		{
			// Navigate takes its optional arguments by ref as objects, so they need locals: 0 for
			// flags, and empty strings for the target frame, post data and headers.
			object Empty = 0;
			object strNull = string.Empty;

			Cursor.Current = Cursors.WaitCursor;

			axWebBrowser1.Navigate("http://localhost/GarteToIMKWebDemo/MainPage.aspx",
				ref Empty,
				ref strNull,
				ref strNull,
				ref strNull);

			// The cursor is restored as soon as Navigate returns, which need not mean the page has
			// finished loading.
			Cursor.Current = Cursors.Default;

		}

	}
}
