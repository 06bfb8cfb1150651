using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Localizing;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Drawing;
using GarteTo.Instrumentation.Windows.Forms;
using Rectangle = GarteTo.Instrumentation.Drawing.Rectangle;

namespace SamplesCenter.Instruments
{
	public partial class ClockControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private System.Windows.Forms.Timer timer1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private GarteTo.Instrumentation.Model.Slider hour1 = null;
		private GarteTo.Instrumentation.Model.Slider minute1 = null;

		private GarteTo.Instrumentation.Model.Slider hour2 = null;
		private GarteTo.Instrumentation.Model.Slider minute2 = null;
		private GarteTo.Instrumentation.Model.Slider second2 = null;

		public ClockControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent so the designer-created controls already exist when
			// it is called.
			Init();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Other managed objects are released only on an explicit Dispose, not from the
			// finalizer.
			if( disposing )
			{
				// Can be null when the designer created nothing that needs this container.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the base control always releases its own resources.
			base.Dispose( disposing );
		}
	}
}
