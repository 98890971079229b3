using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Batak
{
	/// <summary>
	/// The score table: a column for each player, a row for each round up to round_counter, and
	/// the totals.
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// Set these fields before the form is shown, because Form2_Load reads them once, on Load.
		/// </summary>
		public string[] names = new string[4];
		/// <summary>
		/// Indexed [player, round] for eleven rounds, 0 to 10, which is why Form2_Load keeps j
		/// below 11.
		/// </summary>
		public int[,] player_round_gets = new int[4,11];
		public int[] player_total = new int[4];
		public int round_counter;
		public bool game_finished;

		public Form2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			bool tr = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr";
			this.listView1 = new System.Windows.Forms.ListView();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(12, 12);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(416, 240);
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 264);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(300, 24);
			this.label1.Text = tr ? "Oyun bitti." : "The game is over.";
			this.label1.Visible = false;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(340, 262);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(88, 26);
			this.button1.Text = tr ? "Tamam" : "OK";
			// 
			// Form2
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(440, 300);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = tr ? "Skor Tablosu" : "Score Table";
			this.Load += new System.EventHandler(this.Form2_Load);
			this.ResumeLayout(false);
		}

		private void Form2_Load(object sender, System.EventArgs e)
		{
			bool tr = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr";

			listView1.Columns.Add(tr ? "El" : "Round", 60, HorizontalAlignment.Left);
			for (int i = 0; i < 4; i++)
				listView1.Columns.Add(names[i], 86, HorizontalAlignment.Right);

			// round_counter is the index of the last round to show; after the eleventh round it
			// is 11, one past the last index.
			for (int j = 0; j <= round_counter && j < 11; j++)
			{
				ListViewItem row = listView1.Items.Add(Convert.ToString(j+1));
				for (int i = 0; i < 4; i++)
					row.SubItems.Add(player_round_gets[i, j].ToString());
			}

			ListViewItem total = listView1.Items.Add(tr ? "Toplam" : "Total");
			for (int i = 0; i < 4; i++)
				total.SubItems.Add(player_total[i].ToString());

			// The game-over line appears only when game_finished was set before loading.
			label1.Visible = game_finished;
		}
	}
}
