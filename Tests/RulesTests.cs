using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The rules the jobs rest on: the deal, which cards may be played, and who takes a trick.
	/// </summary>
	public class RulesTests
	{
		[Fact]
		public void deal_gives_each_seat_thirteen_sorted_cards_of_one_deck()
		{
			Deal.CardDealer deal = new Deal.CardDealer();
			deal.deal_cards();

			int[] codes = deal.player.SelectMany(p => p.card_code).ToArray();
			Assert.Equal(Enumerable.Range(1, 52), codes.OrderBy(c => c));

			foreach (Deal.CardDealer.cards hand in deal.player)
			{
				Assert.Equal(hand.card_code.OrderBy(c => c), hand.card_code);
				Assert.All(hand.card_exist, Assert.True);
				for (int i = 0; i < 13; i++)
				{
					Assert.Equal((hand.card_code[i] - 1) / 13 + 1, hand.card_type[i]);
					Assert.Equal((hand.card_code[i] - 1) % 13 + 1, hand.card_value[i]);
				}
			}

			// a loaded game sets the codes and rebuilds the rest
			deal.player[0].card_code[0] = 52;
			deal.found_properties();
			Assert.Equal(4, deal.player[0].card_type[0]);
			Assert.Equal(13, deal.player[0].card_value[0]);
			Assert.Equal("Ace", deal.player[0].card_name[0]);
			Assert.Equal("Diamonds", deal.player[0].type_name[0]);
		}

		static int who_gets(params int[] seat_type_value)
		{
			Player_Get_Table.TrickResolver resolver = new Player_Get_Table.TrickResolver();
			for (int i = 0; i < seat_type_value.Length; i += 3)
			{
				int seat = seat_type_value[i];
				resolver.player_order.Add(seat);
				resolver.player[seat-1].card_type = seat_type_value[i+1];
				resolver.player[seat-1].card_value = seat_type_value[i+2];
			}
			return resolver.who_get_table();
		}

		[Fact]
		public void trick_goes_to_highest_trump_else_highest_of_led_type()
		{
			// seat 3 leads hearts; the highest heart wins, a higher club does not
			Assert.Equal(1, who_gets(3, 2, 5, 4, 3, 13, 1, 2, 9, 2, 2, 7));
			// a low spade beats every heart
			Assert.Equal(2, who_gets(3, 2, 5, 4, 2, 13, 1, 2, 9, 2, 1, 1));
			// of two spades the higher wins, whoever played first
			Assert.Equal(1, who_gets(2, 3, 10, 3, 1, 2, 4, 3, 13, 1, 1, 8));
			// spades led: a higher heart does not win
			Assert.Equal(2, who_gets(4, 1, 3, 1, 2, 13, 2, 1, 12, 3, 3, 5));
			// not a full trick: nobody yet
			Assert.Equal(0, who_gets(1, 2, 5));
		}

		static int[] playable(bool type1_allow, int[] table, params int[] type_value)
		{
			Playable_Cards.PlayableCardFinder finder = new Playable_Cards.PlayableCardFinder();
			finder.player.card_type = new int[13];
			finder.player.card_value = new int[13];
			finder.player.card_exist = new bool[13];
			for (int i = 0; i < type_value.Length / 2; i++)
			{
				finder.player.card_type[i] = type_value[2*i];
				finder.player.card_value[i] = type_value[2*i+1];
				finder.player.card_exist[i] = true;
			}
			for (int i = 0; i < table.Length; i += 2)
			{
				finder.table_card_type.Add(table[i]);
				finder.table_card_value.Add(table[i+1]);
			}
			finder.type1_card_allow = type1_allow;
			return finder.playable_cards_check().Cast<int>().ToArray();
		}

		[Fact]
		public void spades_are_led_only_once_played_or_when_the_hand_holds_nothing_else()
		{
			int[] none = new int[0];
			Assert.Equal(new[] { 3, 4 }, playable(false, none, 1, 5, 1, 9, 2, 3, 4, 7));
			Assert.Equal(new[] { 1, 2, 3, 4 }, playable(true, none, 1, 5, 1, 9, 2, 3, 4, 7));
			Assert.Equal(new[] { 1, 2 }, playable(false, none, 1, 5, 1, 9));
		}

		[Fact]
		public void follower_must_follow_and_beat_else_trump_and_beat()
		{
			// hearts 9 led: only the higher heart
			Assert.Equal(new[] { 3 }, playable(false, new[] { 2, 9 }, 1, 5, 2, 4, 2, 11, 3, 13));
			// no higher heart: any heart
			Assert.Equal(new[] { 2, 3 }, playable(false, new[] { 2, 12 }, 1, 5, 2, 4, 2, 11, 3, 13));
			// a spade is on the table: any heart, no need to go higher
			Assert.Equal(new[] { 2, 3 }, playable(false, new[] { 2, 9, 1, 2 }, 1, 5, 2, 4, 2, 11, 3, 13));
			// no heart: a spade above the spades on the table
			Assert.Equal(new[] { 2 }, playable(false, new[] { 2, 9, 1, 6 }, 1, 5, 1, 8, 3, 13));
			// no heart and no higher spade: any spade
			Assert.Equal(new[] { 1 }, playable(false, new[] { 2, 9, 1, 6 }, 1, 5, 3, 13));
			// neither: anything
			Assert.Equal(new[] { 1, 2 }, playable(false, new[] { 2, 9 }, 3, 5, 4, 13));
		}
	}
}
