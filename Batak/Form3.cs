using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Batak
{
	/// <summary>
	/// The settings dialog. Form1 fills the public controls before showing it and applies them
	/// only when result is DialogResult.OK.
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.TextBox textBox1;
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.TextBox textBox4;
		public System.Windows.Forms.CheckBox checkBox1;
		public System.Windows.Forms.CheckBox checkBox2;
		public System.Windows.Forms.TrackBar trackBar1;
		public System.Windows.Forms.TrackBar trackBar2;
		public System.Windows.Forms.TrackBar trackBar3;
		public System.Windows.Forms.ComboBox comboBox1;
		public System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private Cards.Cards cards1;

		// back picture index, 1 to 9
		public int back_card_index = 1;
		/// <summary>
		/// Stays Cancel unless OK is clicked, so closing the dialog any other way discards the
		/// edits.
		/// </summary>
		public DialogResult result = DialogResult.Cancel;

		public Form3()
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
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.trackBar3 = new System.Windows.Forms.TrackBar();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.cards1 = new Cards.Cards();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1 to label4, textBox1 to textBox4
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Size = new System.Drawing.Size(90, 20);
			this.label1.Text = tr ? "Oyuncu 1:" : "Player 1:";
			this.textBox1.Location = new System.Drawing.Point(110, 12);
			this.textBox1.Size = new System.Drawing.Size(230, 20);
			this.label2.Location = new System.Drawing.Point(12, 43);
			this.label2.Size = new System.Drawing.Size(90, 20);
			this.label2.Text = tr ? "Oyuncu 2:" : "Player 2:";
			this.textBox2.Location = new System.Drawing.Point(110, 40);
			this.textBox2.Size = new System.Drawing.Size(230, 20);
			this.label3.Location = new System.Drawing.Point(12, 71);
			this.label3.Size = new System.Drawing.Size(90, 20);
			this.label3.Text = tr ? "Oyuncu 3:" : "Player 3:";
			this.textBox3.Location = new System.Drawing.Point(110, 68);
			this.textBox3.Size = new System.Drawing.Size(230, 20);
			this.label4.Location = new System.Drawing.Point(12, 99);
			this.label4.Size = new System.Drawing.Size(90, 20);
			this.label4.Text = tr ? "Oyuncu 4:" : "Player 4:";
			this.textBox4.Location = new System.Drawing.Point(110, 96);
			this.textBox4.Size = new System.Drawing.Size(230, 20);
			// 
			// checkBox1, checkBox2
			// 
			this.checkBox1.Location = new System.Drawing.Point(12, 128);
			this.checkBox1.Size = new System.Drawing.Size(330, 22);
			this.checkBox1.Text = tr ? "Bilgi kutusunu her zaman göster" : "Always show the information box";
			this.checkBox2.Location = new System.Drawing.Point(12, 152);
			this.checkBox2.Size = new System.Drawing.Size(330, 22);
			this.checkBox2.Text = tr ? "Bütün elleri açık göster" : "Show every hand face up";
			// 
			// label5 to label7, trackBar1 to trackBar3
			// 
			this.label5.Location = new System.Drawing.Point(12, 190);
			this.label5.Size = new System.Drawing.Size(160, 32);
			this.label5.Text = tr ? "Kart kayma hızı:" : "Slide animation speed:";
			this.trackBar1.Location = new System.Drawing.Point(180, 182);
			this.trackBar1.Maximum = 200;
			this.trackBar1.Minimum = 10;
			this.trackBar1.Size = new System.Drawing.Size(160, 45);
			this.trackBar1.SmallChange = 5;
			this.trackBar1.LargeChange = 20;
			this.trackBar1.TickFrequency = 10;
			this.trackBar1.Value = 60;
			this.label6.Location = new System.Drawing.Point(12, 238);
			this.label6.Size = new System.Drawing.Size(160, 32);
			this.label6.Text = tr ? "Hamle başına benzetilen oyun:" : "Simulated games per move:";
			this.trackBar2.Location = new System.Drawing.Point(180, 230);
			this.trackBar2.Maximum = 10000;
			this.trackBar2.Minimum = 100;
			this.trackBar2.Size = new System.Drawing.Size(160, 45);
			this.trackBar2.SmallChange = 100;
			this.trackBar2.LargeChange = 1000;
			this.trackBar2.TickFrequency = 1000;
			this.trackBar2.Value = 2000;
			this.label7.Location = new System.Drawing.Point(12, 286);
			this.label7.Size = new System.Drawing.Size(160, 32);
			this.label7.Text = tr ? "Söz için benzetilen oyun:" : "Simulated games for the bids:";
			this.trackBar3.Location = new System.Drawing.Point(180, 278);
			this.trackBar3.Maximum = 50000;
			this.trackBar3.Minimum = 1000;
			this.trackBar3.Size = new System.Drawing.Size(160, 45);
			this.trackBar3.SmallChange = 1000;
			this.trackBar3.LargeChange = 5000;
			this.trackBar3.TickFrequency = 5000;
			this.trackBar3.Value = 15000;
			// 
			// label8, comboBox1
			// 
			this.label8.Location = new System.Drawing.Point(12, 335);
			this.label8.Size = new System.Drawing.Size(90, 20);
			this.label8.Text = tr ? "Dil:" : "Language:";
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(tr ? new object[] {"İngilizce", "Türkçe"} : new object[] {"English", "Turkish"});
			this.comboBox1.Location = new System.Drawing.Point(110, 332);
			this.comboBox1.Size = new System.Drawing.Size(140, 21);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 366);
			this.button1.Size = new System.Drawing.Size(140, 26);
			this.button1.Text = tr ? "Masa rengi..." : "Table colour...";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label9, numericUpDown1, pictureBox1
			// 
			this.label9.Location = new System.Drawing.Point(360, 12);
			this.label9.Size = new System.Drawing.Size(90, 20);
			this.label9.Text = tr ? "Kart arkası:" : "Card back:";
			this.numericUpDown1.Location = new System.Drawing.Point(360, 36);
			this.numericUpDown1.Maximum = new decimal(new int[] {9, 0, 0, 0});
			this.numericUpDown1.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDown1.Size = new System.Drawing.Size(71, 20);
			this.numericUpDown1.Value = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			this.pictureBox1.Location = new System.Drawing.Point(360, 64);
			this.pictureBox1.Size = new System.Drawing.Size(71, 96);
			// 
			// button2, button3
			// 
			this.button2.Location = new System.Drawing.Point(264, 406);
			this.button2.Size = new System.Drawing.Size(88, 26);
			this.button2.Text = tr ? "Tamam" : "OK";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.button3.Location = new System.Drawing.Point(360, 406);
			this.button3.Size = new System.Drawing.Size(88, 26);
			this.button3.Text = tr ? "İptal" : "Cancel";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Form3
			// 
			this.AcceptButton = this.button2;
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(460, 444);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.trackBar2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.trackBar3);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = tr ? "Ayarlar" : "Settings";
			this.Load += new System.EventHandler(this.Form3_Load);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
		}

		private void Form3_Load(object sender, System.EventArgs e)
		{
			// Throws if back_card_index is outside 1 to 9, the control's range.
			numericUpDown1.Value = back_card_index;
			// Called directly because assigning the value the control already holds, such as the
			// default 1, raises no ValueChanged, and the preview would stay empty.
			numericUpDown1_ValueChanged(sender, e);
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			cards1.card_code = Convert.ToInt32(numericUpDown1.Value);
			pictureBox1.Image = cards1.back_image;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The picked colour is read back from colorDialog1.Color, and cancelling the dialog
			// leaves it unchanged.
			colorDialog1.ShowDialog();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			back_card_index = Convert.ToInt32(numericUpDown1.Value);
			result = DialogResult.OK;
			Close();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			result = DialogResult.Cancel;
			Close();
		}
	}
}
