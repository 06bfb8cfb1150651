// Stand-in for the GarteTo component library (the real one can't be had): the expression
// function registry and value casts the parts call; no expression is evaluated.
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace GarteTo.Framework.Expressions
{
	/// <summary>A function that expressions call by name.</summary>
	public interface IFunction
	{
		object Evaluate(string name, params object[] args);
	}

	/// <summary>Supplies the names an expression editor offers.</summary>
	public interface IExpressionDataService
	{
	}

	public static class BuiltInFunctions
	{
		static readonly Hashtable functions = new Hashtable(StringComparer.OrdinalIgnoreCase);

		public static void RegisterFunction(string name, IFunction function)
		{
			functions[name] = function;
		}
	}

	/// <summary>Thrown when an expression or a function can't be calculated.</summary>
	public class CalculateException : Exception
	{
		public CalculateException(string message) : base(message)
		{
		}
	}

	public static class AtomExp
	{
		/// <summary>The value converted to the type, or null when it can't be.</summary>
		public static object CastType(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value))
				return value;
			try
			{
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return null;
			}
			catch (InvalidCastException)
			{
				return null;
			}
		}
	}
}

namespace GarteTo.Framework.Utilities
{
	public static class TypeUtilities
	{
		public static object CastType(object value, Type type)
		{
			return GarteTo.Framework.Expressions.AtomExp.CastType(value, type);
		}
	}
}

namespace GarteTo.Framework.Expressions.Design
{
	/// <summary>A text box for the expression, with OK and Cancel.</summary>
	public class ExpressionEditorForm : Form
	{
		readonly TextBox textBox = new TextBox();

		public ExpressionEditorForm(IExpressionDataService dataService)
		{
			Text = "Expression editor";
			ClientSize = new System.Drawing.Size(400, 160);
			textBox.Multiline = true;
			textBox.Dock = DockStyle.Fill;
			Controls.Add(textBox);
			Controls.Add(GarteTo.Framework.Windows.Forms.DialogButtons.Create(this));
		}

		public string Expression
		{
			get { return textBox.Text; }
			set { textBox.Text = value; }
		}
	}
}

namespace GarteTo.Framework.Windows.Forms
{
	/// <summary>The OK and Cancel row of the stand-in dialogs.</summary>
	public static class DialogButtons
	{
		public static Panel Create(Form form)
		{
			Panel panel = new Panel { Dock = DockStyle.Bottom, Width = form.ClientSize.Width, Height = 36 };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
			cancel.Location = new System.Drawing.Point(form.ClientSize.Width - 85, 6);
			ok.Location = new System.Drawing.Point(form.ClientSize.Width - 170, 6);
			panel.Controls.Add(ok);
			panel.Controls.Add(cancel);
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			return panel;
		}
	}
}
