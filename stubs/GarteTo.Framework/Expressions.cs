// Stand-in for the GarteTo component library (the real one can't be had): the expression
// function registry, value casts and one small evaluator for the expressions the parts write.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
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

		/// <summary>Whether the expression calls a function registered here.</summary>
		public static bool IsCalledIn(string expression)
		{
			foreach (Match call in Regex.Matches(expression ?? "", @"([A-Za-z_]\w*)\s*\("))
				if (functions.ContainsKey(call.Groups[1].Value))
					return true;
			return false;
		}

		internal static IFunction Find(string name)
		{
			return (IFunction)functions[name];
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

namespace GarteTo.Framework.Expressions.Parser
{
	/// <summary>
	/// Evaluates numbers, "strings", names and dotted paths (their values come from the caller),
	/// + - * / with parentheses and unary minus, and calls of sin, cos, tan, getYear, getMonth,
	/// getQuarter, toUpper and the registered functions. A null operand gives null; an error throws
	/// CalculateException.
	/// </summary>
	public class ExpressionParser
	{
		static readonly Regex Token = new Regex(@"\s*(?:(\d+(?:\.\d+)?(?:[eE][-+]?\d+)?)|""((?:[^""]|"""")*)""|([A-Za-z_]\w*(?:\.[A-Za-z_]\w*)*)|([-+*/(),]))");
		readonly List<Match> tokens = new List<Match>();
		readonly Func<string, object> resolve;
		int position;

		ExpressionParser(string text, Func<string, object> resolve)
		{
			this.resolve = resolve;
			int at = 0;
			for (Match m = Token.Match(text); m.Success && m.Index == at; m = m.NextMatch())
			{
				tokens.Add(m);
				at += m.Length;
			}
			if (text.Substring(at).Trim().Length > 0)
				throw new CalculateException("Unexpected text at " + at + " in: " + text);
		}

		public static object Evaluate(string text, Func<string, object> resolve)
		{
			ExpressionParser parser = new ExpressionParser(text ?? "", resolve);
			object value = parser.Sum();
			if (parser.position < parser.tokens.Count)
				throw new CalculateException("Unexpected " + parser.Peek() + " in: " + text);
			return value;
		}

		string Peek()
		{
			return position < tokens.Count ? tokens[position].Groups[4].Value : null;
		}

		void Expect(string symbol)
		{
			if (Peek() != symbol)
				throw new CalculateException("'" + symbol + "' expected");
			position++;
		}

		object Sum()
		{
			object value = Product();
			for (string op = Peek(); op == "+" || op == "-"; op = Peek())
			{
				position++;
				object right = Product();
				if (op == "+" && (value is string || right is string))
					value = value == null || right == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
				else
					value = Arithmetic(op, value, right);
			}
			return value;
		}

		object Product()
		{
			object value = Unary();
			for (string op = Peek(); op == "*" || op == "/"; op = Peek())
			{
				position++;
				value = Arithmetic(op, value, Unary());
			}
			return value;
		}

		object Unary()
		{
			if (Peek() == "-")
			{
				position++;
				return Arithmetic("-", 0.0, Unary());
			}
			return Primary();
		}

		object Primary()
		{
			if (position >= tokens.Count)
				throw new CalculateException("Unexpected end of the expression");
			Match token = tokens[position++];
			if (token.Groups[1].Success)
				return double.Parse(token.Groups[1].Value, CultureInfo.InvariantCulture);
			if (token.Groups[2].Success)
				return token.Groups[2].Value.Replace("\"\"", "\"");
			if (token.Groups[4].Value == "(")
			{
				object value = Sum();
				Expect(")");
				return value;
			}
			if (!token.Groups[3].Success)
				throw new CalculateException("Unexpected " + token.Value.Trim());
			string name = token.Groups[3].Value;
			if (Peek() != "(")
				return resolve(name);
			position++;
			List<object> args = new List<object>();
			if (Peek() != ")")
				for (args.Add(Sum()); Peek() == ","; args.Add(Sum()))
					position++;
			Expect(")");
			return Call(name, args.ToArray());
		}

		static object Call(string name, object[] args)
		{
			IFunction function = BuiltInFunctions.Find(name);
			if (function != null)
				return function.Evaluate(name, args);
			Func<object, object> builtIn;
			switch (name)
			{
				case "sin": builtIn = x => Math.Sin(Number(x)); break;
				case "cos": builtIn = x => Math.Cos(Number(x)); break;
				case "tan": builtIn = x => Math.Tan(Number(x)); break;
				case "getYear": builtIn = x => Date(x).Year; break;
				case "getMonth": builtIn = x => Date(x).Month; break;
				case "getQuarter": builtIn = x => (Date(x).Month + 2) / 3; break;
				case "toUpper": builtIn = x => x.ToString().ToUpper(); break;
				default: throw new CalculateException("Unknown function " + name);
			}
			if (args.Length != 1)
				throw new CalculateException(name + " takes one argument");
			return args[0] == null ? null : builtIn(args[0]);
		}

		static object Arithmetic(string op, object left, object right)
		{
			if (left == null || right == null)
				return null;
			double x = Number(left), y = Number(right);
			switch (op)
			{
				case "+": return x + y;
				case "-": return x - y;
				case "*": return x * y;
				default: return x / y;
			}
		}

		static double Number(object value)
		{
			try
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
			{
				throw new CalculateException("Not a number: " + value);
			}
		}

		static DateTime Date(object value)
		{
			try
			{
				return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
			{
				throw new CalculateException("Not a date: " + value);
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
