using System;
using System.Collections;

namespace Game_Simulator
{
	/// <summary>
	/// Chooses cards and bids by playing random games of the rest of the round. The follow rules
	/// come from Playable_Cards and the trick winner from Player_Get_Table; the handed-in hands
	/// and table lists are only read, every simulated game works on copies.
	/// </summary>
	public class GameSimulator
	{
		public struct cards
		{
			public int[] card_type;
			public int[] card_value;
			public bool[] card_exist;
		}

		public int N;
		public ArrayList table_card_type = new ArrayList();
		public ArrayList table_card_value = new ArrayList();
		public ArrayList table_player_order = new ArrayList();
		public cards[] player = new cards[4];
		public bool type1_card_allow;
		public ArrayList[] all_player_get = new ArrayList[4];

		Random rand = new Random();
		Playable_Cards.PlayableCardFinder check_playable_cards = new Playable_Cards.PlayableCardFinder();
		Player_Get_Table.TrickResolver who_get_table = new Player_Get_Table.TrickResolver();

		// the state of the game being simulated
		bool[][] card_exist = new bool[4][];
		ArrayList card_type_on_table;
		ArrayList card_value_on_table;
		ArrayList player_order;
		bool type1_allow;
		int[] player_gets = new int[4];

		public GameSimulator()
		{
		}

		/// <summary>
		/// Returns the 1-based slot of the card that player_index (1 to 4) should play now: the
		/// allowed card whose random games gave this seat the most tricks on average.
		/// </summary>
		public int play(int player_index)
		{
			start_game();
			ArrayList play_card = playable_cards(player_index);

			if (play_card.Count == 1)
				return Convert.ToInt32(play_card[0]);

			int[] total = new int[play_card.Count];
			int[] games = new int[play_card.Count];

			for (int game = 0; game < N; game++)
			{
				int card = game % play_card.Count;

				start_game();
				play_a_card(player_index, Convert.ToInt32(play_card[card]));
				play_to_end(player_index % 4 + 1);

				total[card] += player_gets[player_index-1];
				games[card]++;
			}

			int best = 0;
			for (int card = 1; card < play_card.Count; card++)
			{
				if (games[card] > 0 && (games[best] == 0
					|| (double)total[card] / games[card] > (double)total[best] / games[best]))
					best = card;
			}

			return Convert.ToInt32(play_card[best]);
		}

		/// <summary>
		/// Plays N random games of the rest of the round and adds each seat's tricks of each game
		/// to all_player_get; first_player leads when the table is empty.
		/// </summary>
		public void calculate_player_gets(int first_player)
		{
			for (int i = 0; i < 4; i++)
				all_player_get[i] = new ArrayList();

			for (int game = 0; game < N; game++)
			{
				start_game();

				if (player_order.Count == 0)
					play_to_end(first_player);
				else
					play_to_end(Convert.ToInt32(player_order[player_order.Count-1]) % 4 + 1);

				for (int i = 0; i < 4; i++)
					all_player_get[i].Add(player_gets[i]);
			}
		}

		void start_game()
		{
			for (int i = 0; i < 4; i++)
			{
				card_exist[i] = (bool[])player[i].card_exist.Clone();
				player_gets[i] = 0;
			}

			card_type_on_table = (ArrayList)table_card_type.Clone();
			card_value_on_table = (ArrayList)table_card_value.Clone();
			player_order = (ArrayList)table_player_order.Clone();
			type1_allow = type1_card_allow;
		}

		ArrayList playable_cards(int player_index)
		{
			check_playable_cards.player.card_type = player[player_index-1].card_type;
			check_playable_cards.player.card_value = player[player_index-1].card_value;
			check_playable_cards.player.card_exist = card_exist[player_index-1];
			check_playable_cards.table_card_type = card_type_on_table;
			check_playable_cards.table_card_value = card_value_on_table;
			check_playable_cards.type1_card_allow = type1_allow;

			return check_playable_cards.playable_cards_check();
		}

		void play_a_card(int player_index, int slot_index)
		{
			int card_type = player[player_index-1].card_type[slot_index-1];

			if (card_type == 1)
				type1_allow = true;

			card_exist[player_index-1][slot_index-1] = false;
			player_order.Add(player_index);
			card_type_on_table.Add(card_type);
			card_value_on_table.Add(player[player_index-1].card_value[slot_index-1]);
		}

		/// <summary>
		/// Every seat in turn plays a random allowed card; each full trick goes to its taker, who
		/// leads the next, until no seat has a card left to play.
		/// </summary>
		void play_to_end(int next_player)
		{
			while (true)
			{
				if (player_order.Count == 4)
				{
					who_get_table.player_order = player_order;
					for (int i = 0; i < 4; i++)
					{
						int seat = Convert.ToInt32(player_order[i]);
						who_get_table.player[seat-1].card_type = Convert.ToInt32(card_type_on_table[i]);
						who_get_table.player[seat-1].card_value = Convert.ToInt32(card_value_on_table[i]);
					}

					next_player = who_get_table.who_get_table();
					player_gets[next_player-1]++;

					player_order.Clear();
					card_type_on_table.Clear();
					card_value_on_table.Clear();
				}

				ArrayList play_card = playable_cards(next_player);

				if (play_card.Count == 0)
					return;

				play_a_card(next_player, Convert.ToInt32(play_card[rand.Next(play_card.Count)]));

				next_player = next_player % 4 + 1;
			}
		}
	}
}
