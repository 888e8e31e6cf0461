using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Global;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	/// <summary>
	/// Drives the program's own forms: runs an action and answers each modal dialog it opens,
	/// in order. A step is a DialogResult (for a message box) or an Action&lt;Form&gt; (for any
	/// other dialog, which the step fills in and closes). Message box texts are returned.
	/// </summary>
	public static class Ui
	{
		private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static List<string> Run(Action action, params object[] steps)
		{
			List<string> messages = new List<string>();
			Queue<object> queue = new Queue<object>(steps);
			HashSet<Form> seen = new HashSet<Form>();
			Timer timer = new Timer();
			timer.Interval = 30;
			timer.Tick += delegate
			{
				foreach(Form form in new ArrayList(Application.OpenForms))
				{
					if(!form.Modal || !form.Visible || seen.Contains(form))
						continue;
					seen.Add(form);
					FieldInfo text = form.GetType().GetField("msgbox_text", All);
					if(text != null)
					{
						messages.Add((string)text.GetValue(form));
						form.DialogResult = queue.Count > 0 && queue.Peek() is DialogResult ? (DialogResult)queue.Dequeue() : FirstButton(form);
					}
					else if(queue.Count > 0 && queue.Peek() is Action<Form>)
						((Action<Form>)queue.Dequeue())(form);
					else
						form.DialogResult = DialogResult.Cancel;
					return;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return messages;
		}

		private static DialogResult FirstButton(Form box)
		{
			MessageBoxButtons buttons = (MessageBoxButtons)box.GetType().GetField("msgbox_buttons", All).GetValue(box);
			if(buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
				return DialogResult.Yes;
			if(buttons == MessageBoxButtons.RetryCancel)
				return DialogResult.Retry;
			return DialogResult.OK;
		}

		/// <summary>Calls a member (often a private event handler) of the program's own class.</summary>
		public static object Call(object target, string method, params object[] args)
		{
			Type type = target as Type ?? target.GetType();
			for(; type != null; type = type.BaseType)
			{
				foreach(MethodInfo m in type.GetMethods(All | BindingFlags.DeclaredOnly))
				{
					ParameterInfo[] ps = m.GetParameters();
					if(m.Name != method || ps.Length != args.Length)
						continue;
					bool bFits = true;
					for(int i=0; i<ps.Length; i++)
						bFits &= args[i] == null || ps[i].ParameterType.IsInstanceOfType(args[i]);
					if(bFits)
						return m.Invoke(target is Type ? null : target, args);
				}
			}
			throw new MissingMethodException(target.ToString(), method);
		}

		/// <summary>Calls an event handler as the control would: (sender null, EventArgs.Empty).</summary>
		public static void Click(object form, string handler)
		{
			Call(form, handler, null, EventArgs.Empty);
		}

		public static T Get<T>(object target, string field)
		{
			for(Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo f = type.GetField(field, All | BindingFlags.DeclaredOnly);
				if(f != null)
					return (T)f.GetValue(target);
			}
			throw new MissingFieldException(target.GetType().Name, field);
		}

		public static string Dir
		{
			get { return Application.StartupPath; }
		}

		/// <summary>The database of a fresh folder, made once per run by the program's own start-up.</summary>
		public static void Database()
		{
			if(GlobalInfo.dbOper != null)
				return;
			File.Delete(Path.Combine(Dir, "test.db"));
			StartupMessages = Run(GlobalInfo.LoginXBFT);
		}

		public static List<string> StartupMessages;

		public static int Count(string sql)
		{
			return Convert.ToInt32(GlobalInfo.dbOper.ExecuteScalar(sql));
		}

		/// <summary>The one xbft_hdata row of the batch whose file name starts with name + "_".</summary>
		public static DataRow Batch(string name)
		{
			DataTable table = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_hdata WHERE hdata_files LIKE @0", name + "_%").Tables[0];
			Assert.Equal(1, table.Rows.Count);
			return table.Rows[0];
		}

		/// <summary>The texts of all cells of a list line.</summary>
		public static string[] Cells(ListViewItem item)
		{
			string[] cells = new string[item.SubItems.Count];
			for(int i=0; i<cells.Length; i++)
				cells[i] = item.SubItems[i].Text;
			return cells;
		}

		/// <summary>
		/// The text of the tool tip the program showed last through GlobalInfo.ShowToolTip (Mono keeps it
		/// in its tip window), then cleared: the next call sees only a tip shown after this one.
		/// </summary>
		public static string ToolTipText()
		{
			Control window = Get<Control>(GlobalInfo.PubToolTip, "tooltip_window");
			string text = window.Text;
			window.Text = "";
			return text;
		}
	}
}
