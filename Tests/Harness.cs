using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Drives the program's main window as a user would: its message loop and idle handler run,
	/// menu and mouse handlers are called by name, and every dialog that opens is recorded,
	/// answered and closed.
	/// </summary>
	public class Harness : IDisposable
	{
		public static readonly string settings_file = Application.StartupPath + "/BatakSettings.ini";
		public static readonly string undo_file = Application.StartupPath + "/Batak.Dat";

		public readonly Batak.Form1 form;
		public readonly List<Form> dialogs = new List<Form>();
		// called on each dialog before it is closed
		public Action<Form> answer = delegate { };
		readonly List<Exception> errors = new List<Exception>();
		readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
		readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

		public Harness(bool keep_settings = false)
		{
			if (!keep_settings)
				File.Delete(settings_file);
			File.Delete(undo_file);
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += record_error;
			closer.Interval = 30;
			closer.Tick += delegate { close_dialogs(); };
			closer.Start();

			form = new Batak.Form1();
			form.Show();
			Application.DoEvents();
			// fewer simulated games than a user's default, so that tests run fast
			this["game_play_N"] = 100;
			this["guess_N"] = 1000;
		}

		void record_error(object sender, ThreadExceptionEventArgs e)
		{
			errors.Add(e.Exception);
		}

		public object this[string name]
		{
			get { return typeof(Batak.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
			set { typeof(Batak.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value); }
		}

		public T get<T>(string name)
		{
			return (T)this[name];
		}

		public Table.Table table { get { return get<Table.Table>("table1"); } }
		public Deal.CardDealer deal { get { return get<Deal.CardDealer>("deal"); } }
		public Player_Get_Table.TrickResolver who_get_table { get { return get<Player_Get_Table.TrickResolver>("who_get_table"); } }

		public object call(string method, params object[] args)
		{
			try
			{
				return typeof(Batak.Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Calls a menu or event handler of the main window, as a click on it does.
		/// </summary>
		public void click(string handler)
		{
			call(handler, form, EventArgs.Empty);
		}

		/// <summary>
		/// A mouse click on slot 1 to 13 of the user's hand.
		/// </summary>
		public void click_card(int slot, MouseButtons button = MouseButtons.Left)
		{
			typeof(Table.Table).GetMethod("Player4_Slot_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(table, new object[] { hand_slot(slot), new MouseEventArgs(button, 1, 5, 5, 0) });
		}

		public PictureBox hand_slot(int slot)
		{
			return (PictureBox)table.Controls["Player4_Slot" + slot];
		}

		public bool users_turn { get { return get<bool>("sira_player4_de") && table.clicked_slot_code == 0; } }

		public List<Form> dialogs_of<T>()
		{
			return dialogs.Where(d => d is T).ToList();
		}

		/// <summary>
		/// The text a dialog shows: a message box's message, or the title of any other window.
		/// </summary>
		public static string text_of(Form dialog)
		{
			FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return message != null ? (string)message.GetValue(dialog) : dialog.Text;
		}

		void close_dialogs()
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
			{
				if (open == form || !open.Visible || dialogs.Contains(open))
					continue;
				dialogs.Add(open);
				answer(open);
				if (open.Visible)
					open.Close();
			}
		}

		/// <summary>
		/// Runs the message loop, idle time included, until done() holds.
		/// </summary>
		public void run_until(Func<bool> done, int timeout_ms = 60000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done())
			{
				if (errors.Count > 0)
					throw errors[0];
				if (watch.ElapsedMilliseconds > timeout_ms)
					throw new TimeoutException();
				Application.DoEvents();
				Application.RaiseIdle(EventArgs.Empty);
				Thread.Sleep(5);
			}
		}

		/// <summary>
		/// A game file as save_game writes it. held: the codes each seat still holds; table: seat
		/// and code of each card on the table in play order; the rest of a 52-card deal counts as
		/// played.
		/// </summary>
		public static string game_file(int[][] held, int[] table, int[] gets, int[] bids, int game_counter, bool type1_card_allow, int round)
		{
			List<int> free = Enumerable.Range(1, 52).Except(held.SelectMany(h => h)).Except(table.Where((c, i) => i % 2 == 1)).ToList();
			StringBuilder file = new StringBuilder();
			file.Append("[MR GAME]\n\n[Game Variables]\nGame Counter=" + game_counter + "\nRound Counter=" + round + "\nGame Pause=False\n"
				+ "Paused Player Index=0\nType1 Card Allow=" + type1_card_allow + "\nLast Player=1\nGame Finished=False\n\n[Player Gets]\n");
			for (int i = 0; i < 4; i++)
				file.Append("Player " + (i+1) + "=" + gets[i] + "\n");
			file.Append("\n[Player Total]\nPlayer 1=0\nPlayer 2=0\nPlayer 3=0\nPlayer 4=0\n\n[Player Round Gets]\n");
			for (int i = 0; i < 4; i++)
			{
				file.Append("{Player " + (i+1) + "}\n");
				for (int j = 0; j < round; j++)
					file.Append(j + 1 + "=0\n");
				file.Append(round + 1 + "=" + bids[i] + "\n");
			}
			file.Append("\n[Who Get Table]\n#Cards On Table=" + table.Length / 2 + "\n{Player Order}\n");
			for (int i = 0; i < table.Length; i += 2)
				file.Append(i / 2 + 1 + "=" + table[i] + "\n");
			file.Append("{Player Played Cards}\n");
			for (int seat = 1; seat <= 4; seat++)
			{
				int at = Array.IndexOf(table.Where((c, i) => i % 2 == 0).ToArray(), seat);
				int code = at < 0 ? 0 : table[2*at+1];
				file.Append("{Player " + seat + "}\nCard Type=" + (code == 0 ? 0 : (code - 1) / 13 + 1)
					+ "\nCard Value=" + (code == 0 ? 0 : (code - 1) % 13 + 1) + "\n");
			}
			file.Append("\n[Dealed Cards]\n");
			for (int seat = 1; seat <= 4; seat++)
			{
				List<int> played = table.Where((c, i) => i % 2 == 1 && table[i-1] == seat).ToList();
				played.AddRange(free.Take(13 - held[seat-1].Length - played.Count));
				free.RemoveAll(played.Contains);
				file.Append("{Player " + seat + "}\n");
				int slot = 1;
				foreach (int code in held[seat-1].Concat(played).OrderBy(c => c))
					file.Append("{Card " + slot++ + "}\nCard Code=" + code + "\nCard Exist=" + held[seat-1].Contains(code) + "\n");
			}
			file.Append("\n[END]\n");
			return file.ToString();
		}

		/// <summary>
		/// Two tricks before the end of a round (0 to 10), the earlier rounds scored 0. Seats 1
		/// to 3 have played the hearts 5, 9 and 3 and hold a club each; the user holds the king of hearts (slot 1, the only card
		/// allowed) and the ace of diamonds (slot 13). Tricks taken 5, 0, 4, 2; bids 4, 0, 5, 1.
		/// </summary>
		public void load_last_tricks(int round = 0)
		{
			string file = Path.Combine(Application.StartupPath, "last_tricks.dat");
			File.WriteAllText(file, game_file(new[] { new[] { 27 }, new[] { 29 }, new[] { 31 }, new[] { 25, 52 } },
				new[] { 1, 18, 2, 22, 3, 16 }, new[] { 5, 0, 4, 2 }, new[] { 4, 0, 5, 1 }, 11, true, round));
			call("load_game", file);
			File.Delete(file);
		}

		/// <summary>
		/// After load_last_tricks: the user plays the king, takes the trick and leads the ace.
		/// </summary>
		public void play_last_tricks()
		{
			click_card(1);
			run_until(() => users_turn);
			click_card(13);
		}

		public void Dispose()
		{
			closer.Stop();
			closer.Dispose();
			Application.ThreadException -= record_error;
			Application.Idle -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "change_check");
			if (!form.IsDisposed)
			{
				form.Opacity = 0;
				form.Close();
				form.Dispose();
			}
			foreach (Form dialog in dialogs)
				dialog.Dispose();
			Application.DoEvents();
			Thread.CurrentThread.CurrentUICulture = culture;
			if (errors.Count > 0)
				throw errors[0];
		}
	}
}
