using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The game simulator, handed the game as Form1 hands it: the dealer's own arrays and copies
	/// of the table lists.
	/// </summary>
	public class SimulatorTests
	{
		static Game_Simulator.GameSimulator simulator(Deal.CardDealer deal, int n)
		{
			Game_Simulator.GameSimulator play = new Game_Simulator.GameSimulator();
			play.N = n;
			for (int i = 0; i < 4; i++)
			{
				play.player[i].card_type = deal.player[i].card_type;
				play.player[i].card_value = deal.player[i].card_value;
				play.player[i].card_exist = deal.player[i].card_exist;
			}
			return play;
		}

		static Deal.CardDealer dealt()
		{
			Deal.CardDealer deal = new Deal.CardDealer();
			deal.deal_cards();
			return deal;
		}

		// seat 1 leads its last card
		const int led_slot = 13;

		[Fact]
		public void play_returns_an_allowed_card_and_leaves_the_game_as_it_was()
		{
			Deal.CardDealer deal = dealt();
			deal.player[0].card_exist[led_slot-1] = false;

			Game_Simulator.GameSimulator play = simulator(deal, 200);
			play.table_card_type.Add(deal.player[0].card_type[led_slot-1]);
			play.table_card_value.Add(deal.player[0].card_value[led_slot-1]);
			play.table_player_order.Add(1);

			bool[][] exist_before = deal.player.Select(p => (bool[])p.card_exist.Clone()).ToArray();
			int[][] type_before = deal.player.Select(p => (int[])p.card_type.Clone()).ToArray();

			int slot = play.play(2);

			Playable_Cards.PlayableCardFinder finder = new Playable_Cards.PlayableCardFinder();
			finder.player.card_type = deal.player[1].card_type;
			finder.player.card_value = deal.player[1].card_value;
			finder.player.card_exist = deal.player[1].card_exist;
			finder.table_card_type.Add(deal.player[0].card_type[led_slot-1]);
			finder.table_card_value.Add(deal.player[0].card_value[led_slot-1]);
			Assert.Contains(slot, finder.playable_cards_check().Cast<int>());

			for (int i = 0; i < 4; i++)
			{
				Assert.Equal(exist_before[i], deal.player[i].card_exist);
				Assert.Equal(type_before[i], deal.player[i].card_type);
			}
			Assert.Single(play.table_player_order);
			Assert.Single(play.table_card_type);
		}

		[Fact]
		public void every_simulated_game_shares_out_all_tricks_left()
		{
			Deal.CardDealer deal = dealt();

			Game_Simulator.GameSimulator play = simulator(deal, 40);
			play.calculate_player_gets(3);
			Assert.All(play.all_player_get, gets => Assert.Equal(40, gets.Count));
			for (int game = 0; game < 40; game++)
				Assert.Equal(13, Enumerable.Range(0, 4).Sum(i => (int)play.all_player_get[i][game]));

			// with a trick under way the trick on the table is one of them
			deal.player[0].card_exist[led_slot-1] = false;
			play.table_card_type.Add(deal.player[0].card_type[led_slot-1]);
			play.table_card_value.Add(deal.player[0].card_value[led_slot-1]);
			play.table_player_order.Add(1);
			play.calculate_player_gets(1);
			for (int game = 0; game < 40; game++)
				Assert.Equal(13, Enumerable.Range(0, 4).Sum(i => (int)play.all_player_get[i][game]));
		}

		[Fact]
		public void play_chooses_the_card_that_takes_most_tricks()
		{
			// Two cards each. Seat 4 holds the ace and the two of hearts, the others a heart five
			// and a club three: leading the ace takes both tricks, leading the two at most one.
			Deal.CardDealer deal = new Deal.CardDealer();
			for (int i = 0; i < 4; i++)
			{
				deal.player[i].card_type = new int[13];
				deal.player[i].card_value = new int[13];
				deal.player[i].card_exist = new bool[13];
				deal.player[i].card_exist[5] = deal.player[i].card_exist[9] = true;
				deal.player[i].card_type[5] = 2;
				deal.player[i].card_value[5] = 4;
				deal.player[i].card_type[9] = 3;
				deal.player[i].card_value[9] = 2;
			}
			deal.player[3].card_type[9] = 2;
			deal.player[3].card_value[5] = 1;
			deal.player[3].card_value[9] = 13;

			Game_Simulator.GameSimulator play = simulator(deal, 20);
			play.type1_card_allow = true;
			Assert.Equal(10, play.play(4));
		}
	}
}
