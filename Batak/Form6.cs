using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Batak
{
	/// <summary>
	/// How to play: the rules as the game applies them.
	/// </summary>
	public class Form6 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;

		public Form6()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			bool tr = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr";
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(12, 12);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(456, 320);
			this.textBox1.TabIndex = 1;
			if (tr)
				this.textBox1.Text = "Batak dört kişiyle oynanır: siz alttasınız, diğer üç oyuncuyu bilgisayar oynar. "
					+ "Her oyuncuya 13 kart dağıtılır ve bir oyun on bir elden oluşur.\r\n\r\n"
					+ "Söz: her elin başında her oyuncu kaç el alacağını söyler. Sizin sözünüz söz penceresinde seçilir.\r\n\r\n"
					+ "Oyun: ele başlayan oyuncu her elde bir sonraki oyuncuya geçer. Yerdeki ilk kart oynanacak türü belirler. "
					+ "O türden kartınız varsa onu oynamalı, yapabiliyorsanız yerdeki o türün en büyüğünü geçmelisiniz; "
					+ "yerde maça varsa o türün herhangi bir kartı yeterlidir. O türden kartınız yoksa maça (koz) oynamalı, "
					+ "yapabiliyorsanız yerdeki en büyük maçayı geçmelisiniz; ikisi de yoksa herhangi bir kart oynayabilirsiniz. "
					+ "O elde henüz maça oynanmadıysa maça ile başlanamaz; eliniz yalnızca maçadan oluşuyorsa başlanabilir. "
					+ "Yerdeki en büyük maça, maça yoksa ilk türün en büyük kartı eli alır ve sonraki ele o başlar.\r\n\r\n"
					+ "Puan: sözünü tutan oyuncu sözünün on katı ile fazladan aldığı her el için bir puan alır. "
					+ "Sözünden ikiden fazla el fazla alan ya da sözünü tutturamayan oyuncu sözünün on katı puan kaybeder. "
					+ "Sıfır söyleyen oyuncu hiç el almazsa 50 puan alır, alırsa 50 puan kaybeder.\r\n\r\n"
					+ "Oynanabilecek kartların üzerinde imleç el şeklini alır; kartı oynamak için sol tıklayın. "
					+ "Sağ tıklama bir kartı bir saniyeliğine üstte gösterir. Yardım > Önerilen Kart bilgisayarın sizin yerinize "
					+ "oynayacağı kartı söyler, Oyun > Geri Al son oynadığınız kartı geri alır.";
			else
				this.textBox1.Text = "Batak is played by four players: you sit at the bottom, the computer plays the other three seats. "
					+ "Each player gets 13 cards, and a game is eleven rounds.\r\n\r\n"
					+ "Bids: at the start of each round every player bids how many tricks he will take. "
					+ "Your bid is chosen in the bid dialog.\r\n\r\n"
					+ "Play: the seat that leads moves one place each round. The first card on the table sets the type. "
					+ "You must follow that type, and go higher than the highest card of that type on the table when you can; "
					+ "once a spade is on the table, any card of that type will do. Without that type you must play a spade "
					+ "(spades are trumps), higher than the highest spade on the table when you can; with neither you may play any card. "
					+ "Spades may not be led before a spade has been played in the round, unless your hand holds only spades. "
					+ "The highest spade, or without spades the highest card of the led type, takes the trick, and its taker leads the next.\r\n\r\n"
					+ "Scoring: a met bid scores ten times the bid plus one for each extra trick. "
					+ "More than two tricks over the bid, or fewer tricks than the bid, scores minus ten times the bid. "
					+ "A bid of zero scores 50 when no trick is taken and -50 otherwise.\r\n\r\n"
					+ "The cards you may play show a hand cursor; left click one to play it. "
					+ "A right click shows a card on top for a second. Help > Recommended Card names the card the computer "
					+ "would play for you, and Game > Undo takes back your last card.";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(380, 342);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(88, 26);
			this.button1.TabIndex = 0;
			this.button1.Text = tr ? "Kapat" : "Close";
			// 
			// Form6
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(480, 380);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form6";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = tr ? "Nasıl Oynanır" : "How to Play";
			this.ResumeLayout(false);
		}
	}
}
