/*
 * Draws a four-player card table as a user control, with 13 overlapping picture boxes per hand on
 * the left, top, right and bottom sides, four centre boxes for played cards, and a spare box,
 * PlayedCard, that is raised above the others to show or move one card. The host picks a box by
 * setting player_code and slot_code, then reads or writes its image, hides it, or calls play to
 * move it to that player's centre box while played_cards_order records who played. get_table waits
 * one second through timer3, then timer1 slides the centre cards off toward
 * player_code_to_get_table, newest first, and sets get_table_finished when none remain. Only the
 * bottom hand takes clicks: a right-click briefly shows a whole card, and a left-click on a slot
 * that cursor_check gave a hand cursor stores its number in clicked_slot_code.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Table
{
	public class Table : UserControl
	{
		/// <summary>
		/// Several methods loop over exactly the first 57 entries of Controls, which are these 57
		/// boxes, so adding or removing a box means changing those bounds too.
		/// </summary>
		private System.Windows.Forms.PictureBox Player4_Slot7;
		private System.Windows.Forms.PictureBox Player4_Slot6;
		private System.Windows.Forms.PictureBox Player4_Slot5;
		private System.Windows.Forms.PictureBox Player4_Slot4;
		private System.Windows.Forms.PictureBox Player4_Slot3;
		private System.Windows.Forms.PictureBox Player4_Slot2;
		private System.Windows.Forms.PictureBox Player4_Slot1;
		private System.Windows.Forms.PictureBox PlayedCard;
		private System.Windows.Forms.PictureBox Player1_Slot13;
		private System.Windows.Forms.PictureBox Player1_Slot12;
		private System.Windows.Forms.PictureBox Player1_Slot11;
		private System.Windows.Forms.PictureBox Player1_Slot10;
		private System.Windows.Forms.PictureBox Player1_Slot9;
		private System.Windows.Forms.PictureBox Player1_Slot8;
		private System.Windows.Forms.PictureBox Player1_Slot7;
		private System.Windows.Forms.PictureBox Player1_Slot6;
		private System.Windows.Forms.PictureBox Player1_Slot5;
		private System.Windows.Forms.PictureBox Player1_Slot4;
		private System.Windows.Forms.PictureBox Player1_Slot3;
		private System.Windows.Forms.PictureBox Player1_Slot2;
		private System.Windows.Forms.PictureBox Player1_Slot1;
		private System.Windows.Forms.PictureBox Player3_Slot1;
		private System.Windows.Forms.PictureBox Player3_Slot2;
		private System.Windows.Forms.PictureBox Player3_Slot3;
		private System.Windows.Forms.PictureBox Player3_Slot4;
		private System.Windows.Forms.PictureBox Player3_Slot5;
		private System.Windows.Forms.PictureBox Player3_Slot6;
		private System.Windows.Forms.PictureBox Player3_Slot7;
		private System.Windows.Forms.PictureBox Player3_Slot8;
		private System.Windows.Forms.PictureBox Player3_Slot9;
		private System.Windows.Forms.PictureBox Player3_Slot10;
		private System.Windows.Forms.PictureBox Player3_Slot11;
		private System.Windows.Forms.PictureBox Player3_Slot12;
		private System.Windows.Forms.PictureBox Player3_Slot13;
		private System.Windows.Forms.PictureBox Player2_Slot1;
		private System.Windows.Forms.PictureBox Player2_Slot2;
		private System.Windows.Forms.PictureBox Player2_Slot3;
		private System.Windows.Forms.PictureBox Player2_Slot4;
		private System.Windows.Forms.PictureBox Player2_Slot5;
		private System.Windows.Forms.PictureBox Player2_Slot6;
		private System.Windows.Forms.PictureBox Player2_Slot7;
		private System.Windows.Forms.PictureBox Player2_Slot8;
		private System.Windows.Forms.PictureBox Player2_Slot9;
		private System.Windows.Forms.PictureBox Player2_Slot10;
		private System.Windows.Forms.PictureBox Player2_Slot11;
		private System.Windows.Forms.PictureBox Player2_Slot12;
		private System.Windows.Forms.PictureBox Player2_Slot13;
		private System.Windows.Forms.PictureBox Player4_Slot13;
		private System.Windows.Forms.PictureBox Player4_Slot12;
		private System.Windows.Forms.PictureBox Player4_Slot11;
		private System.Windows.Forms.PictureBox Player4_Slot10;
		private System.Windows.Forms.PictureBox Player4_Slot9;
		private System.Windows.Forms.PictureBox Player4_Slot8;
		private System.Windows.Forms.PictureBox Player4_Played;
		private System.Windows.Forms.PictureBox Player3_Played;
		private System.Windows.Forms.PictureBox Player2_Played;
		private System.Windows.Forms.PictureBox Player1_Played;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Player number from 1 to 4; together with slot_code it picks the box for
		/// hand_slot_card_image, play and card_visible.
		/// </summary>
		public int player_code;
		/// <summary>
		/// Slot number from 1 to 13; a pair naming no box, such as slot_code 0, makes
		/// get_card_picturebox return PlayedCard.
		/// </summary>
		public int slot_code;
		/// <summary>
		/// Side the swept cards leave by: 1 left, 2 up, 3 right, 4 down; any other value leaves the
		/// card in place, so the sweep never ends.
		/// </summary>
		public int player_code_to_get_table;
		/// <summary>
		/// Player codes in play order; timer1 takes them from the end, so the last card played is
		/// swept first.
		/// </summary>
		private System.Collections.ArrayList played_cards_order;
		public int slide_animation_speed;
		/// <summary>
		/// False from get_table until the sweep has emptied played_cards_order; while it is false,
		/// clicks on the bottom hand are ignored.
		/// </summary>
		public bool get_table_finished = true;
		/// <summary>
		/// Slot numbers, read through ToString, of bottom-hand cards that cursor_check marks with a
		/// hand cursor.
		/// </summary>
		public System.Collections.ArrayList cards_can_played;
		/// <summary>
		/// Slot number of the last accepted left-click on the bottom hand, 0 meaning none; a
		/// nonzero value blocks further picks.
		/// </summary>
		public int clicked_slot_code;
		
		
		
		public Table()
		{
			// Table Control Create
			InitializeComponent();
		}
		
		// Table Control Dispose
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes the three timers, which were created inside that
			// container.
			if (disposing) 
				if (components != null) components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// For example, player_code 2 and slot_code 5 read or write the image of Player2_Slot5.
		/// </summary>
		public System.Drawing.Image hand_slot_card_image
		{
			get {
				string name = "Player" + player_code.ToString() + "_Slot" + slot_code.ToString();
				return get_card_picturebox(name).Image;
			
			}
			set {
				string name = "Player" + player_code.ToString() + "_Slot" + slot_code.ToString();
				get_card_picturebox(name).Image = value;
			}
		}
		
		private System.Windows.Forms.PictureBox get_card_picturebox(string name)
		{
			System.Windows.Forms.PictureBox card_picturebox = PlayedCard;
			// Names are compared one by one because BringToFront reorders Controls, so a box's
			// position in the collection is not fixed.
			for(int i = 0;i < 57;i++)
			{
				if(this.Controls[i].Name == name)
				{
					card_picturebox = this.Controls[i] as System.Windows.Forms.PictureBox;
				}
			}
			return card_picturebox;
		}
		
		/// <summary>
		/// Shows the card in player_code's centre box, in front of cards played earlier; a
		/// player_code outside 1 to 4 changes nothing.
		/// </summary>
		private System.Drawing.Image played_slot_card_image
		{
			set {
				if(player_code == 1){Player1_Played.BringToFront();Player1_Played.Image = value;Player1_Played.Visible = true;}
				else if(player_code == 2){Player2_Played.BringToFront();Player2_Played.Image = value;Player2_Played.Visible = true;}
				else if(player_code == 3){Player3_Played.BringToFront();Player3_Played.Image = value;Player3_Played.Visible = true;}
				else if(player_code == 4){Player4_Played.BringToFront();Player4_Played.Image = value;Player4_Played.Visible = true;}
			}
		}
		
		public void play()
		{
			// Recording the player here is what lets timer1 find this centre box later.
			played_cards_order.Add(player_code);
			string slot_name = "Player"+player_code.ToString()+"_Slot"+slot_code.ToString();
			System.Windows.Forms.PictureBox slot_picturebox = get_card_picturebox(slot_name);
			PlayedCard.Location = slot_picturebox.Location;
			PlayedCard.Image = slot_picturebox.Image;
			PlayedCard.BringToFront();
			PlayedCard.Visible = true;
			// PlayedCard is shown over the slot and hidden again before returning; what lasts is
			// the hidden slot and the filled centre box.
			slot_picturebox.Visible = false;
			
			played_slot_card_image = PlayedCard.Image;
			PlayedCard.Visible = false;
		}
		
		public void card_visible(bool visible)
		{
			string slot_name = "Player"+player_code.ToString()+"_Slot"+slot_code.ToString();
			System.Windows.Forms.PictureBox slot_picturebox = get_card_picturebox(slot_name);
			slot_picturebox.Visible = visible;
		}
		
		/// <summary>
		/// Drops the centre cards at once, without the sweep; the hand slots are left as they are.
		/// </summary>
		public void clear_table()
		{
			played_cards_order.Clear();
			Player1_Played.Visible = false;
			Player2_Played.Visible = false;
			Player3_Played.Visible = false;
			Player4_Played.Visible = false;
		}
		
		/// <summary>
		/// At least one card must have been played since the last clear, because timer1_Tick reads
		/// the last entry of played_cards_order.
		/// </summary>
		public void get_table()
		{	get_table_finished = false;
			timer3.Enabled = true;
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PlayedCard = new System.Windows.Forms.PictureBox();
			this.Player1_Slot13 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot12 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot11 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot10 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot9 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot8 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot7 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot6 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot5 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot4 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot3 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot2 = new System.Windows.Forms.PictureBox();
			this.Player1_Slot1 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot1 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot2 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot3 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot4 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot5 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot6 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot7 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot8 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot9 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot10 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot11 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot12 = new System.Windows.Forms.PictureBox();
			this.Player3_Slot13 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot1 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot2 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot3 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot4 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot5 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot6 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot7 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot8 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot9 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot10 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot11 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot12 = new System.Windows.Forms.PictureBox();
			this.Player2_Slot13 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot13 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot12 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot11 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot10 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot9 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot8 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot7 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot6 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot5 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot4 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot3 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot2 = new System.Windows.Forms.PictureBox();
			this.Player4_Slot1 = new System.Windows.Forms.PictureBox();
			this.Player4_Played = new System.Windows.Forms.PictureBox();
			this.Player3_Played = new System.Windows.Forms.PictureBox();
			this.Player2_Played = new System.Windows.Forms.PictureBox();
			this.Player1_Played = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// PlayedCard
			// 
			this.PlayedCard.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.PlayedCard.Cursor = System.Windows.Forms.Cursors.Default;
			this.PlayedCard.Location = new System.Drawing.Point(337, 168);
			this.PlayedCard.Name = "PlayedCard";
			this.PlayedCard.Size = new System.Drawing.Size(71, 96);
			this.PlayedCard.TabIndex = 132;
			this.PlayedCard.TabStop = false;
			this.PlayedCard.Visible = false;
			// 
			// Player1_Slot13
			// 
			this.Player1_Slot13.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot13.Location = new System.Drawing.Point(33, 296);
			this.Player1_Slot13.Name = "Player1_Slot13";
			this.Player1_Slot13.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot13.TabIndex = 131;
			this.Player1_Slot13.TabStop = false;
			// 
			// Player1_Slot12
			// 
			this.Player1_Slot12.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot12.Location = new System.Drawing.Point(33, 280);
			this.Player1_Slot12.Name = "Player1_Slot12";
			this.Player1_Slot12.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot12.TabIndex = 130;
			this.Player1_Slot12.TabStop = false;
			// 
			// Player1_Slot11
			// 
			this.Player1_Slot11.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot11.Location = new System.Drawing.Point(33, 264);
			this.Player1_Slot11.Name = "Player1_Slot11";
			this.Player1_Slot11.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot11.TabIndex = 129;
			this.Player1_Slot11.TabStop = false;
			// 
			// Player1_Slot10
			// 
			this.Player1_Slot10.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot10.Location = new System.Drawing.Point(33, 248);
			this.Player1_Slot10.Name = "Player1_Slot10";
			this.Player1_Slot10.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot10.TabIndex = 128;
			this.Player1_Slot10.TabStop = false;
			// 
			// Player1_Slot9
			// 
			this.Player1_Slot9.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot9.Location = new System.Drawing.Point(33, 232);
			this.Player1_Slot9.Name = "Player1_Slot9";
			this.Player1_Slot9.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot9.TabIndex = 127;
			this.Player1_Slot9.TabStop = false;
			// 
			// Player1_Slot8
			// 
			this.Player1_Slot8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot8.Location = new System.Drawing.Point(33, 216);
			this.Player1_Slot8.Name = "Player1_Slot8";
			this.Player1_Slot8.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot8.TabIndex = 126;
			this.Player1_Slot8.TabStop = false;
			// 
			// Player1_Slot7
			// 
			this.Player1_Slot7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot7.Location = new System.Drawing.Point(33, 200);
			this.Player1_Slot7.Name = "Player1_Slot7";
			this.Player1_Slot7.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot7.TabIndex = 125;
			this.Player1_Slot7.TabStop = false;
			// 
			// Player1_Slot6
			// 
			this.Player1_Slot6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot6.Location = new System.Drawing.Point(33, 184);
			this.Player1_Slot6.Name = "Player1_Slot6";
			this.Player1_Slot6.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot6.TabIndex = 124;
			this.Player1_Slot6.TabStop = false;
			// 
			// Player1_Slot5
			// 
			this.Player1_Slot5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot5.Location = new System.Drawing.Point(33, 168);
			this.Player1_Slot5.Name = "Player1_Slot5";
			this.Player1_Slot5.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot5.TabIndex = 123;
			this.Player1_Slot5.TabStop = false;
			// 
			// Player1_Slot4
			// 
			this.Player1_Slot4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot4.Location = new System.Drawing.Point(33, 152);
			this.Player1_Slot4.Name = "Player1_Slot4";
			this.Player1_Slot4.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot4.TabIndex = 122;
			this.Player1_Slot4.TabStop = false;
			// 
			// Player1_Slot3
			// 
			this.Player1_Slot3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot3.Location = new System.Drawing.Point(33, 136);
			this.Player1_Slot3.Name = "Player1_Slot3";
			this.Player1_Slot3.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot3.TabIndex = 121;
			this.Player1_Slot3.TabStop = false;
			// 
			// Player1_Slot2
			// 
			this.Player1_Slot2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot2.Location = new System.Drawing.Point(33, 120);
			this.Player1_Slot2.Name = "Player1_Slot2";
			this.Player1_Slot2.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot2.TabIndex = 120;
			this.Player1_Slot2.TabStop = false;
			// 
			// Player1_Slot1
			// 
			this.Player1_Slot1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Player1_Slot1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Slot1.Location = new System.Drawing.Point(33, 104);
			this.Player1_Slot1.Name = "Player1_Slot1";
			this.Player1_Slot1.Size = new System.Drawing.Size(71, 96);
			this.Player1_Slot1.TabIndex = 119;
			this.Player1_Slot1.TabStop = false;
			// 
			// Player3_Slot1
			// 
			this.Player3_Slot1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot1.Location = new System.Drawing.Point(417, 296);
			this.Player3_Slot1.Name = "Player3_Slot1";
			this.Player3_Slot1.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot1.TabIndex = 118;
			this.Player3_Slot1.TabStop = false;
			// 
			// Player3_Slot2
			// 
			this.Player3_Slot2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot2.Location = new System.Drawing.Point(417, 280);
			this.Player3_Slot2.Name = "Player3_Slot2";
			this.Player3_Slot2.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot2.TabIndex = 117;
			this.Player3_Slot2.TabStop = false;
			// 
			// Player3_Slot3
			// 
			this.Player3_Slot3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot3.Location = new System.Drawing.Point(417, 264);
			this.Player3_Slot3.Name = "Player3_Slot3";
			this.Player3_Slot3.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot3.TabIndex = 116;
			this.Player3_Slot3.TabStop = false;
			// 
			// Player3_Slot4
			// 
			this.Player3_Slot4.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot4.Location = new System.Drawing.Point(417, 248);
			this.Player3_Slot4.Name = "Player3_Slot4";
			this.Player3_Slot4.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot4.TabIndex = 115;
			this.Player3_Slot4.TabStop = false;
			// 
			// Player3_Slot5
			// 
			this.Player3_Slot5.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot5.Location = new System.Drawing.Point(417, 232);
			this.Player3_Slot5.Name = "Player3_Slot5";
			this.Player3_Slot5.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot5.TabIndex = 114;
			this.Player3_Slot5.TabStop = false;
			// 
			// Player3_Slot6
			// 
			this.Player3_Slot6.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot6.Location = new System.Drawing.Point(417, 216);
			this.Player3_Slot6.Name = "Player3_Slot6";
			this.Player3_Slot6.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot6.TabIndex = 113;
			this.Player3_Slot6.TabStop = false;
			// 
			// Player3_Slot7
			// 
			this.Player3_Slot7.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot7.Location = new System.Drawing.Point(417, 200);
			this.Player3_Slot7.Name = "Player3_Slot7";
			this.Player3_Slot7.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot7.TabIndex = 112;
			this.Player3_Slot7.TabStop = false;
			// 
			// Player3_Slot8
			// 
			this.Player3_Slot8.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot8.Location = new System.Drawing.Point(417, 184);
			this.Player3_Slot8.Name = "Player3_Slot8";
			this.Player3_Slot8.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot8.TabIndex = 111;
			this.Player3_Slot8.TabStop = false;
			// 
			// Player3_Slot9
			// 
			this.Player3_Slot9.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot9.Location = new System.Drawing.Point(417, 168);
			this.Player3_Slot9.Name = "Player3_Slot9";
			this.Player3_Slot9.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot9.TabIndex = 110;
			this.Player3_Slot9.TabStop = false;
			// 
			// Player3_Slot10
			// 
			this.Player3_Slot10.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot10.Location = new System.Drawing.Point(417, 152);
			this.Player3_Slot10.Name = "Player3_Slot10";
			this.Player3_Slot10.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot10.TabIndex = 109;
			this.Player3_Slot10.TabStop = false;
			// 
			// Player3_Slot11
			// 
			this.Player3_Slot11.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot11.Location = new System.Drawing.Point(417, 136);
			this.Player3_Slot11.Name = "Player3_Slot11";
			this.Player3_Slot11.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot11.TabIndex = 108;
			this.Player3_Slot11.TabStop = false;
			// 
			// Player3_Slot12
			// 
			this.Player3_Slot12.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot12.Location = new System.Drawing.Point(417, 120);
			this.Player3_Slot12.Name = "Player3_Slot12";
			this.Player3_Slot12.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot12.TabIndex = 107;
			this.Player3_Slot12.TabStop = false;
			// 
			// Player3_Slot13
			// 
			this.Player3_Slot13.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Player3_Slot13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Slot13.Location = new System.Drawing.Point(417, 104);
			this.Player3_Slot13.Name = "Player3_Slot13";
			this.Player3_Slot13.Size = new System.Drawing.Size(71, 96);
			this.Player3_Slot13.TabIndex = 106;
			this.Player3_Slot13.TabStop = false;
			// 
			// Player2_Slot1
			// 
			this.Player2_Slot1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot1.Location = new System.Drawing.Point(321, 32);
			this.Player2_Slot1.Name = "Player2_Slot1";
			this.Player2_Slot1.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot1.TabIndex = 105;
			this.Player2_Slot1.TabStop = false;
			// 
			// Player2_Slot2
			// 
			this.Player2_Slot2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot2.Location = new System.Drawing.Point(305, 32);
			this.Player2_Slot2.Name = "Player2_Slot2";
			this.Player2_Slot2.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot2.TabIndex = 104;
			this.Player2_Slot2.TabStop = false;
			// 
			// Player2_Slot3
			// 
			this.Player2_Slot3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot3.Location = new System.Drawing.Point(289, 32);
			this.Player2_Slot3.Name = "Player2_Slot3";
			this.Player2_Slot3.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot3.TabIndex = 103;
			this.Player2_Slot3.TabStop = false;
			// 
			// Player2_Slot4
			// 
			this.Player2_Slot4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot4.Location = new System.Drawing.Point(273, 32);
			this.Player2_Slot4.Name = "Player2_Slot4";
			this.Player2_Slot4.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot4.TabIndex = 102;
			this.Player2_Slot4.TabStop = false;
			// 
			// Player2_Slot5
			// 
			this.Player2_Slot5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot5.Location = new System.Drawing.Point(257, 32);
			this.Player2_Slot5.Name = "Player2_Slot5";
			this.Player2_Slot5.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot5.TabIndex = 101;
			this.Player2_Slot5.TabStop = false;
			// 
			// Player2_Slot6
			// 
			this.Player2_Slot6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot6.Location = new System.Drawing.Point(241, 32);
			this.Player2_Slot6.Name = "Player2_Slot6";
			this.Player2_Slot6.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot6.TabIndex = 100;
			this.Player2_Slot6.TabStop = false;
			// 
			// Player2_Slot7
			// 
			this.Player2_Slot7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot7.Location = new System.Drawing.Point(225, 32);
			this.Player2_Slot7.Name = "Player2_Slot7";
			this.Player2_Slot7.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot7.TabIndex = 99;
			this.Player2_Slot7.TabStop = false;
			// 
			// Player2_Slot8
			// 
			this.Player2_Slot8.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot8.Location = new System.Drawing.Point(209, 32);
			this.Player2_Slot8.Name = "Player2_Slot8";
			this.Player2_Slot8.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot8.TabIndex = 98;
			this.Player2_Slot8.TabStop = false;
			// 
			// Player2_Slot9
			// 
			this.Player2_Slot9.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot9.Location = new System.Drawing.Point(193, 32);
			this.Player2_Slot9.Name = "Player2_Slot9";
			this.Player2_Slot9.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot9.TabIndex = 97;
			this.Player2_Slot9.TabStop = false;
			// 
			// Player2_Slot10
			// 
			this.Player2_Slot10.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot10.Location = new System.Drawing.Point(177, 32);
			this.Player2_Slot10.Name = "Player2_Slot10";
			this.Player2_Slot10.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot10.TabIndex = 96;
			this.Player2_Slot10.TabStop = false;
			// 
			// Player2_Slot11
			// 
			this.Player2_Slot11.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot11.Location = new System.Drawing.Point(161, 32);
			this.Player2_Slot11.Name = "Player2_Slot11";
			this.Player2_Slot11.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot11.TabIndex = 95;
			this.Player2_Slot11.TabStop = false;
			// 
			// Player2_Slot12
			// 
			this.Player2_Slot12.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot12.Location = new System.Drawing.Point(145, 32);
			this.Player2_Slot12.Name = "Player2_Slot12";
			this.Player2_Slot12.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot12.TabIndex = 94;
			this.Player2_Slot12.TabStop = false;
			// 
			// Player2_Slot13
			// 
			this.Player2_Slot13.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Player2_Slot13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Slot13.Location = new System.Drawing.Point(129, 32);
			this.Player2_Slot13.Name = "Player2_Slot13";
			this.Player2_Slot13.Size = new System.Drawing.Size(71, 96);
			this.Player2_Slot13.TabIndex = 93;
			this.Player2_Slot13.TabStop = false;
			// 
			// Player4_Slot13
			// 
			this.Player4_Slot13.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot13.Location = new System.Drawing.Point(321, 368);
			this.Player4_Slot13.Name = "Player4_Slot13";
			this.Player4_Slot13.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot13.TabIndex = 92;
			this.Player4_Slot13.TabStop = false;
			this.Player4_Slot13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot12
			// 
			this.Player4_Slot12.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot12.Location = new System.Drawing.Point(305, 368);
			this.Player4_Slot12.Name = "Player4_Slot12";
			this.Player4_Slot12.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot12.TabIndex = 91;
			this.Player4_Slot12.TabStop = false;
			this.Player4_Slot12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot11
			// 
			this.Player4_Slot11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot11.Location = new System.Drawing.Point(289, 368);
			this.Player4_Slot11.Name = "Player4_Slot11";
			this.Player4_Slot11.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot11.TabIndex = 90;
			this.Player4_Slot11.TabStop = false;
			this.Player4_Slot11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot10
			// 
			this.Player4_Slot10.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot10.Location = new System.Drawing.Point(273, 368);
			this.Player4_Slot10.Name = "Player4_Slot10";
			this.Player4_Slot10.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot10.TabIndex = 89;
			this.Player4_Slot10.TabStop = false;
			this.Player4_Slot10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot9
			// 
			this.Player4_Slot9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot9.Location = new System.Drawing.Point(257, 368);
			this.Player4_Slot9.Name = "Player4_Slot9";
			this.Player4_Slot9.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot9.TabIndex = 88;
			this.Player4_Slot9.TabStop = false;
			this.Player4_Slot9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot8
			// 
			this.Player4_Slot8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot8.Location = new System.Drawing.Point(241, 368);
			this.Player4_Slot8.Name = "Player4_Slot8";
			this.Player4_Slot8.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot8.TabIndex = 87;
			this.Player4_Slot8.TabStop = false;
			this.Player4_Slot8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot7
			// 
			this.Player4_Slot7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot7.Location = new System.Drawing.Point(225, 368);
			this.Player4_Slot7.Name = "Player4_Slot7";
			this.Player4_Slot7.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot7.TabIndex = 86;
			this.Player4_Slot7.TabStop = false;
			this.Player4_Slot7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot6
			// 
			this.Player4_Slot6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot6.Location = new System.Drawing.Point(209, 368);
			this.Player4_Slot6.Name = "Player4_Slot6";
			this.Player4_Slot6.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot6.TabIndex = 85;
			this.Player4_Slot6.TabStop = false;
			this.Player4_Slot6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot5
			// 
			this.Player4_Slot5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot5.Location = new System.Drawing.Point(193, 368);
			this.Player4_Slot5.Name = "Player4_Slot5";
			this.Player4_Slot5.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot5.TabIndex = 84;
			this.Player4_Slot5.TabStop = false;
			this.Player4_Slot5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot4
			// 
			this.Player4_Slot4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot4.Location = new System.Drawing.Point(177, 368);
			this.Player4_Slot4.Name = "Player4_Slot4";
			this.Player4_Slot4.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot4.TabIndex = 83;
			this.Player4_Slot4.TabStop = false;
			this.Player4_Slot4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot3
			// 
			this.Player4_Slot3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot3.Location = new System.Drawing.Point(161, 368);
			this.Player4_Slot3.Name = "Player4_Slot3";
			this.Player4_Slot3.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot3.TabIndex = 82;
			this.Player4_Slot3.TabStop = false;
			this.Player4_Slot3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot2
			// 
			this.Player4_Slot2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot2.Location = new System.Drawing.Point(145, 368);
			this.Player4_Slot2.Name = "Player4_Slot2";
			this.Player4_Slot2.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot2.TabIndex = 81;
			this.Player4_Slot2.TabStop = false;
			this.Player4_Slot2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Slot1
			// 
			this.Player4_Slot1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Player4_Slot1.Location = new System.Drawing.Point(129, 368);
			this.Player4_Slot1.Name = "Player4_Slot1";
			this.Player4_Slot1.Size = new System.Drawing.Size(71, 96);
			this.Player4_Slot1.TabIndex = 80;
			this.Player4_Slot1.TabStop = false;
			this.Player4_Slot1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Player4_Slot_MouseDown);
			// 
			// Player4_Played
			// 
			this.Player4_Played.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Player4_Played.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player4_Played.Location = new System.Drawing.Point(217, 232);
			this.Player4_Played.Name = "Player4_Played";
			this.Player4_Played.Size = new System.Drawing.Size(71, 96);
			this.Player4_Played.TabIndex = 79;
			this.Player4_Played.TabStop = false;
			this.Player4_Played.Visible = false;
			// 
			// Player3_Played
			// 
			this.Player3_Played.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Player3_Played.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player3_Played.Location = new System.Drawing.Point(257, 208);
			this.Player3_Played.Name = "Player3_Played";
			this.Player3_Played.Size = new System.Drawing.Size(71, 96);
			this.Player3_Played.TabIndex = 78;
			this.Player3_Played.TabStop = false;
			this.Player3_Played.Visible = false;
			// 
			// Player2_Played
			// 
			this.Player2_Played.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Player2_Played.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player2_Played.Location = new System.Drawing.Point(233, 168);
			this.Player2_Played.Name = "Player2_Played";
			this.Player2_Played.Size = new System.Drawing.Size(71, 96);
			this.Player2_Played.TabIndex = 77;
			this.Player2_Played.TabStop = false;
			this.Player2_Played.Visible = false;
			// 
			// Player1_Played
			// 
			this.Player1_Played.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Player1_Played.Cursor = System.Windows.Forms.Cursors.Default;
			this.Player1_Played.Location = new System.Drawing.Point(193, 192);
			this.Player1_Played.Name = "Player1_Played";
			this.Player1_Played.Size = new System.Drawing.Size(71, 96);
			this.Player1_Played.TabIndex = 76;
			this.Player1_Played.TabStop = false;
			this.Player1_Played.Visible = false;
			// 
			// timer1
			// 
			this.timer1.Interval = 5;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 1000;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer3
			// 
			this.timer3.Interval = 1000;
			this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			// 
			// Table
			// 
			this.Controls.Add(this.PlayedCard);
			this.Controls.Add(this.Player1_Slot13);
			this.Controls.Add(this.Player1_Slot12);
			this.Controls.Add(this.Player1_Slot11);
			this.Controls.Add(this.Player1_Slot10);
			this.Controls.Add(this.Player1_Slot9);
			this.Controls.Add(this.Player1_Slot8);
			this.Controls.Add(this.Player1_Slot7);
			this.Controls.Add(this.Player1_Slot6);
			this.Controls.Add(this.Player1_Slot5);
			this.Controls.Add(this.Player1_Slot4);
			this.Controls.Add(this.Player1_Slot3);
			this.Controls.Add(this.Player1_Slot2);
			this.Controls.Add(this.Player1_Slot1);
			this.Controls.Add(this.Player3_Slot1);
			this.Controls.Add(this.Player3_Slot2);
			this.Controls.Add(this.Player3_Slot3);
			this.Controls.Add(this.Player3_Slot4);
			this.Controls.Add(this.Player3_Slot5);
			this.Controls.Add(this.Player3_Slot6);
			this.Controls.Add(this.Player3_Slot7);
			this.Controls.Add(this.Player3_Slot8);
			this.Controls.Add(this.Player3_Slot9);
			this.Controls.Add(this.Player3_Slot10);
			this.Controls.Add(this.Player3_Slot11);
			this.Controls.Add(this.Player3_Slot12);
			this.Controls.Add(this.Player3_Slot13);
			this.Controls.Add(this.Player2_Slot1);
			this.Controls.Add(this.Player2_Slot2);
			this.Controls.Add(this.Player2_Slot3);
			this.Controls.Add(this.Player2_Slot4);
			this.Controls.Add(this.Player2_Slot5);
			this.Controls.Add(this.Player2_Slot6);
			this.Controls.Add(this.Player2_Slot7);
			this.Controls.Add(this.Player2_Slot8);
			this.Controls.Add(this.Player2_Slot9);
			this.Controls.Add(this.Player2_Slot10);
			this.Controls.Add(this.Player2_Slot11);
			this.Controls.Add(this.Player2_Slot12);
			this.Controls.Add(this.Player2_Slot13);
			this.Controls.Add(this.Player4_Slot13);
			this.Controls.Add(this.Player4_Slot12);
			this.Controls.Add(this.Player4_Slot11);
			this.Controls.Add(this.Player4_Slot10);
			this.Controls.Add(this.Player4_Slot9);
			this.Controls.Add(this.Player4_Slot8);
			this.Controls.Add(this.Player4_Slot7);
			this.Controls.Add(this.Player4_Slot6);
			this.Controls.Add(this.Player4_Slot5);
			this.Controls.Add(this.Player4_Slot4);
			this.Controls.Add(this.Player4_Slot3);
			this.Controls.Add(this.Player4_Slot2);
			this.Controls.Add(this.Player4_Slot1);
			this.Controls.Add(this.Player4_Played);
			this.Controls.Add(this.Player3_Played);
			this.Controls.Add(this.Player2_Played);
			this.Controls.Add(this.Player1_Played);
			this.Name = "Table";
			this.Size = new System.Drawing.Size(520, 496);
			this.Load += new System.EventHandler(this.Table_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs every 5 ms during a sweep and moves one card at a time.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			System.Drawing.Point pos = new System.Drawing.Point();
			int cards_count = played_cards_order.Count;
			
			// With PlayedCard hidden, the centre box named by the last entry is copied into
			// PlayedCard and hidden, so the card seems to lift off.
			if(PlayedCard.Visible == false)
			{
				System.Windows.Forms.PictureBox card_picturebox = null;
					if((int)played_cards_order[cards_count-1] == 1) card_picturebox = Player1_Played;
					else if((int)played_cards_order[cards_count-1] == 2) card_picturebox = Player2_Played;
					else if((int)played_cards_order[cards_count-1] == 3) card_picturebox = Player3_Played;
					else if((int)played_cards_order[cards_count-1] == 4) card_picturebox = Player4_Played;
				PlayedCard.Location = card_picturebox.Location;
				PlayedCard.Image = card_picturebox.Image;
				PlayedCard.BringToFront();
				PlayedCard.Visible = true;
				card_picturebox.Visible = false;
			}
			
			// Each branch moves the card slide_animation_speed pixels and drops it once it is
			// fully outside. For example, Player1_Played at X 193 moves 40 pixels left per tick
			// and after 7 ticks is at -87, past -71, the card width, so it is hidden and its entry
			// removed.
			if(player_code_to_get_table == 1)
			{
				pos.X = PlayedCard.Location.X - slide_animation_speed;
				pos.Y = PlayedCard.Location.Y;
				PlayedCard.Location = pos;
				if(PlayedCard.Location.X < -71)
				{
					PlayedCard.Visible = false;
					played_cards_order.RemoveAt(cards_count-1);
				}
			}
			else if(player_code_to_get_table == 2)
			{
				pos.X = PlayedCard.Location.X;
				pos.Y = PlayedCard.Location.Y - slide_animation_speed;
				PlayedCard.Location = pos;
				if(PlayedCard.Location.Y < -96)
				{
					PlayedCard.Visible = false;
					played_cards_order.RemoveAt(cards_count-1);
				}
			}
			else if(player_code_to_get_table == 3)
			{
				pos.X = PlayedCard.Location.X + slide_animation_speed;
				pos.Y = PlayedCard.Location.Y;
				PlayedCard.Location = pos;
				if(PlayedCard.Location.X > this.Size.Width)
				{
					PlayedCard.Visible = false;
					played_cards_order.RemoveAt(cards_count-1);
				}
			}
			else if(player_code_to_get_table == 4)
			{
				pos.X = PlayedCard.Location.X;
				pos.Y = PlayedCard.Location.Y + slide_animation_speed;
				PlayedCard.Location = pos;
				if(PlayedCard.Location.Y > this.Size.Height)
				{
					PlayedCard.Visible = false;
					played_cards_order.RemoveAt(cards_count-1);
				}
			}
			
			// Count is read again after a possible removal, so the sweep ends on the tick that
			// removes the first card played.
			cards_count = played_cards_order.Count;
			if(cards_count == 0)
			{
				timer1.Enabled = false;
				get_table_finished = true;
			}
		}

		/// <summary>
		/// Cuts every picture box to an eight-point outline so the cards show clipped corners.
		/// </summary>
		private void Table_Load(object sender, System.EventArgs e)
		{
			GraphicsPath card_outline = new GraphicsPath();
			Point[] pts = new Point[8];
			int i = 0;

			// The points trace a 71 by 96 card clockwise from the top left, cutting 2 pixels at
			// the top corners and 3 at the bottom ones.
			pts[i].X = 2; pts[i].Y = 0; i++;
			pts[i].X = 69; pts[i].Y = 0; i++;
			pts[i].X = 71; pts[i].Y = 2; i++;
			pts[i].X = 71; pts[i].Y = 93; i++;
			pts[i].X = 68; pts[i].Y = 96; i++;
			pts[i].X = 3; pts[i].Y = 96; i++;
			pts[i].X = 0; pts[i].Y = 93; i++;
			pts[i].X = 0; pts[i].Y = 2; i++;

			card_outline.AddPolygon(pts);

			for (int iLoop = 0; iLoop < this.Controls.Count; iLoop++)
			{
				if (this.Controls[iLoop] is PictureBox)
				{
					this.Controls[iLoop].Region = new System.Drawing.Region(card_outline);
				}
			}
			// Each Region keeps its own copy of the outline.
			card_outline.Dispose();
			
			// These lists are created here and not in the constructor, so play, clear_table,
			// get_table and the click handler need the Load event to have run first.
			played_cards_order = new System.Collections.ArrayList();
			slide_animation_speed = 40;
			cards_can_played = new System.Collections.ArrayList();
			clicked_slot_code = 0;
		}

		private void Player4_Slot_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right-click raises PlayedCard over the overlapped slot to show the whole card, and
			// timer2 hides it a second later.
			if((e.Button == MouseButtons.Right) && (get_table_finished == true))
			{
				if(PlayedCard.Visible == true)
				{
					PlayedCard.Visible = false;
					timer2.Enabled = false;
				}
				PlayedCard.Location = ((System.Windows.Forms.PictureBox)sender).Location;
				PlayedCard.Image =  ((System.Windows.Forms.PictureBox)sender).Image;
				PlayedCard.BringToFront();
				PlayedCard.Visible = true;
				// Stopped first: a card played meanwhile hides the peek but leaves it running.
				timer2.Enabled = false;
				timer2.Enabled = true;
			}
			else if((e.Button == MouseButtons.Left) && (((System.Windows.Forms.PictureBox)sender).Cursor == System.Windows.Forms.Cursors.Hand) && (clicked_slot_code == 0) && (get_table_finished == true))
			{
				// Emptying cards_can_played before cursor_check returns every bottom slot to the
				// default cursor, so a second card cannot be picked.
				cards_can_played.Clear();
				cursor_check();
				// Removing the 12 characters of "Player4_Slot" leaves the slot number; for
				// example, "Player4_Slot11" gives 11.
				clicked_slot_code = Convert.ToInt32(((System.Windows.Forms.PictureBox)sender).Name.Remove(0,12));
			}
			else if((e.Button == MouseButtons.Left) && (get_table_finished == true))
			{
				// Any other left-click explains that only cards with a hand cursor can be played,
				// in Turkish when the UI language is Turkish and in English otherwise.
				if(System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
					System.Windows.Forms.MessageBox.Show("Bu kartı oynayamazsınız! \n\nİmleci el şeklinde olan kartlar oynanabilir!  ", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				else
					System.Windows.Forms.MessageBox.Show("You can not play this card! \n\nThe cursor of the playable cards are in hand shape!  ", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
		}

		private void timer2_Tick(object sender, System.EventArgs e)
		{
			PlayedCard.Visible = false;
			timer2.Enabled = false;
		}
		
		public void cursor_check()
		{
			for(int i = 0;i < 57;i++)
			{
				string name = "Player4_Slot";
				// A result of 1 means the name sorts after "Player4_Slot"; here that holds for the
				// bottom slot names, which extend that prefix, while PlayedCard, Player4_Played
				// and the other players' names sort before it.
				if(string.Compare(this.Controls[i].Name,name) == 1)
				{
					((System.Windows.Forms.PictureBox)this.Controls[i]).Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			for(int i = 0;i < cards_can_played.Count;i++)
			{
				// For example, an entry of 5 marks Player4_Slot5.
				string slot_name = "Player4_Slot" + cards_can_played[i].ToString();
				get_card_picturebox(slot_name).Cursor = System.Windows.Forms.Cursors.Hand;
			}
		}
		
		/// <summary>
		/// Starts a new deal by showing all 52 hand slots, hiding the four centre boxes and
		/// PlayedCard, and clearing play order; images are kept.
		/// </summary>
		public void all_cards_visible()
		{
			for(int i = 0;i < 57;i++)
			{
				string name = this.Controls[i].Name;
				if( (name == "Player1_Played") || (name == "Player2_Played") 
				|| (name == "Player3_Played") || (name == "Player4_Played") || (name == "PlayedCard"))
				{
					((System.Windows.Forms.PictureBox)this.Controls[i]).Visible = false;
				}
				else ((System.Windows.Forms.PictureBox)this.Controls[i]).Visible = true;
			}
			played_cards_order.Clear();
		}

		/// <summary>
		/// Fires once, one second after get_table, to start timer1.
		/// </summary>
		private void timer3_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled = true;
			timer3.Enabled = false;
		}
	}
}
