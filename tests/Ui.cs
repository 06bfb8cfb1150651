using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Runs test code on one long-lived STA thread, where all the test's forms and controls live.</summary>
	public static class Ui
	{
		static Thread thread;
		static readonly AutoResetEvent work = new AutoResetEvent(false);
		static Action pending;
		static Exception failure;
		static readonly AutoResetEvent done = new AutoResetEvent(false);

		public static void Run(Action action)
		{
			lock (work)
			{
				if (thread == null)
				{
					thread = new Thread(Loop) { IsBackground = true };
					thread.SetApartmentState(ApartmentState.STA);
					thread.Start();
				}
				pending = action;
				failure = null;
				work.Set();
				done.WaitOne();
				if (failure != null)
					throw new Exception("On the UI thread: " + failure.Message, failure);
			}
		}

		static void Loop()
		{
			while (true)
			{
				work.WaitOne();
				try
				{
					pending();
				}
				catch (Exception e)
				{
					failure = e;
				}
				done.Set();
			}
		}

		/// <summary>Shows the control in a form, lets it lay out and paint, then runs the check.</summary>
		public static void Show(Control control, Action check)
		{
			using (Form form = new Form { ClientSize = new System.Drawing.Size(900, 600) })
			{
				control.Dock = DockStyle.Fill;
				form.Controls.Add(control);
				form.Show();
				Application.DoEvents();
				check();
				form.Close();
			}
		}

		/// <summary>
		/// Runs a program's Main on the UI thread; when its first (not modal) window is up, runs the check on it, then
		/// closes every open window so Main returns.
		/// </summary>
		public static void RunMain(Action main, Action<Form> check)
		{
			Exception inner = null;
			bool ran = false;
			EventHandler idle = null;
			idle = delegate
			{
				Form window = null;
				foreach (Form f in Application.OpenForms)
					if (!f.Modal && window == null)
						window = f;
				if (ran || window == null)
					return;
				ran = true;
				Application.Idle -= idle;
				try
				{
					check(window);
				}
				catch (Exception e)
				{
					inner = e;
				}
				for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
					Application.OpenForms[i].Close();
			};
			Application.Idle += idle;
			main();
			Application.Idle -= idle;
			if (!ran)
				throw new Exception("No window opened");
			if (inner != null)
				throw new Exception(inner.Message, inner);
		}

		/// <summary>
		/// Runs code that opens modal dialogs; as each one comes up, hands it to the next answer (which
		/// closes it, for example by setting DialogResult). A modal dialog beyond the answers is closed and fails.
		/// </summary>
		public static void Answer(Action open, params Action<Form>[] answers)
		{
			var before = new System.Collections.Generic.List<Form>();
			foreach (Form f in Application.OpenForms)
				before.Add(f);
			Exception inner = null;
			int answered = 0;
			using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					foreach (Form f in Application.OpenForms)
						if (!before.Contains(f) && f.Visible && (answered < answers.Length || f.Modal))
						{
							before.Add(f);
							try
							{
								if (answered == answers.Length)
									throw new Exception("Unexpected dialog: " + f.Text);
								answers[answered++](f);
							}
							catch (Exception e)
							{
								inner = inner ?? e;
								f.Close();
							}
							return;
						}
				};
				timer.Start();
				open();
			}
			if (answered < answers.Length)
				throw new Exception("No dialog opened");
			if (inner != null)
				throw new Exception(inner.Message, inner);
		}

		/// <summary>Calls a private or public method of an object or type by name.</summary>
		public static object Call(object target, string name, params object[] args)
		{
			Type t = target as Type ?? target.GetType();
			for (; t != null; t = t.BaseType)
			{
				var m = t.GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
				if (m != null)
					return m.Invoke(target is Type ? null : target, args);
			}
			throw new MissingMethodException(name);
		}

		/// <summary>The first string the method's code loads (ldstr) that starts with the prefix.</summary>
		public static string LiteralIn(System.Reflection.MethodBase method, string prefix)
		{
			byte[] il = method.GetMethodBody().GetILAsByteArray();
			for (int i = 0; i + 4 < il.Length; i++)
				if (il[i] == 0x72 && il[i + 4] == 0x70)
				{
					string s = method.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
					if (s.StartsWith(prefix))
						return s;
				}
			throw new MissingMemberException(prefix);
		}

		/// <summary>Reads a private or public field of an object by name.</summary>
		public static T Field<T>(object target, string name)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
				if (f != null)
					return (T)f.GetValue(target);
			}
			throw new MissingFieldException(name);
		}
	}
}
