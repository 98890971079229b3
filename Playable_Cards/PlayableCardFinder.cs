/*
 * Works out which cards in a 13-slot hand may be played, given the cards already on the table, and
 * returns their slot numbers counting from 1. The caller fills player, the two parallel table
 * lists and type1_card_allow, then calls playable_cards_check. An empty table applies the leading
 * rules. Otherwise the first table card sets the led type and type 1 acts as an overriding type.
 * The hand must follow the led type and beat it where it can, else play type 1 under the same
 * beat-if-possible rule.
 */
using System ; 
using System . Collections . Generic ; 
using System . Text ; 

namespace Playable_Cards
{ 
    public class PlayableCardFinder
    { 
        /// <summary>
        /// Three parallel arrays indexed by hand slot 0 to 12; every loop reads indices 0 through
        /// 12, so each array needs at least 13 entries, and card_exist false marks an empty slot.
        /// </summary>
        public struct cards
        { 
            public int [ ] card_type ; 
            public int [ ] card_value ; 
            public bool [ ] card_exist ; 
        } 
        /// <summary>
        /// type1_card_allow is read only when the table is empty; the arrays inside player stay
        /// null until the caller assigns them.
        /// </summary>
        public bool type1_card_allow ; public cards player = new cards ( ) ; 
        /// <summary>
        /// Entry i here and entry i in table_card_value describe the same table card; entries are
        /// read through ToString and Convert.ToInt32, so each must print as an integer.
        /// </summary>
        public System . Collections . ArrayList table_card_type = new System . Collections . ArrayList ( ) ; 
        public System . Collections . ArrayList table_card_value = new System . Collections . ArrayList ( ) ; 
        /// <summary>
        /// Builds a new list each call with slot numbers in ascending order; it comes back empty
        /// when no held card qualifies.
        /// </summary>
        public System . Collections . ArrayList playable_cards_check ( ) 
        { 
            System . Collections . ArrayList play_card = new System . Collections . ArrayList ( ) ; 
            // An empty table means this hand is leading.
            if ( table_card_type . Count == 0 ) 
            { 
                if ( type1_card_allow ) 
                { 
                    for ( int i = 0 ; i < 13 ; i ++ ) 
                    { 
                        if ( player . card_exist [ i ] ) play_card . Add ( i + 1 ) ; 
                    } 
                } 
                else if ( ! type1_card_allow ) 
                { 
                    // Example: with type1_card_allow false, a hand of type 1 and type 3 cards
                    // yields only the type 3 slots, while a hand of only type 1 cards yields all
                    // of them.
                    int card_count = 0 ; 
                    int type1_card_count = 0 ; 
                    for ( int i = 0 ; i < 13 ; i ++ ) 
                    { 
                        if ( player . card_exist [ i ] ) { card_count ++ ; if ( player . card_type [ i ] == 1 ) type1_card_count ++ ; } 
                    } 
                    if ( card_count == type1_card_count ) 
                    { 
                        for ( int i = 0 ; i < 13 ; i ++ ) 
                        { 
                            if ( player . card_exist [ i ] ) play_card . Add ( i + 1 ) ; 
                        } 
                    } 
                    else 
                    { 
                        for ( int i = 0 ; i < 13 ; i ++ ) 
                        { 
                            if( player . card_exist [ i ] && player . card_type [ i ] != 1 ) play_card . Add ( i + 1 ) ; 
                        } 
                    } 
                } 
            } 
            else 
            { 
                // The first card on the table fixes the led type for the whole turn.
                int led_type = Convert . ToInt32 ( table_card_type [ 0 ] . ToString ( ) ) ; 
                int table_max_card = 0 ; 
                // Both maxima start at 0, and is_type1_exist turns true only when a type 1 value
                // above 0 is seen.
                int table_type1_max_card = 0 ; 
                Boolean is_type1_exist = false ; 
                int led_type_card_count = 0 ; 
                int type1_card_count = 0 ; 
                int led_type_larger_card_count = 0 ; 
                int type1_larger_card_count = 0 ; 
                for ( int i = 0 ; i < table_card_type . Count ; i ++ ) 
                { 
                    if ( Convert . ToInt32 ( table_card_type [ i ] . ToString ( ) ) == led_type ) 
                    { 
                        // This keeps the highest value of the led type, starting
                        // from 0, so card values must be positive. Example: led-type values 5 and
                        // 9 on the table give 9, and a hand holding 7 and 11 of that type may then
                        // play only 11.
                        if( Convert . ToInt32 ( table_card_value [ i ] . ToString ( ) ) > table_max_card ) table_max_card = Convert . ToInt32 ( table_card_value [ i ] . ToString ( ) ) ; 
                    } 
                    if ( Convert . ToInt32 ( table_card_type [ i ] . ToString ( ) ) == 1 ) 
                    { 
                        if ( Convert . ToInt32 ( table_card_value [ i ] . ToString ( ) ) > table_type1_max_card ) { table_type1_max_card = Convert . ToInt32 ( table_card_value [ i ] . ToString ( ) ); is_type1_exist = true ; } 
                    } 
                } 
                // One pass counts held led-type and type 1 cards and how many of each beat the
                // matching table maximum.
                for ( int i = 0 ; i < 13 ; i ++ ) 
                { 
                    if ( player . card_type [ i ] == led_type && player . card_exist [ i ] ) 
                    { 
                        led_type_card_count ++ ; 
                        if ( player . card_value [ i ] > table_max_card ) led_type_larger_card_count ++ ; 
                    } 
                    if ( player . card_type [ i ] == 1 && player . card_exist [ i ] ) 
                    { 
                        type1_card_count ++ ; 
                        if ( player . card_value [ i ] > table_type1_max_card ) type1_larger_card_count ++ ; 
                    } 
                } 
                if ( led_type_card_count > 0 ) 
                { 
                    // When a type 1 card is on the table and type 1 was not led, beating the led
                    // maximum gains nothing, so any led-type card is allowed.
                    if ( led_type != 1 && is_type1_exist != false ) 
                    { 
                        for ( int i = 0 ; i < 13 ; i ++ ) 
                        { 
                            if ( player . card_type [ i ] == led_type && player . card_exist [ i ] ) 
                            play_card . Add ( i + 1 ); 
                        } 
                    } 
                    else 
                    { 
                        // Example: table led maximum 9 and a hand holding 4 and 6 of that type, so
                        // no card is larger and both slots are returned.
                        if ( led_type_larger_card_count > 0 ) 
                        { 
                            for ( int i = 0 ; i < 13 ; i ++ ) 
                            { 
                                if ( player . card_type [ i ] == led_type && player . card_value [ i ] > table_max_card && player . card_exist [ i ] ) 
                                        play_card . Add ( i + 1 ) ; 
                            } 
                        } 
                        else if ( led_type_larger_card_count == 0 ) 
                        { 
                            for ( int i = 0 ; i < 13 ; i ++ ) 
                            { 
                                if ( player . card_type [ i ] == led_type && player . card_exist [ i ] ) 
                                        play_card . Add ( i + 1 ) ; 
                            } 
                        } 
                    } 
                } 
                else if ( led_type_card_count == 0 ) 
                { 
                    // Without the led type the hand must play type 1; with no type 1 on the table
                    // the maximum stays 0, so each held type 1 card counts as larger.
                    if ( type1_card_count > 0 ) 
                    { 
                        if ( type1_larger_card_count > 0 ) 
                        { 
                            for ( int i = 0 ; i < 13 ; i ++ ) 
                            { 
                                if ( player . card_type [ i ] == 1 && player . card_value [ i ] > table_type1_max_card && player . card_exist [ i ] ) 
                                        play_card . Add ( i + 1 ) ; 
                            } 
                        } 
                        else if ( type1_larger_card_count == 0 ) 
                        { 
                            for ( int i = 0 ; i < 13 ; i ++ ) 
                            { 
                                if ( player . card_type [ i ] == 1 && player . card_exist [ i ] ) 
                                        play_card . Add ( i + 1 ) ; 
                            } 
                        } 
                    } 
                    else if ( type1_card_count == 0 ) 
                    { 
                        // Holding neither the led type nor type 1, any held card may be played.
                        for ( int i = 0 ; i < 13 ; i ++ ) 
                        { 
                            if ( player . card_exist [ i ] == true ) play_card . Add( i + 1 ) ; 
                        } 
                    } 
                } 
            } 
            return play_card; 
        } 
    } 
} 
