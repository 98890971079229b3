/*
 * Deals a 52-card deck into four hands of 13 cards and labels each card. deal_cards fills a pool
 * with codes 1 to 52, draws each card from a random position and removes it, so no code is dealt
 * twice. It then sorts each hand by code and derives suit, rank, names and the card_exist flag
 * from each code. found_properties rebuilds only the derived arrays from card_code, so card_code
 * must already be filled, normally by deal_cards. The names depend on the current UI culture at
 * the moment they are derived.
 */
using System;
using System.Collections;

namespace Deal
{
	public class CardDealer
	{
		/// <summary>
		/// One hand stored as parallel arrays: index i in every array describes the same card, and
		/// deal_cards allocates 13 entries in each.
		/// </summary>
		public struct cards
		{
			public int[] card_code;
			public int[] card_type;
			public int[] card_value;
			public string[] type_name;
			public string[] card_name;
			public bool[] card_exist;
		}
		/// <summary>
		/// Pool of codes not yet dealt; it shrinks from 52 to empty during a deal.
		/// </summary>
		ArrayList deste;
		public cards[] player = new cards[4];
		Random rand = new Random();

		public CardDealer()
		{
		}

		int random_number(int limit)
		{
			// Returns 0 to limit-1; deal_cards only passes counts from 52 down to 1, so limit is
			// never zero there.
			return rand.Next() % limit;
		}

		public void deal_cards()
		{
			deste = new ArrayList();

			for (int i = 1; i <= 52; i++)
				deste.Add(i);

			for (int player_no = 0; player_no < 4; player_no++)
			{
				player[player_no].card_code = new int[13];
				player[player_no].card_exist = new bool[13];
				player[player_no].card_type = new int[13];
				player[player_no].card_value = new int[13];
				player[player_no].type_name = new string[13];
				player[player_no].card_name = new string[13];
			}

			for (int player_no = 0; player_no < 4; player_no++)
			{
				for (int card = 0; card < 13; card++)
				{
					// Removing the drawn entry keeps each code unique across all four hands, and
					// the 52 draws empty the pool exactly.
					int index = random_number(deste.Count);
					player[player_no].card_code[card] = Convert.ToInt32(deste[index]);
					deste.RemoveAt(index);
				}
			}

			// Sorting must come before the derivation loop so the derived arrays line up with the
			// sorted codes; hands end up grouped by suit, then ascending rank.
			card_sort();

			for (int player_no = 0; player_no < 4; player_no++)
				for (int card = 0; card < 13; card++)
				{
					player[player_no].card_type[card] = get_card_type(player[player_no].card_code[card]);
					player[player_no].card_value[card] = get_card_value(player[player_no].card_code[card]);
					// Only set here; found_properties leaves card_exist as it was.
					player[player_no].card_exist[card] = true;
					player[player_no].type_name[card] = get_type_name(player[player_no].card_type[card]);
					player[player_no].card_name[card] = get_card_name(player[player_no].card_value[card]);
				}
		}

		/// <summary>
		/// Fresh arrays replace the old derived values; throws if card_code was never allocated for
		/// a player.
		/// </summary>
		public void found_properties()
		{
			for (int player_no = 0; player_no < 4; player_no++)
			{
				player[player_no].card_type = new int[13];
				player[player_no].card_value = new int[13];
				player[player_no].type_name = new string[13];
				player[player_no].card_name = new string[13];
			}

			for (int player_no = 0; player_no < 4; player_no++)
				for (int card = 0; card < 13; card++)
				{
					player[player_no].card_type[card] = get_card_type(player[player_no].card_code[card]);
					player[player_no].card_value[card] = get_card_value(player[player_no].card_code[card]);
					player[player_no].type_name[card] = get_type_name(player[player_no].card_type[card]);
					player[player_no].card_name[card] = get_card_name(player[player_no].card_value[card]);
				}
		}

		/// <summary>
		/// Each block of 13 codes is one suit, e.g. code 27 gives type 3; codes outside 1 to 52
		/// give 0.
		/// </summary>
		int get_card_type(int card_code)
		{
			int card_type = 0;

			if (card_code <= 13)
				card_type = 1;
			else if (card_code <= 26)
				card_type = 2;
			else if (card_code <= 39)
				card_type = 3;
			else if (card_code <= 52)
				card_type = 4;

			return card_type;
		}

		int get_card_value(int card_code)
		{
			// Rank within the suit block, e.g. code 27 gives (26 % 13) + 1 = 1 and code 52 gives
			// 13; 1 is the lowest rank name and 13 the highest.
			return (card_code - 1) % 13 + 1;
		}

		string get_type_name(int card_type)
		{
			string type_name = null;

			// Culture "tr" selects the Turkish labels; any other culture gets English; values
			// outside 1 to 4 give null.
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
			{
				if (card_type == 1)
					type_name = "Maça";
				else if (card_type == 2)
					type_name = "Kupa";
				else if (card_type == 3)
					type_name = "Sinek";
				else if (card_type == 4)
					type_name = "Karo";
			}
			else
			{
				if (card_type == 1)
					type_name = "Spades";
				else if (card_type == 2)
					type_name = "Hearts";
				else if (card_type == 3)
					type_name = "Clubs";
				else if (card_type == 4)
					type_name = "Diamonds";
			}

			return type_name;
		}

		string get_card_name(int card_value)
		{
			string card_name = null;

			// Same culture switch as get_type_name; values outside 1 to 13 give null.
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "tr")
			{
				if (card_value == 1)
					card_name = "İkili";
				else if (card_value == 2)
					card_name = "Üçlü";
				else if (card_value == 3)
					card_name = "Dörtlü";
				else if (card_value == 4)
					card_name = "Beşli";
				else if (card_value == 5)
					card_name = "Altılı";
				else if (card_value == 6)
					card_name = "Yedili";
				else if (card_value == 7)
					card_name = "Sekizli";
				else if (card_value == 8)
					card_name = "Dokuzlu";
				else if (card_value == 9)
					card_name = "Onlu";
				else if (card_value == 10)
					card_name = "Vale";
				else if (card_value == 11)
					card_name = "Kız";
				else if (card_value == 12)
					card_name = "Papaz";
				else if (card_value == 13)
					card_name = "As";
			}
			else
			{
				if (card_value == 1)
					card_name = "Two";
				else if (card_value == 2)
					card_name = "Three";
				else if (card_value == 3)
					card_name = "Four";
				else if (card_value == 4)
					card_name = "Five";
				else if (card_value == 5)
					card_name = "Six";
				else if (card_value == 6)
					card_name = "Seven";
				else if (card_value == 7)
					card_name = "Eight";
				else if (card_value == 8)
					card_name = "Nine";
				else if (card_value == 9)
					card_name = "Ten";
				else if (card_value == 10)
					card_name = "Jack";
				else if (card_value == 11)
					card_name = "Queen";
				else if (card_value == 12)
					card_name = "King";
				else if (card_value == 13)
					card_name = "Ace";
			}

			return card_name;
		}

		/// <summary>
		/// Compares every pair card_i &lt; card_j and swaps when out of order, leaving each hand
		/// ascending by code.
		/// </summary>
		void card_sort()
		{
			for (int player_no = 0; player_no < 4; player_no++)
				for (int card_i = 0; card_i < 13; card_i++)
					for (int card_j = card_i; card_j < 13; card_j++)
						if (player[player_no].card_code[card_i] > player[player_no].card_code[card_j])
						{
							int tmp = player[player_no].card_code[card_i];
							player[player_no].card_code[card_i] = player[player_no].card_code[card_j];
							player[player_no].card_code[card_j] = tmp;
						}
		}
	}
}
