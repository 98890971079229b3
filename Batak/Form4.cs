using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Batak
{
	/// <summary>
	/// The bid dialog: shows the other players' bids and who leads, and takes the user's bid.
	/// </summary>
	public class Form4 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button button1;

		public int[] player_gets_guess = new int[4];
		public string[] names = new string[4];
		public int last_player_index;
		// the user's bid, set when the dialog closes
		public int choice;

		public Form4()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			bool tr = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr";
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(276, 20);
			this.label1.Text = tr ? "Diğer oyuncuların sözleri:" : "The other players' bids:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(264, 20);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(264, 20);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 76);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(264, 20);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(276, 20);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 138);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 20);
			this.label6.Text = tr ? "Sözünüz:" : "Your bid:";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(120, 136);
			this.numericUpDown1.Maximum = new decimal(new int[] {13, 0, 0, 0});
			this.numericUpDown1.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(200, 168);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(88, 26);
			this.button1.Text = tr ? "Tamam" : "OK";
			// 
			// Form4
			// 
			this.AcceptButton = this.button1;
			this.ClientSize = new System.Drawing.Size(300, 206);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form4";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = tr ? "Söz" : "Bid";
			this.Load += new System.EventHandler(this.Form4_Load);
			this.Closed += new System.EventHandler(this.Form4_Closed);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
		}

		private void Form4_Load(object sender, System.EventArgs e)
		{
			label2.Text = names[0] + ": " + player_gets_guess[0].ToString();
			label3.Text = names[1] + ": " + player_gets_guess[1].ToString();
			label4.Text = names[2] + ": " + player_gets_guess[2].ToString();

			if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
				label5.Text = "Oyuna " + names[last_player_index - 1] + " başlar.";
			else
				label5.Text = names[last_player_index - 1] + " leads.";

			numericUpDown1.Value = player_gets_guess[3];
		}

		private void Form4_Closed(object sender, System.EventArgs e)
		{
			choice = Convert.ToInt32(numericUpDown1.Value);
		}
	}
}
