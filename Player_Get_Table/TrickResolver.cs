/*
 * Picks which of four players takes a trick: the first player's card sets the type, a higher card
 * of that type wins, and a type 1 card overrides any other type.
 */
using System;
using System.Collections;

namespace Player_Get_Table
{
	public class TrickResolver
	{
		public cards[] player = new cards[4];
		public ArrayList player_order = new ArrayList();

		public struct cards
		{
			public int card_type;
			public int card_value;
		}

		public TrickResolver()
		{
		}

		public int who_get_table()
		{
			int return_value = 0;
			// Returns 0 unless exactly four plays are recorded.
			if ( player_order.Count == 4 )
			{
				int first_player = Convert.ToInt32( player_order[0].ToString() );

				// Seats are 1-based, so seat 3 reads player[2].
				int winning_type = player[first_player-1].card_type;
				int winning_value = player[first_player-1].card_value;

				return_value = first_player;

				for ( int i = 0; i < 4; i++ )
				{
					if ( player[i].card_type == winning_type && player[i].card_value > winning_value )
					{
						winning_value = player[i].card_value;
						return_value = i+1;
					}
					else if ( player[i].card_type == 1 && player[i].card_type != winning_type )
					{
						// Type 1 takes over here, and later type 1 cards then compete by value in
						// the branch above.
						winning_type = player[i].card_type;
						winning_value = player[i].card_value;
						return_value = i+1;
					}
				}
			}

			return return_value;
		}
	}
}
