/*
 * Runs a four-seat card game in one window: seats 1 to 3 are played by
 * Game_Simulator.GameSimulator and seat 4 by the user clicking cards on table1. restart_round
 * deals, estimates bids and calls play_next, which plays computer cards until the user must play
 * or a trick is full. The Application.Idle handler change_check then resumes play after a click or
 * after the trick-collection animation, and scores the round after 13 tricks. Each played card
 * updates deal, who_get_table and check_playable_cards together. Settings live in
 * BatakSettings.ini; games are saved as sectioned text, and Batak.Dat is autosaved before each
 * user card.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;

namespace Batak
{
	/// <summary>
	/// Main window and game controller. Seat numbers run 1 to 4 in the game logic and 0 to 3 in the
	/// arrays, so most lookups subtract one; seat 4 is always the human player.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        /// <summary>
        /// Draws the four hands and the cards on the table. Callers select a card by setting
        /// player_code and slot_code, then assign an image or call play, get_table or card_visible,
        /// so those two properties must be set before each such call.
        /// </summary>
        private Table.Table table1;
        /// <summary>
        /// Used as an image lookup: set card_code, then read card_image for a face, or back_image
        /// after setting card_code to back_image_index.
        /// </summary>
        private Cards.Cards cards1;
        /// <summary>
        /// Holds the four dealt hands, with per-slot code, type, value and an existence flag. Slots
        /// are 1 to 13 on the table and 0 to 12 in these arrays.
        /// </summary>
        private Deal.CardDealer deal;
        /// <summary>
        /// player_order lists the seats that have played into the current trick, in playing order,
        /// and player[] keeps the card each seat played. A count of 4 means the trick is full and
        /// ready to resolve.
        /// </summary>
        private Player_Get_Table.TrickResolver who_get_table;
        /// <summary>
        /// Keeps the types and values of the cards on the table in playing order, in step with
        /// who_get_table.player_order, and works out which of seat 4's slots may be played.
        /// </summary>
        private Playable_Cards.PlayableCardFinder check_playable_cards;
        private System.Windows.Forms.MenuItem menuItem12;
        /// <summary>
        /// Number of tricks finished in the current round, 0 to 13. Reaching 13 stops play_next and
        /// lets change_check score the round.
        /// </summary>
        private int game_counter;
        /// <summary>
        /// Zero-based index of the current round, 0 to 10. It reaches 11 only when the game ends,
        /// which also stops the scoring block in change_check from running again.
        /// </summary>
        private int round_counter;
        /// <summary>
        /// Set by play_next when a trick is being collected, so play stops until change_check sees
        /// the animation finished and calls play_next again with paused_player_index.
        /// </summary>
        private bool game_pause;
        /// <summary>
        /// Seat that won the last trick and so leads the next one once the pause ends.
        /// </summary>
        private int paused_player_index;
        /// <summary>
        /// Starts each round false and becomes true the first time any card of type 1 is played. It
        /// is passed to the playable-card finder and to every simulator run, so it shapes legal
        /// plays for the rest of the round.
        /// </summary>
        private bool type1_card_allow;
        /// <summary>
        /// Seat that leads the first trick of the current round and starts the bid estimate.
        /// restart_round moves it on by one seat before each round.
        /// </summary>
        private int last_player;
        /// <summary>
        /// Tricks taken by each seat in the current round; shown in the list's third column and
        /// compared with the bid at scoring time.
        /// </summary>
        private int[] player_gets = new int[4];
        /// <summary>
        /// One cell per seat and round, 11 rounds. A cell first holds that round's bid and is
        /// overwritten with the round's score when the round is scored, so the same cell means
        /// different things before and after scoring.
        /// </summary>
        private int[,] player_round_gets = new int[4,11];
        /// <summary>
        /// Running score of each seat over the game, the sum of its scored round cells.
        /// </summary>
        private int[] player_total = new int[4];
        private System.Windows.Forms.MenuItem menuItem13;
        // false during game play
        private bool game_finished = true;
        private Panel panel1;
        private Label label1;
        private ListView listView1;
        private Label Player1_label;
        private Label Player2_label;
        private Label Player3_label;
        private Label Player4_label;
        private MenuItem menuItem8;
        private MenuItem menuItem9;
        private MenuItem menuItem14;
        private MenuItem menuItem15;
        private MenuItem menuItem16;
        /// <summary>
        /// Used for Save Game; its result is written by save_game.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Fades the form out on close: 80 ms ticks, each lowering Opacity by 0.1.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private MenuItem menuItem17;
        private System.ComponentModel.IContainer components;
        // button clicked during this procedure if it is true
        private bool sira_player4_de = false;

        /// <summary>
        /// Single shared generator, used only to pick the first leader of a new game.
        /// </summary>
        private System.Random rand = new System.Random();

        /* user can see players cards if
         * true, player2-3-4 cards
         * back image, player 1 cards
         * false, player2-3-4-1 cards 
         */
        private bool cheat = false;
        
        /* game can be played by this N
         * greater value guesses better but game play slower
         */ 
        private int game_play_N = 2000;
        
        /* player gets' can be guess by this N
         * greater value guesses better but game play slower
         */ 
        private int guess_N = 15000;
        
        // bigger is more animation speed
        private int slide_animation_speed = 60;

        /// <summary>
        /// Value passed to cards1.card_code to select which card-back picture hides the computer
        /// hands; chosen in the settings dialog and stored in the settings file.
        /// </summary>
        private int back_image_index = 1;

        /* 
         * user can see result information window 
         * at the top left of the screen if it is true
         */ 
        private bool always_show_inf_window = false;

        /// <summary>
        /// The UI culture is set before InitializeComponent because the designer code applies
        /// localized texts through ComponentResourceManager, which reads the current UI culture at
        /// that moment. A language change made later therefore shows only after a restart.
        /// </summary>
        public Form1()
		{
            load_culture_settings();
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard dispose pattern: the component container, which holds the menu and timer,
			// is disposed only on an explicit dispose, not from the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.cards1 = new Cards.Cards();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.Player1_label = new System.Windows.Forms.Label();
            this.Player2_label = new System.Windows.Forms.Label();
            this.Player3_label = new System.Windows.Forms.Label();
            this.Player4_label = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.table1 = new Table.Table();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            resources.ApplyResources(this.statusBar1, "statusBar1");
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1});
            this.statusBar1.ShowPanels = true;
            // 
            // statusBarPanel1
            // 
            resources.ApplyResources(this.statusBarPanel1, "statusBarPanel1");
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem3});
            resources.ApplyResources(this.mainMenu1, "mainMenu1");
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem9,
            this.menuItem8,
            this.menuItem16,
            this.menuItem15,
            this.menuItem5,
            this.menuItem4,
            this.menuItem6,
            this.menuItem7,
            this.menuItem11,
            this.menuItem10});
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 1;
            resources.ApplyResources(this.menuItem9, "menuItem9");
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 2;
            resources.ApplyResources(this.menuItem8, "menuItem8");
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 3;
            resources.ApplyResources(this.menuItem16, "menuItem16");
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 4;
            resources.ApplyResources(this.menuItem15, "menuItem15");
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            resources.ApplyResources(this.menuItem5, "menuItem5");
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 6;
            resources.ApplyResources(this.menuItem4, "menuItem4");
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 7;
            resources.ApplyResources(this.menuItem6, "menuItem6");
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 8;
            resources.ApplyResources(this.menuItem7, "menuItem7");
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 9;
            resources.ApplyResources(this.menuItem11, "menuItem11");
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 10;
            resources.ApplyResources(this.menuItem10, "menuItem10");
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 1;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem12,
            this.menuItem17,
            this.menuItem14,
            this.menuItem13});
            resources.ApplyResources(this.menuItem3, "menuItem3");
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 0;
            resources.ApplyResources(this.menuItem12, "menuItem12");
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 1;
            resources.ApplyResources(this.menuItem17, "menuItem17");
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 2;
            resources.ApplyResources(this.menuItem14, "menuItem14");
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 3;
            resources.ApplyResources(this.menuItem13, "menuItem13");
            this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
            // 
            // cards1
            // 
            resources.ApplyResources(this.cards1, "cards1");
            this.cards1.Name = "cards1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Name = "panel1";
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseLeave += new System.EventHandler(this.listView1_MouseLeave);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            this.label1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            // 
            // Player1_label
            // 
            this.Player1_label.BackColor = System.Drawing.Color.SeaGreen;
            resources.ApplyResources(this.Player1_label, "Player1_label");
            this.Player1_label.Name = "Player1_label";
            // 
            // Player2_label
            // 
            this.Player2_label.BackColor = System.Drawing.Color.SeaGreen;
            resources.ApplyResources(this.Player2_label, "Player2_label");
            this.Player2_label.Name = "Player2_label";
            // 
            // Player3_label
            // 
            this.Player3_label.BackColor = System.Drawing.Color.SeaGreen;
            resources.ApplyResources(this.Player3_label, "Player3_label");
            this.Player3_label.Name = "Player3_label";
            // 
            // Player4_label
            // 
            this.Player4_label.BackColor = System.Drawing.Color.SeaGreen;
            resources.ApplyResources(this.Player4_label, "Player4_label");
            this.Player4_label.Name = "Player4_label";
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // timer1
            // 
            this.timer1.Interval = 80;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // table1
            // 
            this.table1.BackColor = System.Drawing.Color.SeaGreen;
            this.table1.hand_slot_card_image = null;
            resources.ApplyResources(this.table1, "table1");
            this.table1.Name = "table1";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Player4_label);
            this.Controls.Add(this.Player3_label);
            this.Controls.Add(this.Player2_label);
            this.Controls.Add(this.Player1_label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.table1);
            this.Controls.Add(this.cards1);
            this.Controls.Add(this.statusBar1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Closed += new System.EventHandler(this.Form1_Closed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Starts the message loop on the main form; game play itself is driven from the
			// Application.Idle handler hooked in Form1_Load.
			Application.Run(new Form1());
		}
        
        private int random_number(int limit)
        {
            // Random.Next returns a non-negative int, so the remainder lies from 0 to limit - 1;
            // with limit 4 the caller adds one to get a seat from 1 to 4.
            return rand.Next() % limit;
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            
            // Confirmation is asked only while a game is running; with no game in progress result
            // stays Yes and a new game starts at once.
            if (game_finished == false)
            {
                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                    result = MessageBox.Show("Yeni oyuna başlatmak istiyor musunuz?\n\nMevcut oyun sonlandırılacaktır!",
                        "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                else
                    result = MessageBox.Show("Do you want to start a new game?\n\nThe current game will be terminated!",
                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (result == DialogResult.Yes)
            {
                game_finished = false;
                // The starting seat is random, but restart_round advances last_player before the
                // first trick, so a draw of 4 makes seat 1 lead the first round.
                last_player = random_number(4) + 1;

                // Clears the totals and all 11 round cells, because later round cells are read as
                // bids and scores and must not carry values from an earlier game.
                for (int i = 0; i < 4; i++)
                {
                    player_total[i] = 0;

                    for (int j = 0; j < 11; j++)
                    {
                        player_round_gets[i, j] = 0;
                    }
                }

                // round_counter must be 0 before restart_round, which indexes the round cells with
                // it.
                round_counter = 0;
                restart_round();
            }
        }
        
        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            // Before any game has been played there are no scores to show; once a game has ended
            // the table is still shown.
            if (game_finished == true && round_counter == 0)
                return;

            Form2 score_table = new Form2();
            score_table.names[0] = Player1_label.Text;
            score_table.names[1] = Player2_label.Text;
            score_table.names[2] = Player3_label.Text;
            score_table.names[3] = Player4_label.Text;
            // The score arrays are passed as references, so Form2 reads the live data instead of a
            // snapshot.
            score_table.player_round_gets = player_round_gets;
            score_table.player_total = player_total;
            score_table.round_counter = round_counter;
            score_table.game_finished = game_finished;
            score_table.ShowDialog();
        }

        private void menuItem7_Click(object sender, System.EventArgs e)
		{
			Form3 settings = new Form3();
            
            // The dialog is filled from the current state and only written back when it returns
            // OK, so Cancel leaves everything unchanged.
            settings.textBox1.Text = Player1_label.Text;
            settings.textBox2.Text = Player2_label.Text;
            settings.textBox3.Text = Player3_label.Text;
            settings.textBox4.Text = Player4_label.Text;

            if (always_show_inf_window == true)
                settings.checkBox1.Checked = true; 
            else
                settings.checkBox1.Checked = false;

            if (cheat == true)
                settings.checkBox2.Checked = true;
            else
                settings.checkBox2.Checked = false;

            settings.trackBar1.Value = slide_animation_speed;
            settings.trackBar2.Value = game_play_N;
            settings.trackBar3.Value = guess_N;

            settings.back_card_index = back_image_index;

            // back card color info
            settings.colorDialog1.Color = table1.BackColor;
            
            // language info
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                settings.comboBox1.SelectedIndex = 1;
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "en")
                settings.comboBox1.SelectedIndex = 0;

            settings.ShowDialog();

            if (settings.result == DialogResult.OK)
            {
                Player1_label.Text = settings.textBox1.Text;
                Player2_label.Text = settings.textBox2.Text;
                Player3_label.Text = settings.textBox3.Text;
                Player4_label.Text = settings.textBox4.Text;

                // The list has four rows only after a round has started, so names are pushed into
                // it only then.
                if (listView1.Items.Count == 4)
                {
                    listView1.Items[0].SubItems[0].Text = settings.textBox1.Text;
                    listView1.Items[1].SubItems[0].Text = settings.textBox2.Text;
                    listView1.Items[2].SubItems[0].Text = settings.textBox3.Text;
                    listView1.Items[3].SubItems[0].Text = settings.textBox4.Text;
                }

                slide_animation_speed = settings.trackBar1.Value;
                game_play_N = settings.trackBar2.Value;
                guess_N = settings.trackBar3.Value;
                
                // The hands are redrawn only when the cheat flag or the card back changed, since
                // only those two settings change how the hands look.
                if (cheat != settings.checkBox2.Checked
                    || back_image_index != settings.back_card_index)
                {
                    back_image_index = settings.back_card_index;

                    // cheat
                    cheat = settings.checkBox2.Checked;
                    if (game_finished == false)
                    {
                        // Same drawing rule as restart_round and load_game: with cheat on all
                        // faces are shown, otherwise only seat 4's cards are face up and seats 1
                        // to 3 get the chosen back image.
                        for (int i = 1; i <= 4; i++)
                            for (int j = 1; j <= 13; j++)
                            {
                                cards1.card_code = deal.player[i-1].card_code[j-1];
                                table1.player_code = i;
                                table1.slot_code = j;
                                
                                if (cheat == true)
                                {
                                    table1.hand_slot_card_image = cards1.card_image;
                                    continue;
                                }
                                else if (i == 4)
                                {
                                    table1.hand_slot_card_image = cards1.card_image;
                                    continue;
                                }

                                cards1.card_code = back_image_index;
                                table1.hand_slot_card_image = cards1.back_image;
                            }
                    }
                }
                
                // Checking the box shows the panel at once. Unchecking hides it only if it is
                // visible, and always_show_inf_window stays unchanged when it is already hidden.
                if (settings.checkBox1.Checked == true)
                {
                    always_show_inf_window = true;
                    panel1.Visible = true;
                }
                else if (settings.checkBox1.Checked == false && panel1.Visible == true)
                {
                    always_show_inf_window = false;
                    panel1.Visible = false;
                }

                // The table and the four name labels share one background colour, and
                // save_settings stores only the table's colour.
                if (table1.BackColor != settings.colorDialog1.Color)
                {
                    table1.BackColor = settings.colorDialog1.Color;
                    Player1_label.BackColor = settings.colorDialog1.Color;
                    Player2_label.BackColor = settings.colorDialog1.Color;
                    Player3_label.BackColor = settings.colorDialog1.Color;
                    Player4_label.BackColor = settings.colorDialog1.Color;
                }

                // The choice is compared with both the English and the Turkish item texts, because
                // the list is shown in the current language. The new culture is written by
                // save_settings on close and applied by load_culture_settings at the next start.
                if ((settings.comboBox1.SelectedItem.ToString() == "Turkish" 
                    || settings.comboBox1.SelectedItem.ToString() == "Türkçe")
                    && Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "tr")
                {
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr");
                    MessageBox.Show("You must restart program for changes take effect.", "Message", 
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if ((settings.comboBox1.SelectedItem.ToString() == "English" 
                    || settings.comboBox1.SelectedItem.ToString() == "İngilizce")
                    && Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "en")
                {
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                    MessageBox.Show("Değişikliklerin geçerli olabilmesi için progmramın tekrar başlatılması gerekmektedir."
                        + "\n\nYou must restart program for changes take effect.", "Mesaj",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }	
		}

        private void menuItem8_Click(object sender, System.EventArgs e)
        {
            // Saving is allowed only while the user is due to play, because load_game resumes by
            // computing seat 4's playable cards and waiting for a click.
            if (!game_finished && sira_player4_de == true)
            {
                DialogResult result;

                saveFileDialog1.InitialDirectory = Application.StartupPath;
                result = saveFileDialog1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    save_game(saveFileDialog1.FileName);
                }
            }
        }

        private void menuItem9_Click(object sender, System.EventArgs e)
        {
            DialogResult result = DialogResult.Yes;

            // As with a new game, confirmation is asked only when a running game would be
            // replaced.
            if (game_finished == false)
            {
                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                    result = MessageBox.Show("Oyun yüklemek istiyor musunuz?\n\nMevcut oyun sonlandırılacaktır!",
                        "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                else
                    result = MessageBox.Show("Do you want to load a saved game?\n\nThe current game will be terminated!",
                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (result == DialogResult.Yes)
            {
                DialogResult result2;
                
                openFileDialog1.InitialDirectory = Application.StartupPath;
                result2 = openFileDialog1.ShowDialog();

                if (result2 == DialogResult.OK)
                    load_game(openFileDialog1.FileName); 
            }   
        }

        private void menuItem10_Click(object sender, System.EventArgs e)
        {
            Close();  
        }

        private void menuItem15_Click(object sender, System.EventArgs e)
        {
            // Restores the position autosaved by change_check just before the user's last card. It
            // is offered only on the user's turn, so the computer cards played since then are
            // dropped too, and it can be used once until the user plays again.
            if (File.Exists(Application.StartupPath + "\\Batak.Dat") == true && sira_player4_de == true
                && game_finished == false)
            {
                load_game(Application.StartupPath + "\\Batak.Dat");
                menuItem15.Enabled = false;
            }
        }
        
        private void menuItem12_Click(object sender, System.EventArgs e)
        {
            if (game_finished == false)
            {
                Game_Simulator.GameSimulator play = new Game_Simulator.GameSimulator();

                play.N = game_play_N;

                // The table lists are cloned so that the simulated play cannot add to or clear the
                // real trick state.
                play.table_card_type = check_playable_cards.table_card_type.Clone() as ArrayList;
                play.table_card_value = check_playable_cards.table_card_value.Clone() as ArrayList;
                play.table_player_order = who_get_table.player_order.Clone() as ArrayList;

                for (int i = 0; i < 4; i++)
                {
                    play.player[i].card_type = deal.player[i].card_type;
                    play.player[i].card_value = deal.player[i].card_value;
                    play.player[i].card_exist = deal.player[i].card_exist;
                }

                play.type1_card_allow = type1_card_allow;

                // Asks the simulator which of seat 4's slots to play and only reports it; the
                // returned index is 1-based, so 1 must be subtracted to read the card names.
                int card_index = play.play(4);

                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                    MessageBox.Show(deal.player[3].type_name[card_index - 1] + " " 
                        + deal.player[3].card_name[card_index - 1]
                        + "        ", "Önerilen Kart", 
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(deal.player[3].card_name[card_index - 1] 
                        + " of "
                        + deal.player[3].type_name[card_index - 1] + "        ", "Recommended Card",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void menuItem13_Click(object sender, System.EventArgs e)
        {
            // Shows Form5 as a modal dialog.
            Form5 credits = new Form5();
            
            credits.ShowDialog();
        }

        #region change_check

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Settings are loaded after InitializeComponent so that the labels and table exist
            // before names and colours are assigned to them.
            load_settings();

            listView1.GridLines = true;
            menuItem15.Enabled = false;

            // Idle fires whenever the message queue empties, so change_check runs repeatedly and
            // acts as the game's main loop; each of its blocks checks a condition and does nothing
            // when it is false.
            Application.Idle += new System.EventHandler(change_check);

            // To show info box
            if (always_show_inf_window == true)
                panel1.Visible = true;
        }

        /* 
         * this program contains a big Thread to check and
         * it should be consider when change or add code
         */
        private void change_check(object sender, System.EventArgs e)
        {
            /* ------------- YOUR TURN FOR A CARD ------------- */
            if (table1.clicked_slot_code != 0)
            {
                // The state is saved before the card is applied, so Batak.Dat holds the position
                // in which the user was still to play, which is what menuItem15 reloads.
                save_game(Application.StartupPath + "\\Batak.Dat");
                sira_player4_de = false;
                menuItem15.Enabled = true;

                // The human always sits at seat 4, and the clicked slot number is 1-based.
                int player_index = 4;
                int slot_index = table1.clicked_slot_code;

                table1.player_code = player_index;
                table1.slot_code = slot_index;

                table1.play(); // clicked card slide to needed place

                // Records the card the same way play_next does for computer seats: the type 1
                // flag, the hand's existence flag, the trick order with the played card, and the
                // table lists. All of these must stay in step or the trick winner and the playable
                // cards go wrong.
                if (type1_card_allow == false 
                    && deal.player[player_index-1].card_type[slot_index-1] == 1)
                    type1_card_allow = true;

                deal.player[player_index-1].card_exist[slot_index-1] = false;

                who_get_table.player_order.Add(player_index);
                who_get_table.player[player_index-1].card_type 
                    = deal.player[player_index-1].card_type[slot_index-1];
                who_get_table.player[player_index-1].card_value 
                    = deal.player[player_index-1].card_value[slot_index-1];

                check_playable_cards.table_card_type.Add
                    (deal.player[player_index-1].card_type[slot_index-1]);
                check_playable_cards.table_card_value.Add
                    (deal.player[player_index-1].card_value[slot_index-1]);

                // Lets the table repaint the played card before the computer seats start their
                // possibly long simulations.
                Application.DoEvents(); // to see clicked card on the table

                // Seat 1 always follows seat 4. play_next returns when the user must play again or
                // a trick is full.
                play_next(1); // next player is 1
                
                // Cleared only after play_next returns, so this block runs once for each click.
                table1.clicked_slot_code = 0;
                
                // -------------------------------------------------
                
            }

            /* ------------------- THREAD NOT PAUSED ------------------- */
            if (game_pause == true && table1.get_table_finished == true)
            {
                // A full trick is being collected; once table1 reports the animation done, play
                // continues with the trick winner leading. If that was the 13th trick, play_next
                // returns at once and the scoring block below takes over.
                game_pause = false;
                play_next(paused_player_index);
                // -------------------------------------------------------
            }
            
            /* ------------------- ROUND FINISHED ------------------- */
            if (game_counter == 13 
                && round_counter < 11 && table1.get_table_finished == true)
            {
                // Scoring converts each seat's bid cell into a score in place. Example: bid 0 and
                // 0 tricks gives 50, bid 0 and any trick gives -50; bid 3 and 4 tricks gives
                // 3*10+1 = 31; bid 3 and 6 tricks (3 over) gives -30; bid 3 and 2 tricks gives
                // -30.
                game_counter = 0;
                
                for (int i = 0; i < 4; i++)
                {
                    if (player_round_gets[i, round_counter] == 0)
                    {
                        if (player_gets[i] == 0)
                            player_round_gets[i, round_counter] = 50;
                        else 
                            player_round_gets[i, round_counter] = -50;
                    }
                    else 
                    {
                        // Making the bid with at most 2 extra tricks scores ten per bid trick plus
                        // one per extra; more than 2 extra tricks is scored like a failed bid.
                        if (player_gets[i] >= player_round_gets[i, round_counter])
                        {
                            int difference = player_gets[i] - player_round_gets[i, round_counter];

                            if (difference > 2)
                            {
                                player_round_gets[i, round_counter] =
                                    -10 * player_round_gets[i, round_counter];
                            }
                            else
                            {
                                player_round_gets[i, round_counter] =
                                    player_round_gets[i, round_counter] * 10 + difference;
                            }
                        }
                        else
                        {
                            player_round_gets[i, round_counter] = 
                                -10 * player_round_gets[i, round_counter];
                        }
                    }

                    // The round score is added to the running total right after the cell is
                    // converted.
                    player_total[i] += player_round_gets[i, round_counter];
                }

                Form2 score_table = new Form2();
                score_table.names[0] = Player1_label.Text;
                score_table.names[1] = Player2_label.Text;
                score_table.names[2] = Player3_label.Text;
                score_table.names[3] = Player4_label.Text;
                score_table.player_round_gets = player_round_gets;
                score_table.player_total = player_total;
                // The dialog receives the index of the round just scored, before round_counter
                // moves on.
                score_table.round_counter = round_counter;
                round_counter++;

                // With 11 rounds numbered 0 to 10, the increment to 11 ends the game, and this
                // block no longer fires because it needs round_counter below 11.
                if (round_counter == 11)
                    game_finished = true;

                score_table.game_finished = game_finished;
                score_table.ShowDialog();
                // ------------------------------------------------

                if (round_counter < 11)
                {
                    // The next round starts only after the modal score table has been closed.
                    restart_round();
                }
            }
        }
        
        private void play_next(int first_player_index)
        {
            // Plays seats in turn starting with first_player_index, and stops by returning when a
            // trick is full or when seat 4 must play. The loop condition ends it at once when all
            // 13 tricks are done, which happens after the last paused collection.
            for (int next_player = first_player_index;game_counter != 13;)
            {
                Game_Simulator.GameSimulator play = new Game_Simulator.GameSimulator();

                // player took table
                if (who_get_table.player_order.Count == 4)
                {
                    // Once four cards lie on the table, the trick is resolved first, before anyone
                    // plays again; the winner gets a trick counted and shown in the list's third
                    // column.
                    next_player = who_get_table.who_get_table();

                    player_gets[next_player-1]++;
                    listView1.Items[next_player-1].SubItems[2].Text = 
                        player_gets[next_player-1].ToString();

                    who_get_table.player_order.Clear();
                    table1.slide_animation_speed = slide_animation_speed;
                    table1.player_code_to_get_table = next_player;
                    // Starts the collection animation toward the winner; the table lists are
                    // emptied so the next trick starts with no led card.
                    table1.get_table(); // kartlari temizle 

                    check_playable_cards.table_card_type.Clear();
                    check_playable_cards.table_card_value.Clear();
                    
                    // yeni el baslasin
                    game_counter++; 

                    // oyun arka planda thread animayon kaynasin diye durdurdum
                    game_pause = true;
                    // Play stops here so the animation can run; change_check calls play_next with
                    // this seat once table1 reports get_table_finished.
                    paused_player_index = next_player;
                    return;
                }

                // user plays when it is player 4's turn
                if (next_player == 4)
                {
                    // For the user's turn the finder gets seat 4's hand and the type 1 flag, and
                    // the legal slots are handed to table1, which sets the cursor for them. Play
                    // then waits for change_check to see a click.
                    check_playable_cards.player.card_exist = deal.player[next_player-1].card_exist;
                    check_playable_cards.player.card_value = deal.player[next_player-1].card_value;
                    check_playable_cards.player.card_type = deal.player[next_player-1].card_type;
                    check_playable_cards.type1_card_allow = type1_card_allow;

                    table1.cards_can_played = check_playable_cards.playable_cards_check();
                    table1.cursor_check();

                    // Marks that the game is waiting for the user, which lets Save and the restore
                    // item work.
                    sira_player4_de = true;
                    return;
                }

                // ----- GAME SIMULATOR -----------
                play.N = game_play_N;

                // Each computer move gets a fresh simulator with copies of the current table lists
                // and the four hands; game_play_N sets how many trials it runs.
                play.table_card_type = check_playable_cards.table_card_type.Clone() as ArrayList;
                play.table_card_value = check_playable_cards.table_card_value.Clone() as ArrayList;
                play.table_player_order = who_get_table.player_order.Clone() as ArrayList;

                for (int i = 0; i < 4; i++)
                {
                    play.player[i].card_type = deal.player[i].card_type;
                    play.player[i].card_value = deal.player[i].card_value;
                    play.player[i].card_exist = deal.player[i].card_exist;
                }

                play.type1_card_allow = type1_card_allow;

                // Returns the 1-based slot in next_player's hand that the simulator chose.
                int card_index = play.play(next_player);

                // ---------------------------

                cards1.card_code = deal.player[next_player-1].card_code[card_index-1];
                table1.player_code = next_player;
                table1.slot_code = card_index;
                // Turns the chosen card face up in the hand before it slides, so the played card
                // is visible even when the hand is shown face down.
                table1.hand_slot_card_image = cards1.card_image;
                    
                table1.player_code = next_player;
                table1.slot_code = card_index;
                table1.play(); // slide to table

                if (type1_card_allow == false 
                    && deal.player[next_player-1].card_type[card_index-1] == 1)
                    type1_card_allow = true;

                // Same card-recording order as the user's play in change_check.
                deal.player[next_player-1].card_exist[card_index-1] = false;

                who_get_table.player_order.Add(next_player);
                who_get_table.player[next_player-1].card_type 
                    = deal.player[next_player-1].card_type[card_index-1];
                who_get_table.player[next_player-1].card_value 
                    = deal.player[next_player-1].card_value[card_index-1];

                check_playable_cards.table_card_type.Add
                    (deal.player[next_player-1].card_type[card_index-1]);
                check_playable_cards.table_card_value.Add
                    (deal.player[next_player-1].card_value[card_index-1]);                    
                
                Application.DoEvents(); // to see where card slide

                // sonraki oyuncu
                next_player++;

                // Seats wrap from 4 back to 1, so with first_player_index 2 the order is 2, 3, 4
                // and then the user's turn stops the loop.
                if (next_player > 4)
                    next_player = 1;
            }
        }

        #endregion

        private void calculate_getting()
        {
            // Estimates each seat's bid for the new round by simulation from the round's first
            // leader, using guess_N trials; the estimates are stored as all four bids in the
            // current round cells.
            Game_Simulator.GameSimulator play = new Game_Simulator.GameSimulator();

            play.N = guess_N;

            play.table_card_type = check_playable_cards.table_card_type.Clone() as ArrayList;
            play.table_card_value = check_playable_cards.table_card_value.Clone() as ArrayList;
            play.table_player_order = who_get_table.player_order.Clone() as ArrayList;

            for (int i = 0; i < 4; i++)
            {
                play.player[i].card_type = deal.player[i].card_type;
                play.player[i].card_value = deal.player[i].card_value;
                play.player[i].card_exist = deal.player[i].card_exist;
            }

            play.type1_card_allow = type1_card_allow;
            
            play.calculate_player_gets(last_player);

            for (int i = 0; i < 4; i++)
            {
                int total = 0;

                // all_player_get[i] holds one trick count per simulated outcome for seat i; they
                // are summed here and averaged below.
                for (int j = 0 ; j < play.all_player_get[i].Count; j++)
                {
                    total += Convert.ToInt32(play.all_player_get[i][j].ToString());
                }
                
                double decimalized = Convert.ToDouble(total) / Convert.ToDouble(play.all_player_get[i].Count);

                int decimal_answer = Convert.ToInt32(decimalized);
                int int_answer = Convert.ToInt32(Math.Floor(decimalized));
                int answer = 0;

                // The average is rounded down unless its fraction exceeds 0.8, then rounded to the
                // nearest whole number. Example: 3.85 gives 4, while 3.6 gives 3, so estimates
                // lean toward lower bids.
                if (decimalized - int_answer > .8)
                    answer = decimal_answer;
                else
                    answer = int_answer;
                
                player_round_gets[i, round_counter] = answer;
            }      
        }

        private void restart_round()
        {
            // Each list row starts as the name only; the bid and tricks columns are added after
            // bidding.
            listView1.Items.Clear();
            listView1.Items.Add(Player1_label.Text);
            listView1.Items.Add(Player2_label.Text);
            listView1.Items.Add(Player3_label.Text);
            listView1.Items.Add(Player4_label.Text);

            // Batak.Dat still holds a position from the previous round, so restoring is blocked
            // until the user plays a card in this round.
            menuItem15.Enabled = false;

            // ------------------------------------------

            deal = new Deal.CardDealer();
            // Fresh hand, trick and table objects drop everything from the previous round.
            who_get_table = new Player_Get_Table.TrickResolver();
            check_playable_cards = new Playable_Cards.PlayableCardFinder();

            // Unpausing here keeps change_check from resuming a trick from the previous round.
            game_counter = 0;
            
            // flag to restart game after form 2 (get display wich user press continue button)
            game_pause = false;
            
            paused_player_index = 0;

            // to fix all card positions when round finish
            table1.all_cards_visible();
            
            for (int i = 0; i < 4; i++)
                player_gets[i] = 0;

            // deal cards

            type1_card_allow = false;

            // Drawn with the same rule as after a settings change: faces shown to everyone with
            // cheat on, otherwise only seat 4 face up.
            deal.deal_cards();

            for (int i = 1; i <= 4; i++)
                for (int j = 1; j <= 13; j++)
                {
                    cards1.card_code = deal.player[i-1].card_code[j-1];
                    table1.player_code = i;
                    table1.slot_code = j;

                    if (cheat == true)
                    {
                        table1.hand_slot_card_image = cards1.card_image;
                        continue;
                    }
                    else if (i == 4)
                    {
                        table1.hand_slot_card_image = cards1.card_image;
                        continue;
                    }

                    cards1.card_code = back_image_index;
                    table1.hand_slot_card_image = cards1.back_image;
                }
            
            Application.DoEvents(); // to see a card on the cursor position

            // The lead passes one seat on each round, wrapping from 4 to 1.
            last_player++;
            if (last_player > 4)
                last_player = 1;

            // calculate_getting -> decision to get 

            // waitCursor karar veriyoruz aslinda
            Cursor.Current = Cursors.WaitCursor; 
            // The estimate may take noticeable time with a large guess_N, so the wait cursor is
            // shown around it.
            calculate_getting();
            Cursor.Current = Cursors.Default;

            Form4 form4 = new Form4();
            for (int i = 0; i < 4; i++)
            {
                // Form4 shows the estimated bids and lets the user choose; the choice replaces
                // seat 4's estimate, while seats 1 to 3 keep theirs.
                form4.player_gets_guess[i] = player_round_gets[i, round_counter];
            }
            form4.names[0] = Player1_label.Text;
            form4.names[1] = Player2_label.Text;
            form4.names[2] = Player3_label.Text;
            form4.names[3] = Player4_label.Text;
            form4.last_player_index = last_player;
            form4.ShowDialog();

            player_round_gets[3, round_counter] = form4.choice;

            for (int i = 0; i < 4; i++)
            {
                // Adds the bid column and a tricks column starting at "0", which play_next updates
                // after each trick.
                listView1.Items[i].SubItems.Add(player_round_gets[i, round_counter].ToString());
                listView1.Items[i].SubItems.Add("0");
            }

            // Starts the round with the leader; if that is seat 4, play_next returns at once and
            // waits for a click.
            play_next(last_player);
        }

        private void load_settings()
        {
            // The file must start with "[MR SETTINGS]". Inside, "[Names]" and "[Game Play]"
            // sections hold key=value lines and each ends with "[]". Unknown keys and blank lines
            // are ignored, and a missing file leaves the field defaults.
            if (File.Exists(Application.StartupPath + "\\BatakSettings.ini") == true)
            {
                StreamReader sr = null;

                try
                {
                    sr = new StreamReader(Application.StartupPath + "\\BatakSettings.ini");

                    if (String.Compare(sr.ReadLine(), "[MR SETTINGS]") == 0)
                    {
                        string reader;

                        // Reading stops at [END], or at the end of a file without it, leaving
                        // settings read so far in place.
                        while ((reader = sr.ReadLine()) != "[END]" && reader != null)
                        {
                            // Names keep everything after the first '=', so a line "Player 1=A=B"
                            // names seat 1 "A=B".
                            if (reader == "[Names]")
                            {
                                while ((reader = sr.ReadLine()) != "[]")
                                {
                                    if (first_part(reader) == "Player 1")
                                        Player1_label.Text = last_part(reader);
                                    else if (first_part(reader) == "Player 2")
                                        Player2_label.Text = last_part(reader);
                                    else if (first_part(reader) == "Player 3")
                                        Player3_label.Text = last_part(reader);
                                    else if (first_part(reader) == "Player 4")
                                        Player4_label.Text = last_part(reader);
                                }
                            }
                            
                            if (reader == "[Game Play]")
                            {
                                while ((reader = sr.ReadLine()) != "[]")
                                {
                                    // Language is also in this section but is read by
                                    // load_culture_settings, since the culture must be set before
                                    // the form is built.
                                    if (first_part(reader) == "Always Show Information Box")
                                    {
                                        always_show_inf_window = Convert.ToBoolean(last_part(reader));
                                    }
                                    else if (first_part(reader) == "Cheat")
                                    {
                                        cheat = Convert.ToBoolean(last_part(reader));
                                    }
                                    else if (first_part(reader) == "Slide Animation Speed")
                                    {
                                        slide_animation_speed = Convert.ToInt32(last_part(reader));
                                    }
                                    else if (first_part(reader) == "Game Play N")
                                    {
                                        game_play_N = Convert.ToInt32(last_part(reader));
                                    }
                                    else if (first_part(reader) == "Guess N")
                                    {
                                        guess_N = Convert.ToInt32(last_part(reader));
                                    }
                                    else if (first_part(reader) == "Back Image Index")
                                    {
                                        back_image_index = Convert.ToInt32(last_part(reader));
                                    }
                                    else if (first_part(reader) == "Back Color")
                                    {
                                        // The colour is stored as a Win32 colour number by
                                        // save_settings, so it is read back with the matching
                                        // ColorTranslator method; the name labels take the same
                                        // colour.
                                        this.table1.BackColor = 
                                            ColorTranslator.FromWin32(Convert.ToInt32(last_part(reader)));
                                        
                                        Player1_label.BackColor = table1.BackColor;
                                        Player2_label.BackColor = table1.BackColor;
                                        Player3_label.BackColor = table1.BackColor;
                                        Player4_label.BackColor = table1.BackColor;
                                    }
                                }
                            }
                        }
                    }

                    sr.Close();
                }
                catch
                {
                    // A value that fails to convert ends reading here; settings read before it
                    // stay applied and the rest keep their defaults.
                    if (sr != null)
                        sr.Close();
                }
            }
        }

        private void load_culture_settings()
        {
            // Reads only the Language key of the settings file; any value other than "tr" selects
            // English. If the file exists but has no Language line, the thread's UI culture is
            // left unchanged.
            if (File.Exists(Application.StartupPath + "\\BatakSettings.ini") == true)
            {
                StreamReader sr = null;

                try
                {
                    sr = new StreamReader(Application.StartupPath + "\\BatakSettings.ini");

                    if (String.Compare(sr.ReadLine(), "[MR SETTINGS]") == 0)
                    {
                        string reader;

                        while ((reader = sr.ReadLine()) != "[END]" && reader != null)
                        {
                            if (reader == "[Game Play]")
                            {
                                while ((reader = sr.ReadLine()) != "[]")
                                {
                                    if (first_part(reader) == "Language")
                                    {
                                        if (last_part(reader) == "tr")
                                            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr");
                                        else
                                            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                                    }
                                }
                            }
                        }
                    }

                    sr.Close();
                }
                catch
                {
                    if (sr != null)
                        sr.Close();
                }
            }
            else // file doesnt exist
            {
                // Without a settings file the Turkish interface is chosen when the regional
                // culture is Turkish, and English otherwise.
                if (Application.CurrentCulture.TwoLetterISOLanguageName == "tr")
                {
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr");
                }
                else
                {
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                }
            }
        }

        private void save_settings()
        {
            // Writes the same layout that load_settings and load_culture_settings read, replacing
            // any earlier file.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\BatakSettings.ini", false);

            sw.WriteLine("[MR SETTINGS]");
            sw.WriteLine();
            sw.WriteLine("[Names]");
            sw.WriteLine("Player 1=" + Player1_label.Text);
            sw.WriteLine("Player 2=" + Player2_label.Text);
            sw.WriteLine("Player 3=" + Player3_label.Text);
            sw.WriteLine("Player 4=" + Player4_label.Text);
            sw.WriteLine("[]");
            sw.WriteLine();
            sw.WriteLine("[Game Play]");
            sw.WriteLine("Always Show Information Box=" + always_show_inf_window.ToString());
            sw.WriteLine("Cheat=" + cheat.ToString());
            sw.WriteLine("Slide Animation Speed=" + slide_animation_speed.ToString());
            sw.WriteLine("Game Play N=" + game_play_N.ToString());
            sw.WriteLine("Guess N=" + guess_N.ToString());
            sw.WriteLine("Back Image Index=" + back_image_index.ToString());
            sw.WriteLine("Back Color=" + ColorTranslator.ToWin32(table1.BackColor).ToString());
            // Only the two-letter code is stored, which load_culture_settings maps back to "tr" or
            // "en".
            sw.WriteLine("Language=" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            sw.WriteLine("[]");
            sw.WriteLine();
            sw.WriteLine("[END]");

            sw.Close();
        }

        private void Form1_Closed(object sender, System.EventArgs e)
        {
            // Settings are saved on close, and the autosave is removed so it cannot be restored in
            // a later session.
            save_settings();

            File.Delete(Application.StartupPath + "\\Batak.Dat");
        }


        private void save_game(string filename)
        {
            // Writes the game as sections of key=value lines. Each section ends with a blank line,
            // which the reading loops in load_game use as their stop mark, and [Game Variables]
            // comes first because later sections depend on round_counter.
            StreamWriter sw = new StreamWriter(filename, false);

            sw.WriteLine("[MR GAME]");
            sw.WriteLine();
            sw.WriteLine("[Game Variables]");
            sw.WriteLine("Game Counter=" + game_counter.ToString());
            sw.WriteLine("Round Counter=" + round_counter.ToString());
            sw.WriteLine("Game Pause=" + game_pause.ToString());
            sw.WriteLine("Paused Player Index=" + paused_player_index.ToString());
            sw.WriteLine("Type1 Card Allow=" + type1_card_allow.ToString());
            sw.WriteLine("Last Player=" + last_player.ToString());
            sw.WriteLine("Game Finished=" + game_finished.ToString());
            sw.WriteLine();
            sw.WriteLine("[Player Gets]");
                
            for (int i = 0; i < 4; i++)
                sw.WriteLine("Player " + Convert.ToString(i+1) + "=" + player_gets[i].ToString());

            sw.WriteLine();
            sw.WriteLine("[Player Total]");

            for (int i = 0; i < 4; i++)
                sw.WriteLine("Player " + Convert.ToString(i+1) + "=" + player_total[i].ToString());

            sw.WriteLine();
            sw.WriteLine("[Player Round Gets]");

            for (int i = 0; i < 4; i++)
            {
                sw.WriteLine("{Player " + Convert.ToString(i+1) + "}");

                // Rounds 0 up to the current one are written, so the reader expects exactly
                // round_counter + 1 lines for each seat.
                for (int j = 0; j <= round_counter; j++)
                   sw.WriteLine(Convert.ToString(j+1) + "=" + player_round_gets[i, j].ToString());
            }
                
            sw.WriteLine();
            sw.WriteLine("[Who Get Table]");
            // The count comes before the order lines so load_game knows how many to read.
            sw.WriteLine("#Cards On Table=" + who_get_table.player_order.Count.ToString());
            sw.WriteLine("{Player Order}");

            for (int i = 0; i < who_get_table.player_order.Count; i++)
                sw.WriteLine(Convert.ToString(i+1) + "=" + who_get_table.player_order[i].ToString());

            sw.WriteLine("{Player Played Cards}");

            for (int i = 0; i < 4; i++)
            {
                sw.WriteLine("{Player " + Convert.ToString(i+1) + "}");
                // Played cards are written for all four seats even when the trick is not full;
                // load_game rebuilds the table only for seats in the order list.
                sw.WriteLine("Card Type=" + who_get_table.player[i].card_type.ToString());
                sw.WriteLine("Card Value=" + who_get_table.player[i].card_value.ToString());
            }
                
            sw.WriteLine();
            sw.WriteLine("[Dealed Cards]");

            for (int i = 0; i < 4; i++)
            {
                sw.WriteLine("{Player " + Convert.ToString(i+1) + "}");

                for (int j = 0; j < 13; j++)
                {
                    sw.WriteLine("{Card " + Convert.ToString(j+1) + "}");
                    // Only the code and existence flag are stored for each card; load_game
                    // rebuilds the rest through deal.found_properties.
                    sw.WriteLine("Card Code=" + deal.player[i].card_code[j].ToString());
                    sw.WriteLine("Card Exist=" + deal.player[i].card_exist[j].ToString());
                 }
            }

            sw.WriteLine();
            sw.WriteLine("[END]");

            sw.Close();
        }

        private void load_game(string file_name)
        {
            StreamReader sr = null;

            try
            {
                sr = new StreamReader(file_name);

                // A file whose first line is not "[MR GAME]" is refused with a message and leaves
                // the current game unchanged.
                if (String.Compare(sr.ReadLine(), "[MR GAME]") == 0)
                {
                    // New hand, trick and table objects are created, and deal_cards fills the
                    // hands before the file's codes replace each card.
                    deal = new Deal.CardDealer();
                    who_get_table = new Player_Get_Table.TrickResolver();
                    check_playable_cards = new Playable_Cards.PlayableCardFinder();

                    deal.deal_cards();

                    string str;

                    while ((str = sr.ReadLine()) != "[END]")
                    {
                        // A file cut short before [END] is damaged, and is refused below.
                        if (str == null)
                            throw new EndOfStreamException();

                        // Section headers choose a reader; each section reader consumes lines up
                        // to the blank line that save_game writes after it.
                        if (str == "[Game Variables]")
                        {
                            while ((str = sr.ReadLine()) != "")
                            {
                                if (first_part(str) == "Game Counter")
                                    game_counter = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Round Counter")
                                    round_counter = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Game Pause")
                                    game_pause = Convert.ToBoolean(last_part(str));
                                else if (first_part(str) == "Paused Player Index")
                                    paused_player_index = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Type1 Card Allow")
                                    type1_card_allow = Convert.ToBoolean(last_part(str));
                                else if (first_part(str) == "Last Player")
                                    last_player = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Game Finished")
                                    game_finished = Convert.ToBoolean(last_part(str));
                            }
                        }
                        else if (str == "[Player Gets]")
                        {
                            while ((str = sr.ReadLine()) != "")
                            {
                                if (first_part(str) == "Player 1")
                                    player_gets[0] = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Player 2")
                                    player_gets[1] = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Player 3")
                                    player_gets[2] = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Player 4")
                                    player_gets[3] = Convert.ToInt32(last_part(str));
                            }
                        }
                        else if (str == "[Player Total]")
                        {
                            while ((str = sr.ReadLine()) != "")
                            {
                                if (first_part(str) == "Player 1")
                                    player_total[0] = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Player 2")
                                    player_total[1] = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Player 3")
                                    player_total[2] = Convert.ToInt32(last_part(str));
                                else if (first_part(str) == "Player 4")
                                    player_total[3] = Convert.ToInt32(last_part(str));
                            }
                        }
                        else if (str == "[Player Round Gets]")
                        {
                            // Each "{Player n}" line is followed by one line per round up to
                            // round_counter, so [Game Variables] must already have been read.
                            while ((str = sr.ReadLine()) != "")
                            {
                                // "{Player " is 8 characters, and the closing brace is removed, so
                                // "{Player 3}" gives seat 3.
                                str = str.Substring(8);
                                str = str.Remove(str.Length-1, 1);
                                int player_index = Convert.ToInt32(str);
                                int j = 0;

                                while (j <= round_counter)
                                {
                                    player_round_gets[player_index-1, j] = 
                                        Convert.ToInt32(last_part(sr.ReadLine()));
                                    j++;
                                }
                            }
                        }
                        else if (str == "[Who Get Table]")
                        {
                            str = sr.ReadLine();
                            // Reads the "#Cards On Table" line that save_game writes first in this
                            // section.
                            int cards_on_table = Convert.ToInt32(last_part(str));
                            
                            while ((str = sr.ReadLine()) != "" && str != null)
                            { 
                                if (str == "{Player Order}")
                                {
                                    // Order lines are placed by their 1-based position. Example:
                                    // with two cards on the table, "1=3" and "2=4" give the order
                                    // 3, 4.
                                    int[] order = new int[4];
                                    int j = 0;

                                    while (j < 4)
                                    {
                                        order[j] = 0;
                                        j++;
                                    }

                                    j = 0;
                                    while (j < cards_on_table)
                                    {
                                        str = sr.ReadLine();
                                        order[Convert.ToInt32(first_part(str))-1] =
                                            Convert.ToInt32(last_part(str));
                                        j++;
                                    }

                                    j = 0;
                                    while (j < cards_on_table)
                                    {
                                        who_get_table.player_order.Add(order[j]);
                                        j++;
                                    }
                                }
                                else if (str == "{Player Played Cards}")
                                {
                                    int i = 0;
                                
                                    // Each seat has a "{Player n}" line and two lines that may
                                    // come as Card Type and Card Value in either order.
                                    while (i < 4)
                                    {
                                        str = sr.ReadLine();
                                        str = str.Substring(8);
                                        str = str.Remove(str.Length-1, 1);
                                        int player_index = Convert.ToInt32(str);

                                        str = sr.ReadLine();
                                        if (first_part(str) == "Card Type")
                                            who_get_table.player[player_index-1].card_type =
                                                Convert.ToInt32(last_part(str));
                                        else if (first_part(str) == "Card Value")
                                            who_get_table.player[player_index-1].card_value =
                                                Convert.ToInt32(last_part(str));
                                    
                                        str = sr.ReadLine();
                                        if (first_part(str) == "Card Type")
                                            who_get_table.player[player_index-1].card_type =
                                                Convert.ToInt32(last_part(str));
                                        else if (first_part(str) == "Card Value")
                                            who_get_table.player[player_index-1].card_value =
                                                Convert.ToInt32(last_part(str));

                                        i++;
                                    }
                                }
                            }
                        }
                        else if (str == "[Dealed Cards]")
                        {
                            int i = 0;
                                
                            while (i < 4)
                            {
                                str = sr.ReadLine();
                                    
                                str = str.Substring(8);
                                str = str.Remove(str.Length-1, 1);
                                int player_index = Convert.ToInt32(str);
                                
                                int j = 0;

                                while (j < 13)
                                {
                                    str = sr.ReadLine();

                                    // "{Card " is 6 characters, so "{Card 12}" gives slot 12.
                                    str = str.Substring(6);
                                    str = str.Remove(str.Length-1, 1);
                                    int card_index = Convert.ToInt32(str);

                                    str = sr.ReadLine();
                                    if (first_part(str) == "Card Code")
                                        deal.player[player_index-1].card_code[card_index-1] =
                                            Convert.ToInt32(last_part(str));
                                    else if (first_part(str) == "Card Exist")
                                        deal.player[player_index-1].card_exist[card_index-1] =
                                            Convert.ToBoolean(last_part(str));

                                    str = sr.ReadLine();
                                    if (first_part(str) == "Card Code")
                                        deal.player[player_index-1].card_code[card_index-1] =
                                            Convert.ToInt32(last_part(str));
                                    else if (first_part(str) == "Card Exist")
                                        deal.player[player_index-1].card_exist[card_index-1] =
                                            Convert.ToBoolean(last_part(str));

                                    j++;
                                }
                                i++;
                            }
                        }
                    }

                    // Runs after every card code is read and before card_type and card_value are
                    // used below.
                    deal.found_properties();

                    menuItem15.Enabled = false;

                    // Rebuilds the table lists from the trick order, so they match who_get_table
                    // as play would have left them.
                    for (int i = 0; i < who_get_table.player_order.Count; i++)
                    {
                        check_playable_cards.table_card_type.Add
                            (who_get_table.player[Convert.ToInt32(who_get_table.player_order[i]) - 1].card_type);
                        check_playable_cards.table_card_value.Add
                            (who_get_table.player[Convert.ToInt32(who_get_table.player_order[i]) - 1].card_value);
                    }

                    // Hands are drawn with the same face-up rule as a new round, and played slots
                    // are hidden by their existence flag.
                    for (int i = 1; i <= 4; i++)
                        for (int j = 1; j <= 13; j++)
                        {
                            cards1.card_code = deal.player[i-1].card_code[j-1];
                            table1.player_code = i;
                            table1.slot_code = j;

                            if (cheat == true)
                            {
                                table1.hand_slot_card_image = cards1.card_image;
                            }
                            else if (i == 4)
                            {
                                table1.hand_slot_card_image = cards1.card_image;
                            }
                            else
                            {
                                cards1.card_code = back_image_index;
                                table1.hand_slot_card_image = cards1.back_image;
                            }

                            table1.card_visible(deal.player[i-1].card_exist[j-1]);
                        }

                    // beginning of game play
                    
                    check_playable_cards.player.card_exist = deal.player[3].card_exist;
                    // The game is resumed as the user's turn, matching the only point where
                    // menuItem8 allows saving.
                    check_playable_cards.player.card_value = deal.player[3].card_value;
                    check_playable_cards.player.card_type = deal.player[3].card_type;
                    check_playable_cards.type1_card_allow = type1_card_allow;

                    table1.cards_can_played = check_playable_cards.playable_cards_check();
                    table1.cursor_check();
                    // The table is emptied, and then the cards of the unfinished trick are slid
                    // back on below.
                    table1.clear_table();

                    listView1.Items.Clear();
                    listView1.Items.Add(Player1_label.Text);
                    listView1.Items.Add(Player2_label.Text);
                    listView1.Items.Add(Player3_label.Text);
                    listView1.Items.Add(Player4_label.Text);
                    
                    // The list is rebuilt with the current round's bid and the tricks taken so
                    // far.
                    for (int i = 0; i < 4; i++)
                    {
                        listView1.Items[i].SubItems.Add(player_round_gets[i, round_counter].ToString());
                        listView1.Items[i].SubItems.Add(player_gets[i].ToString());
                    }
                    
                    for (int i = 0; i < who_get_table.player_order.Count; i++)
                    {
                        for (int j = 0; j < 13; j++)
                        {
                            int player_index = Convert.ToInt32(who_get_table.player_order[i]) - 1;
                            // Each played card is found in its seat's hand by matching type and
                            // value, then shown face up and slid to the table in playing order.
                            if ((who_get_table.player[player_index].card_type
                                == deal.player[player_index].card_type[j])
                                && (who_get_table.player[player_index].card_value
                                == deal.player[player_index].card_value[j]))
                            {
                                cards1.card_code = deal.player[player_index].card_code[j];
                                table1.player_code = player_index + 1;
                                table1.slot_code = j + 1;
                                table1.hand_slot_card_image = cards1.card_image;
                                table1.play();
                            }
                        }
                    }
                }
                else
                {
                    // Shown when the first line is not the game header; the current game is not
                    // touched in that case.
                    if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                        MessageBox.Show("Açılan dosya batak oyun dosyası değil!  ",
                            "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                        MessageBox.Show("The file is not a Batak game file!  ",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                sr.Close();
            }
            catch 
            {
                // A file that opened but could not be read through has already replaced part of
                // the current game, so that game is ended: no card can be played and New Game
                // starts afresh.
                if (sr != null)
                {
                    // Only reached when the file was opened; if opening failed, sr is null and the
                    // current game stays as it was with no message.
                    sr.Close();
                    game_finished = true;
                    table1.cards_can_played.Clear();
                    table1.cursor_check();

                    if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
                        MessageBox.Show("Oyun dosyası bozuk!  ",
                            "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                        MessageBox.Show("The game file is damaged!  ",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private string first_part(string all)
        {
            // Returns the key before the first '='. Example: "Guess N=15000" gives "Guess N". A
            // line without '=', such as a section header, gives an empty string and matches no
            // key.
            int index = all.IndexOf('=');
            
            if (index != -1)
                all = all.Substring(0, index);
            else
                all = "";

            return all;
        }

        private string last_part(string all)
        {
            // Returns everything after the first '='. Example: "Guess N=15000" gives "15000". A
            // line without '=' gives an empty string.
            int index = all.IndexOf('=');
            
            if (index != -1)
                all = all.Substring(index + 1);
            else
                all = "";

            return all;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The comparison uses the value assigned rather than Opacity read back, so it becomes
            // negative one tick after Opacity reaches about 0, roughly ten ticks from full
            // opacity; the form then closes for real.
            if ((Opacity = Opacity - 0.1) < 0)
            {
                timer1.Stop();
                Close();
            }
        }

        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The first close request is cancelled to start the fade; the timer's Close arrives
            // with Opacity at 0 and is allowed through.
            if (this.Opacity > 0)
            {
                timer1.Start();
                e.Cancel = true;
            }
        }

        private void panel1_MouseEnter(object sender, System.EventArgs e)
        {
            panel1.Height = 104;
            panel1.Width = 192;
            listView1.Visible = true;
        }

        private void panel1_MouseLeave(object sender, System.EventArgs e)
        {
            panel1.Height = 24;
            panel1.Width = 80;
            listView1.Visible = false;
        }

        private void label1_MouseEnter(object sender, System.EventArgs e)
        {
            // Hovering the label shows the information panel, and leaving the list hides it again
            // unless it is set to stay visible.
            panel1.Visible = true;
        }

        private void listView1_MouseLeave(object sender, System.EventArgs e)
        {
            if (always_show_inf_window == false)
                panel1.Visible = false;
        }

        private void Form1_Resize(object sender, System.EventArgs e)
        {
            // Keeps the single status panel as wide as the form.
            statusBar1.Panels[0].Width = this.Width;
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {

        }

        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void menuItem17_Click(object sender, System.EventArgs e)
        {
            // Shows Form6 as a modal dialog.
            Form6 how_to_play = new Form6();
            how_to_play.ShowDialog();
        }
    }
}
