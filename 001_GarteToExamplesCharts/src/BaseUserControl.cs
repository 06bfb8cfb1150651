/*
 * Base control whose virtual RunDesigner hook does nothing unless overridden.
 */
using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
	public class BaseUserControl : UserControl
	{
		public virtual void RunDesigner()
		{

		}
	}
}
