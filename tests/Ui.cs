using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemConfig.Tests
{
	/// <summary>
	/// Runs every test body on one UI thread, as the program runs, and answers the dialogs that
	/// a body opens the way a user would.
	/// </summary>
	static class Ui
	{
		static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

		static Ui()
		{
			Thread t = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); });
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
		}

		static bool stuck;

		/// <summary>Runs body on the UI thread; closes every form left open afterwards.</summary>
		public static void Run(Action body)
		{
			Assert.False(stuck, "an earlier test left the UI thread waiting on a dialog");
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			Work.Add(() =>
			{
				try { body(); }
				catch (Exception e) { error = e; }
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
				done.Set();
			});
			stuck = !done.WaitOne(30000);
			Assert.False(stuck, "UI thread timed out: a dialog was left unanswered");
			if (error != null) throw new Exception(error.Message, error);
		}

		/// <summary>
		/// Runs action; each form that it opens is handed, in order, to the next answer. Returns
		/// the texts of the message boxes shown. Fails when an answer is left unused.
		/// </summary>
		public static List<string> Answer(Action action, params Action<Form>[] answers)
		{
			List<string> texts = new List<string>();
			HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Visible || !seen.Add(f)) continue;
					string text = Field<string>(f, "msgbox_text");
					if (text != null) texts.Add(text);
					Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : (Action<Form>)(x => x.Close());
					f.BeginInvoke((Action)(() => answer(f)));
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			Assert.True(queue.Count == 0, "dialogs missing; shown: " + string.Join(" | ", texts));
			return texts;
		}

		/// <summary>Presses the message box button that gives result.</summary>
		public static Action<Form> Press(DialogResult result)
		{
			return f => Field<Button[]>(f, "buttons").First(b => b != null && b.Text == result.ToString()).PerformClick();
		}

		public static readonly Action<Form> OK = Press(DialogResult.OK);
		public static readonly Action<Form> Cancel = Press(DialogResult.Cancel);

		public static T Field<T>(object o, string name)
		{
			FieldInfo f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			return f == null ? default(T) : (T)f.GetValue(o);
		}

		/// <summary>Raises the Click event of a button or menu item, as a user's click does.</summary>
		public static void Click(object o, string name)
		{
			object c = Field<object>(o, name);
			c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
		}
	}

	/// <summary>The stand-in database, reached as the program reaches it, with parameters.</summary>
	static class Db
	{
		public static object Exec(string sql, params object[] values)
		{
			DBFactory.DBOperator settings = new DBFactory.DBOperator(false);
			using (DbConnection conn = DbProviderFactories.GetFactory(settings.GetValue("DBFactory")).CreateConnection())
			{
				conn.ConnectionString = settings.GetValue("ConnString");
				conn.Open();
				DbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				for (int i = 0; i < values.Length; i++)
				{
					DbParameter p = cmd.CreateParameter();
					p.ParameterName = "@p" + i;
					p.Value = values[i];
					cmd.Parameters.Add(p);
				}
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>Empties the device table and adds devices given as (index, name, kind).</summary>
		public static void Devices(params object[] rows)
		{
			Exec("delete from T_Base_Device");
			for (int i = 0; i < rows.Length; i += 3)
				Exec("insert into T_Base_Device(F_DeviceIndex,F_DeviceName,F_DeviceKindIndex,F_CommType) values(@p0,@p1,@p2,'SocketsUDP')", rows[i], rows[i + 1], rows[i + 2]);
		}
	}
}
