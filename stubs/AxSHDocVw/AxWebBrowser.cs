// Stand-in for the ActiveX web browser wrapper (no ActiveX here): a control that shows the
// address it was sent to. Nothing is fetched.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		public AxWebBrowser()
		{
			BackColor = Color.White;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public ContainerControl ContainingControl { get; set; }

		public AxHost.State OcxState { get; set; }

		/// <summary>The address given to the last Navigate.</summary>
		public string LocationURL { get; private set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			LocationURL = url;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
			e.Graphics.DrawString("Web browser stand-in: " + LocationURL, Font, Brushes.Black, 4, 4);
		}
	}
}
