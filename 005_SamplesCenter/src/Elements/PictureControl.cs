using System.Windows.Forms;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Imaging;
using GarteTo.Reporting;
using GarteTo.Instrumentation.Windows.Common;
using GarteTo.Instrumentation.Windows.Drawing;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.XML;
using GarteTo.Framework.Licensing;





namespace SamplesCenter.Elements
{
	public partial class PictureControl : System.Windows.Forms.UserControl
	{
		#region Construction

		/// <summary>
		/// Demo panel pairing two indicator widgets with a property grid, so edits to a picture
		/// element show up at once.
		/// </summary>
		public PictureControl()
		{
			InitializeComponent();
		}

		#endregion
		#region Component Designer

		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; a finalizer call passes
			// false and skips them.
			if ( disposing )
			{
				// components stays null when the designer added no component needing disposal.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, so the base control frees its window handle and child controls.
			base.Dispose( disposing );
		}
		#endregion

	}
}
