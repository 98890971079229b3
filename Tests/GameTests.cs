/*
 * Tests that drive Batak.Form1 through a Harness the way a user would, by calling its menu and
 * mouse handlers by name, setting its private fields, and pumping the message loop until a
 * condition holds. Each test builds its own Harness, which deletes the settings and autosave files
 * unless keep_settings is passed, so every test starts from defaults. Dialogs that open are
 * recorded in game.dialogs, passed to game.answer and then closed, so a test answers a dialog by
 * setting answer before the click. Many tests start from load_last_tricks, a saved position two
 * tricks before a round ends, so they need no random deal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The program's jobs, one test each, through the main window as a user drives it.
	/// </summary>
	public class GameTests
	{
		/// <summary>
		/// Item texts in menu order, so separators appear as "-" and the accelerator ampersands
		/// stay in, as the expected arrays spell them.
		/// </summary>
		static string[] menu_texts(Menu menu)
		{
			return menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
		}

		[Fact]
		public void start_shows_the_menus_the_players_and_the_info_label()
		{
			// This Harness deleted the settings file first, so default names and English texts are
			// what show.
			using (Harness game = new Harness())
			{
				MainMenu menu = game.form.Menu;
				Assert.Equal(new[] { "&Game", "&Help" }, menu_texts(menu));
				Assert.Equal(new[] { "&New Game", "&Load Game", "&Save Game", "-", "&Undo", "-", "Score &Table", "-", "S&ettings", "-", "E&xit" },
					menu_texts(menu.MenuItems[0]));
				Assert.Equal(new[] { "&Recommended Card", "How to &Play", "-", "&About" }, menu_texts(menu.MenuItems[1]));
				Assert.Equal("Player 4", game.get<Label>("Player4_label").Text);
				Assert.Equal("Info", game.get<Label>("label1").Text);
				// panel1 is the info box, shown only on hover (see the info_box test).
				Assert.False(game.get<Panel>("panel1").Visible);
				Assert.False(game.get<Cards.Cards>("cards1").Visible);
				Assert.Equal(DockStyle.Fill, game.table.Dock);
			}

			// a settings file cut short before [END] still starts, with what it holds
			File.WriteAllText(Harness.settings_file, "[MR SETTINGS]\n\n[Names]\nPlayer 1=Ada\n[]\n");
			// keep_settings leaves the truncated file just written in place, so the name from its
			// [Names] section reaches the label.
			using (Harness game = new Harness(keep_settings: true))
				Assert.Equal("Ada", game.get<Label>("Player1_label").Text);
		}

		[Fact]
		public void new_game_deals_takes_the_bids_and_asks_before_ending_a_game()
		{
			using (Harness game = new Harness())
			{
				// Each dialog's NumericUpDown controls are set to 7 before the harness closes it,
				// so the user's bid is 7.
				game.answer = dialog => dialog.Controls.OfType<NumericUpDown>().ToList().ForEach(bid => bid.Value = 7);
				game.click("menuItem2_Click");
				// users_turn needs the seat-4 flag set and no slot clicked, so this waits until
				// the computer seats have bid and any leads are played.
				game.run_until(() => game.users_turn);

				// Single: the bid form is the only dialog the deal opens.
				Assert.IsType<Batak.Form4>(game.dialogs.Single());
				ListView info = game.get<ListView>("listView1");
				// Row 3 is the user's; column 1 holds the bid.
				Assert.Equal("7", info.Items[3].SubItems[1].Text);
				Assert.All(info.Items.Cast<ListViewItem>(), row => Assert.Equal(3, row.SubItems.Count));
				// Together the four hands hold codes 1 to 52, each once.
				Assert.Equal(Enumerable.Range(1, 52), game.deal.player.SelectMany(p => p.card_code).OrderBy(c => c));

				// during a game it asks first; not answering yes keeps the game
				Deal.CardDealer dealt = game.deal;
				// The default answer does nothing, and the harness then closes the Warning box,
				// which is not a yes, so the same dealer object stays.
				game.click("menuItem2_Click");
				Assert.Equal("Warning", game.dialogs.Last().Text);
				Assert.Same(dealt, game.deal);
			}
		}

		[Fact]
		public void computer_seats_play_in_turn_by_the_follow_rules()
		{
			using (Harness game = new Harness())
			{
				// seat 1 leads the first trick, so seats 1 to 3 play before the user
				game["game_finished"] = false;
				game["last_player"] = 0;
				game.call("restart_round");
				game.run_until(() => game.users_turn);

				// player_order holds boxed ints, hence the object array.
				Assert.Equal(new object[] { 1, 2, 3 }, game.who_get_table.player_order.ToArray());
				Playable_Cards.PlayableCardFinder finder = new Playable_Cards.PlayableCardFinder();
				for (int seat = 1; seat <= 3; seat++)
				{
					Deal.CardDealer.cards hand = game.deal.player[seat-1];
					// A fresh hand is all true and each computer seat has played once, so the
					// single false slot is the card it played.
					int played = Array.IndexOf(hand.card_exist, false);
					Assert.Equal(12, hand.card_exist.Count(e => e));
					Assert.Equal(game.who_get_table.player[seat-1].card_type, hand.card_type[played]);
					Assert.Equal(game.who_get_table.player[seat-1].card_value, hand.card_value[played]);

					// the card was allowed with the hand it was played from and the table before it
					finder.player.card_type = hand.card_type;
					finder.player.card_value = hand.card_value;
					finder.player.card_exist = (bool[])hand.card_exist.Clone();
					finder.player.card_exist[played] = true;
					// playable_cards_check gives 1-based slots, so slot index 4 is checked as 5.
					Assert.Contains(played + 1, finder.playable_cards_check().Cast<int>());
					// The table lists grow in play order, so seat 2 is checked against seat 1's
					// card and seat 3 against both.
					finder.table_card_type.Add(hand.card_type[played]);
					finder.table_card_value.Add(hand.card_value[played]);
				}
			}
		}

		[Fact]
		public void user_plays_only_a_card_with_the_hand_cursor()
		{
			using (Harness game = new Harness())
			{
				// Slot 1 is the king of hearts, the only card allowed; slot 13 is the ace of
				// diamonds.
				game.load_last_tricks();
				Assert.Equal(Cursors.Hand, game.hand_slot(1).Cursor);
				Assert.Equal(Cursors.Default, game.hand_slot(13).Cursor);

				// A right click only shows the card in the PlayedCard preview.
				game.click_card(13, MouseButtons.Right);
				Assert.True(game.table.Controls["PlayedCard"].Visible);

				game.click_card(13);
				game.run_until(() => game.dialogs.Count == 1);
				// text_of reads the message box's msgbox_text field rather than its title.
				Assert.StartsWith("You can not play this card!", Harness.text_of(game.dialogs[0]));
				Assert.True(game.deal.player[3].card_exist[12]);

				// Slot 1 is array index 0; the refused slot 13 (index 12) stays in the hand.
				game.click_card(1);
				game.run_until(() => !game.deal.player[3].card_exist[0]);
				Assert.True(game.deal.player[3].card_exist[12]);
			}
		}

		[Fact]
		public void a_full_trick_goes_to_its_taker()
		{
			using (Harness game = new Harness())
			{
				game.load_last_tricks();
				game.click_card(1);
				// The user's card completes the trick, the trick is resolved, and since the user
				// takes it, the user leads next.
				game.run_until(() => game.users_turn);

				// the king of hearts beat the 9: the user took it and leads the last trick
				Assert.Equal(3, game.get<int[]>("player_gets")[3]);
				Assert.Equal("3", game.get<ListView>("listView1").Items[3].SubItems[2].Text);
				// Loaded as 11, so one more trick counted.
				Assert.Equal(12, game.get<int>("game_counter"));
				Assert.Empty(game.who_get_table.player_order);
				// Leading the last trick, the ace in slot 13 is now allowed.
				Assert.Equal(Cursors.Hand, game.hand_slot(13).Cursor);
			}
		}

		[Fact]
		public void round_end_scores_the_bids_and_deals_the_next_round()
		{
			using (Harness game = new Harness())
			{
				game.load_last_tricks();
				// The ace led last takes the final trick too, so the user ends with 4.
				game.play_last_tricks();
				game.run_until(() => game.dialogs_of<Batak.Form4>().Any());

				// tricks 5, 0, 4, 4 against bids 4, 0, 5, 1: one over, zero met, one short,
				// three over
				int[] scores = Enumerable.Range(0, 4).Select(i => game.get<int[,]>("player_round_gets")[i, 0]).ToArray();
				// Expected scores per seat: bid 4 took 5 gives 41, bid 0 took 0 gives 50, bid 5
				// took 4 gives -50, bid 1 took 4 gives -10.
				Assert.Equal(new[] { 41, 50, -50, -10 }, scores);
				// Round 0 has no earlier rounds, so totals equal this round's scores.
				Assert.Equal(scores, game.get<int[]>("player_total"));
				// Form2 opens before the next round's bid form.
				Assert.IsType<Batak.Form2>(game.dialogs[0]);
				Assert.Equal(1, game.get<int>("round_counter"));
				// a new round: the user holds thirteen cards again
				Assert.All(game.deal.player[3].card_exist, Assert.True);
			}
		}

		[Fact]
		public void after_the_eleventh_round_the_game_is_over()
		{
			using (Harness game = new Harness())
			{
				bool over = false;
				int rows = 0;
				// Records from the single dialog whether its label shows and how many rows its
				// list has.
				game.answer = dialog =>
				{
					over = dialog.Controls.OfType<Label>().Single().Visible;
					rows = dialog.Controls.OfType<ListView>().Single().Items.Count;
				};
				// Round index 10 is the eleventh round.
				game.load_last_tricks(10);
				game.play_last_tricks();
				game.run_until(() => game.dialogs.Count == 1);

				Assert.True(over);
				// Eleven rounds plus a Total row, as the score table test shows with "1" and
				// "Total" after one round.
				Assert.Equal(12, rows);
				Assert.True(game.get<bool>("game_finished"));
				// No bid form: no next round is dealt.
				Assert.Empty(game.dialogs_of<Batak.Form4>());
			}
		}

		[Fact]
		public void score_table_shows_the_rounds_so_far_only_once_a_game_began()
		{
			using (Harness game = new Harness())
			{
				// With no game loaded the handler opens nothing.
				game.click("menuItem4_Click");
				Assert.Empty(game.dialogs);

				game.load_last_tricks();
				game.click("menuItem4_Click");
				game.run_until(() => game.dialogs.Count == 1);
				ListView scores = game.dialogs[0].Controls.OfType<ListView>().Single();
				Assert.Equal(new[] { "1", "Total" }, scores.Items.Cast<ListViewItem>().Select(row => row.Text));
				Assert.Equal("Player 2", scores.Columns[2].Text);
			}
		}

		[Fact]
		public void save_game_writes_what_load_game_restores()
		{
			// The save file sits beside the program and is deleted once loaded.
			string file = Path.Combine(Application.StartupPath, "saved.dat");
			using (Harness game = new Harness())
			{
				// not the user's turn: nothing to save
				game.click("menuItem8_Click");
				Assert.Empty(game.dialogs);

				game.load_last_tricks();
				// Saved while it is the user's turn, which save_game needs.
				game.call("save_game", file);
			}
			// A new Harness, so everything asserted below comes from the file.
			using (Harness game = new Harness())
			{
				game.call("load_game", file);
				File.Delete(file);
				// Of the user's hand only codes 25 and 52 are still held.
				Assert.Equal(new[] { 25, 52 }, game.deal.player[3].card_code.Where((c, i) => game.deal.player[3].card_exist[i]));
				Assert.Equal(new object[] { 1, 2, 3 }, game.who_get_table.player_order.ToArray());
				Assert.Equal(new[] { 5, 0, 4, 2 }, game.get<int[]>("player_gets"));
				Assert.Equal(11, game.get<int>("game_counter"));
				Assert.True(game.table.Controls["Player2_Played"].Visible);
				Assert.Equal(Cursors.Hand, game.hand_slot(1).Cursor);
			}
		}

		[Fact]
		public void loading_a_file_that_is_not_a_game_file_says_so()
		{
			string file = Path.Combine(Application.StartupPath, "not_a_game.txt");
			// Text with none of the game file's sections.
			File.WriteAllText(file, "hello\n");
			using (Harness game = new Harness())
			{
				game.call("load_game", file);
				game.run_until(() => game.dialogs.Count == 1);
				Assert.Equal("Error", game.dialogs[0].Text);
				// No game was loaded, so no dealer exists.
				Assert.Null(game.deal);

				// a game file cut short is refused too, and the game it broke into is over
				game.load_last_tricks();
				game.call("save_game", file);
				string saved = File.ReadAllText(file);
				// game_file writes {Player Played Cards} after the player order, so the cut file
				// stops mid [Who Get Table] and has no [END].
				File.WriteAllText(file, saved.Substring(0, saved.IndexOf("{Player Played Cards}")));
				game.call("load_game", file);
				game.run_until(() => game.dialogs.Count == 2);
				Assert.Equal("Error", game.dialogs[1].Text);
				// The position loaded before is ended and its cards no longer take clicks.
				Assert.True(game.get<bool>("game_finished"));
				Assert.Equal(Cursors.Default, game.hand_slot(1).Cursor);
			}
			File.Delete(file);
		}

		[Fact]
		public void undo_takes_back_the_users_last_card()
		{
			using (Harness game = new Harness())
			{
				game.load_last_tricks();
				// Playing the king completes the trick, which the user takes.
				game.click_card(1);
				game.run_until(() => game.users_turn);
				Assert.True(game.get<MenuItem>("menuItem15").Enabled);

				// Undo returns the king to the hand, takes the trick back from player_gets and
				// puts the three earlier cards back on the table; it is then disabled.
				game.click("menuItem15_Click");
				Assert.True(game.deal.player[3].card_exist[0]);
				Assert.Equal(2, game.get<int[]>("player_gets")[3]);
				Assert.Equal(3, game.who_get_table.player_order.Count);
				Assert.False(game.get<MenuItem>("menuItem15").Enabled);
			}
		}

		[Fact]
		public void recommended_card_names_an_allowed_card_of_the_users_hand()
		{
			using (Harness game = new Harness())
			{
				game.load_last_tricks();
				game.click("menuItem12_Click");
				game.run_until(() => game.dialogs.Count == 1);
				Assert.Equal("Recommended Card", game.dialogs[0].Text);
				// The king is slot 1's only allowed card; Trim drops padding around the message.
				Assert.Equal("King of Hearts", Harness.text_of(game.dialogs[0]).Trim());
				// Recommending does not play the card.
				Assert.True(game.deal.player[3].card_exist[0]);
			}
		}

		/// <summary>
		/// Clicks the dialog's AcceptButton, the same as pressing OK.
		/// </summary>
		static void confirm(Form dialog)
		{
			((Button)dialog.AcceptButton).PerformClick();
		}

		[Fact]
		public void settings_apply_on_ok_only_and_are_kept_for_the_next_start()
		{
			using (Harness game = new Harness())
			{
				// Typing a name then pressing Cancel must leave the label unchanged.
				game.answer = dialog => { ((Batak.Form3)dialog).textBox1.Text = "Ada"; ((Button)dialog.CancelButton).PerformClick(); };
				game.click("menuItem7_Click");
				Assert.Equal("Player 1", game.get<Label>("Player1_label").Text);

				// A loaded game gives seat 1 cards to check face up.
				game.load_last_tricks();
				game.answer = dialog =>
				{
					Batak.Form3 settings = (Batak.Form3)dialog;
					settings.textBox1.Text = "Ada";
					settings.checkBox2.Checked = true;
					settings.trackBar1.Value = 100;
					settings.colorDialog1.Color = Color.Navy;
					settings.Controls.OfType<NumericUpDown>().Single().Value = 3;
					confirm(settings);
				};
				game.click("menuItem7_Click");
				Assert.Equal("Ada", game.get<Label>("Player1_label").Text);
				// ToArgb compares only the colour value; Color equality would also compare the
				// Navy name.
				Assert.Equal(Color.Navy.ToArgb(), game.table.BackColor.ToArgb());
				// every hand face up: seat 1 shows the face of its card
				Cards.Cards cards = game.get<Cards.Cards>("cards1");
				// With player_code and slot_code set to seat 1, slot 1, the table's image for that
				// slot is the same object as the face image of that card.
				cards.card_code = game.deal.player[0].card_code[0];
				game.table.player_code = 1;
				game.table.slot_code = 1;
				Assert.Same(cards.card_image, game.table.hand_slot_card_image);
			}
			// keep_settings leaves the settings file in place, so these values come from it.
			using (Harness game = new Harness(keep_settings: true))
			{
				Assert.Equal("Ada", game.get<Label>("Player1_label").Text);
				Assert.Equal(Color.Navy.ToArgb(), game.table.BackColor.ToArgb());
				Assert.Equal(100, game.get<int>("slide_animation_speed"));
				Assert.Equal(3, game.get<int>("back_image_index"));
				Assert.True(game.get<bool>("cheat"));
			}
		}

		[Fact]
		public void turkish_chosen_in_settings_comes_up_after_a_restart()
		{
			using (Harness game = new Harness())
			{
				game.answer = dialog =>
				{
					// answer is called on every dialog; only the settings form is changed.
					if (dialog is Batak.Form3 settings)
					{
						Assert.Equal("Turkish", settings.comboBox1.Items[1]);
						settings.comboBox1.SelectedIndex = 1;
						confirm(settings);
					}
				};
				game.click("menuItem7_Click");
				// The settings form and a second dialog that opens after it.
				game.run_until(() => game.dialogs.Count == 2);
			}
			using (Harness game = new Harness(keep_settings: true))
			{
				// Harness.Dispose restores the thread's UI culture, so Turkish here comes from the
				// settings file.
				Assert.Equal(new[] { "&Oyun", "Y&ardım" }, menu_texts(game.form.Menu));
				Assert.Equal("Bilgi", game.get<Label>("label1").Text);
				game.click("menuItem17_Click");
				game.run_until(() => game.dialogs.Count == 1);
				Assert.Equal("Nasıl Oynanır", game.dialogs[0].Text);
			}
		}

		[Fact]
		public void info_box_shows_on_hover_and_stays_when_set_to()
		{
			using (Harness game = new Harness())
			{
				Panel info = game.get<Panel>("panel1");
				// Entering label1 shows panel1; leaving the list hides it.
				game.call("label1_MouseEnter", game.form, EventArgs.Empty);
				Assert.True(info.Visible);
				game.call("listView1_MouseLeave", game.form, EventArgs.Empty);
				Assert.False(info.Visible);

				// With always_show_inf_window set, leaving the list keeps the box showing.
				game["always_show_inf_window"] = true;
				game.call("label1_MouseEnter", game.form, EventArgs.Empty);
				game.call("listView1_MouseLeave", game.form, EventArgs.Empty);
				Assert.True(info.Visible);
			}
		}

		[Fact]
		public void how_to_play_and_about_open_their_dialogs()
		{
			using (Harness game = new Harness())
			{
				game.click("menuItem17_Click");
				game.click("menuItem13_Click");
				// Dialogs are recorded in opening order: Form6 for How to Play, Form5 for About.
				Assert.IsType<Batak.Form6>(game.dialogs[0]);
				Assert.Contains("eleven rounds", game.dialogs[0].Controls.OfType<TextBox>().Single().Text);
				Assert.IsType<Batak.Form5>(game.dialogs[1]);
			}
		}

		[Fact]
		public void exit_fades_out_saves_the_settings_and_drops_the_autosave()
		{
			using (Harness game = new Harness())
			{
				// An autosave file to check that exit removes it.
				File.WriteAllText(Harness.undo_file, "");
				game.click("menuItem10_Click");
				// Right after the click the form still exists while it fades out.
				Assert.False(game.form.IsDisposed);
				// Shorter timeout than the default 60 seconds: the fade should finish well within
				// 5.
				game.run_until(() => game.form.IsDisposed, 5000);
				Assert.StartsWith("[MR SETTINGS]", File.ReadAllText(Harness.settings_file));
				Assert.False(File.Exists(Harness.undo_file));
			}
		}
	}
}
