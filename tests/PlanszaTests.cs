/*
 * Checks the game board scene reached through the wizard. PlanszaTests builds games on every
 * country and map. TuraTests follows turns of the player and the computer, covering stay payments,
 * passing start, placing politicians, upgrades and the stay cost, the list windows, the in-game
 * menu, the end of the game and the map colours. Most tests reach a state by writing static fields
 * of Political_GameManager, or fields of party and place objects, directly; they then click and
 * compare the printed lines, and they rely on dictionary order through ElementAt.
 */
using System.Collections.Generic;
using System.Linq;
using Prinovio.Examples;
using UnityEngine;
using Xunit;

public class PlanszaTests
{
    [Fact]
    public void Nowa_gra_z_kreatora_laduje_plansze_z_dwiema_partiami_z_kartami_o_sile_co_najmniej_15()
    {
        Gra.Start();
        List<string> ekran = Gra.NowaGra();

        Assert.Equal("== POLITICAL ==", ekran[0]);
        // The wizard defaults used by Gra.NowaGra give 15 rounds, two parties and one human party.
        Assert.Equal(15, Political_GameManager.MAX_ROUND);
        Assert.Equal(2, Political_GameManager.partie.Count);
        Assert.Single(Political_GameManager.partie.Values, p => p.moja);
        foreach (Partia p in Political_GameManager.partie.Values)
        {
            Assert.True(p.cards.Values.Sum(c => c.sila) >= 15);
            Assert.All(p.cards.Values, c => Assert.Equal(p.id, c.id_parti));
        }

        // A second game is then set up from the menu: the value at step two is raised, four steps
        // are walked forward and back again, and the value is lowered back to 1. The game must
        // again have two parties with one human party and nothing left over from the first game.
        Gra.Klik("Menu_political.MENU_EXIT_CLICK", "DEMOCRACY_MENU.select_city_show", "DEMOCRACY_MENU.select_city_gotogame 1",
            "DEMOCRACY_MENU.pop_new_game_next_external", "DEMOCRACY_MENU.pop_new_game_next");
        Gra.Klik(Enumerable.Repeat("DEMOCRACY_MENU.pop_new_game_next_external", 4).ToArray());
        Gra.Klik(Enumerable.Repeat("DEMOCRACY_MENU.pop_new_game_back_external", 4).ToArray());
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 1", Gra.Klik("DEMOCRACY_MENU.pop_new_game_back"));
        Gra.Klik(Enumerable.Repeat("DEMOCRACY_MENU.pop_new_game_next_external", 5).ToArray());
        Assert.Equal(2, Political_GameManager.partie.Count);
        Assert.Single(Political_GameManager.partie.Values, p => p.moja);
    }

    [Fact]
    public void Kazda_z_12_map_buduje_21_miejsc_i_mapa_pokazuje_pierwsze()
    {
        // Twelve runs, four countries times three maps. Each run restarts with a fresh folder and
        // sets the country's unlock value to 2, so maps 2 and 3 can be chosen.
        for (int kraj = 0; kraj < 4; kraj++)
        {
            for (int mapa = 1; mapa <= 3; mapa++)
            {
                Gra.Start();
                PlayerPrefs.SetInt(new[] { "US", "PL", "UK", "DE" }[kraj], 2);
                List<string> ekran = Gra.NowaGra(kraj, mapa);
                // NowaGra's next_country clicks set DEMOCRACY_MENU.country to the loop index.
                Assert.Equal(kraj, DEMOCRACY_MENU.country);
                Assert.Equal(21, Political_GameManager.miasta.Count);
                // The first and last places appear in the map fields Karta1 and Karta22.
                Assert.Contains("Mapa.Karta1_name: " + Political_GameManager.miasta.First().Value.name, ekran);
                Assert.Contains("Mapa.Karta22_name: " + Political_GameManager.miasta.Last().Value.name, ekran);
                // The welcome message sits in row 1 of the message list.
                Assert.Contains("DynamicHeightCell_message_political[1].m_rowNumberText: Welcome to the game! Have fun!", ekran);
                Political_Controller_Game gra = Gra.Skrypt<Political_Controller_Game>();
                // With two parties only the second pawn is shown, and its sprite is the logo of
                // the party at index 1, under partie/.
                Assert.True(gra.pionek2.activeSelf);
                Assert.False(gra.pionek3.activeSelf);
                Assert.Equal("partie/" + Political_GameManager.partie.ElementAt(1).Value.logo, gra.pionek2_image.sprite.name);
                Assert.Contains("Menu_political.first_message hidden", Gra.Klik("Menu_political.first_message_off"));
            }
        }
    }
}

public class TuraTests
{
    [Fact]
    public void Tura_gracza_rzut_ruch_popup_miejsca_i_oplata_za_postoj_dla_rzadzacych()
    {
        Gra.Start();
        Gra.NowaGra();
        Partia moja = Gra.Moja, komp = Gra.Komputer;
        // Places 1 to 5 get a computer card as owner. A roll from the start square lands on 1 to
        // 5, so the player always stops on an owned place.
        Card rzadzacy = komp.cards.Values.First();
        for (int i = 1; i <= 5; i++)
        {
            Political_GameManager.miasta.ElementAt(i).Value.owner_id = rzadzacy.id;
        }
        Gra.Klik("Menu_political.first_message_off");

        Assert.Contains("Political_Controller_Game.popup_rzut shown", Gra.Klik("Political_Controller_Game.click_newround"));
        Assert.Contains("Political_Controller_Game.rzut_header: THROWN NUMBER:", Gra.Klik("Political_Controller_Game.stop_losowanie"));
        List<string> ladowanie = Gra.Klik("Political_Controller_Game.stop_losowanie");
        Assert.InRange(moja.pozycja_karta, 1, 5);
        Miasta miejsce = Political_GameManager.miasta.ElementAt(moja.pozycja_karta).Value;
        int koszt = miejsce.postoj();
        Assert.Contains("Political_Controller_Game.popup_rzut2 shown", ladowanie);
        Assert.Contains("Political_Controller_Game.card_name: " + miejsce.name, ladowanie);
        Assert.Contains("Political_Controller_Game.card_info_name_popup: " + rzadzacy.name, ladowanie);
        // The owning card leads to its party: the message names the computer party and the cost
        // that postoj returns.
        Assert.Contains("Political_Controller_Game.rzut_message: This place is owned by:  Computer ( " + komp.name + " )  | You lose " + koszt + " reputation", ladowanie);

        List<string> koniec = Gra.Klik("Political_Controller_Game.exit_rzut");
        // Both parties start with 100 reputation and the cost moves from the player to the owner;
        // for example, a cost of 9 gives 91 and 109.
        Assert.Equal(100 - koszt, moja.wplywy);
        Assert.Equal(100 + koszt, komp.wplywy);
        // Closing the popup ends the turn: the next player is announced, the skip button appears
        // and the reputation label updates.
        Assert.Contains("Political_Controller_Game.player_text: Next player:   Computer ( " + komp.name + " )", koniec);
        Assert.Contains("Political_Controller_Game.skip shown", koniec);
        Assert.Contains("Menu_political.wplywy: REPUTATION:       " + (100 - koszt), koniec);
    }

    [Fact]
    public void Przejscie_przez_start_dodaje_ture_i_nowa_karte()
    {
        Gra.Start();
        Gra.NowaGra();
        // From place 20, a roll of 1 to 5 wraps past start to places 0 to 4 (20+1 gives 0, 20+5
        // gives 4). This raises the round to 1 and grants a new card.
        Gra.Moja.pozycja_karta = 20;
        Assert.Contains("Menu_political.tura: ROUND:     1", Gra.Rzut());
        Assert.InRange(Gra.Moja.pozycja_karta, 0, 4);
        Assert.True(Gra.Moja.new_card);
        Gra.Klik("Political_Controller_Game.exit_rzut");
        // After the computer's turn, the pending new card shows its popup instead of the dice.
        List<string> tura = Gra.Klik("Political_Controller_Game.skip_round");
        Assert.Contains("Political_Controller_Game.new_card shown", tura);
        Assert.DoesNotContain("Political_Controller_Game.kostki shown", tura);
    }

    [Fact]
    public void Tura_komputera_rusza_dobiera_karte_i_zapisuje_to_w_wiadomosciach()
    {
        Gra.Start();
        Gra.NowaGra();
        Gra.Rzut();
        Gra.Klik("Political_Controller_Game.exit_rzut");
        Partia komp = Gra.Komputer;
        // Setting new_card by hand makes the computer draw a card during its turn.
        komp.new_card = true;
        int karty = komp.cards.Count;

        // One click runs the whole computer turn: it moves 1 to 5 places, draws a card, logs both,
        // hands play back to the player (index 0) and shows the dice.
        List<string> tura = Gra.Klik("Political_Controller_Game.skip_round");
        Assert.InRange(komp.pozycja_karta, 1, 5);
        Assert.Equal(karty + 1, komp.cards.Count);
        Assert.Contains(Political_GameManager.message, m => m.StartsWith("Computer ( " + komp.name + " )  drew the card: "));
        Assert.Contains("Computer ( " + komp.name + " )  is on the card: " + Political_GameManager.miasta.ElementAt(komp.pozycja_karta).Value.name, Political_GameManager.message);
        Assert.Equal(0, Political_GameManager.actual_player);
        Assert.Contains("Political_Controller_Game.kostki shown", tura);
        Assert.Contains(tura, l => l.StartsWith("DynamicHeightCell_message_political[0].m_rowNumberText: Computer ( " + komp.name + " )"));
    }

    [Fact]
    public void Polityk_trafia_do_miejsca_gracza_tylko_gdy_wybrany_i_zapisany()
    {
        Gra.Start();
        Gra.NowaGra();
        Gra.Klik("Menu_political.first_message_off");
        Gra.Rzut();
        Partia moja = Gra.Moja;
        Miasta miejsce = Political_GameManager.miasta.ElementAt(moja.pozycja_karta).Value;

        // Closing with politycy_off before picking any card places nothing.
        Gra.Klik("Menu_political.politycy_click", "Menu_political.politycy_off");
        Assert.Empty(miejsce.karty);

        // The select window lists one row per player card.
        Assert.Contains("Menu_political.poup_select_politic shown", Gra.Klik("Menu_political.politycy_click"));
        Assert.Equal(moja.cards.Count, Engine.Scripts().OfType<DynamicHeightCell_cards_in_select>().Count());
        Card pierwsza = moja.cards.Values.First();
        Assert.Contains("cards_initialize_in_select.card_name_in_selected: " + pierwsza.name, Gra.Klik("DynamicHeightCell_cards_in_select[0].click"));
        // Closing without saving drops the pick: the place stays empty and the card is not left
        // selected.
        Assert.Contains("Menu_political.poup_select_politic hidden", Gra.Klik("Menu_political.politycy_off_wihout_saving"));
        Assert.Empty(miejsce.karty);
        Assert.False(pierwsza.selected);

        // Picking a card and closing with politycy_off saves it: the card moves into the place,
        // records the place in id_miasta, stops being free and is logged.
        Gra.Klik("Menu_political.politycy_click", "DynamicHeightCell_cards_in_select[0].click", "Menu_political.politycy_off");
        Assert.Same(pierwsza, miejsce.karty[pierwsza.id]);
        Assert.Equal(miejsce.id, pierwsza.id_miasta);
        Assert.False(pierwsza.free);
        Assert.Contains("Player1 ( " + moja.name + " )  puts card: " + pierwsza.name + " in " + miejsce.name, Political_GameManager.message);
    }

    [Fact]
    public void Ulepszenie_kosztuje_wplywy_i_bez_nich_jest_odmowione()
    {
        Gra.Start();
        Gra.NowaGra();
        Gra.Rzut();
        Partia moja = Gra.Moja;
        Miasta miejsce = Political_GameManager.miasta.ElementAt(moja.pozycja_karta).Value;
        Card karta = moja.cards.Values.First();
        miejsce.karty.Add(karta.id, karta);
        karta.id_miasta = miejsce.id;
        // The player's card is placed and made the owner by hand, with 15 reputation to spend.
        miejsce.owner_id = karta.id;
        moja.wplywy = 15;

        Assert.Contains("Menu_political.ulepsz_popup shown", Gra.Klik("Menu_political.ulepsz_click"));
        // wypelnij hides the u1 marker while that upgrade is not built.
        Assert.Contains("ulepszenia_controller.u1 hidden", Gra.Klik("ulepszenia_controller.wypelnij"));
        // Upgrade 2 is refused here: u2 stays off and no reputation is taken.
        Gra.Klik("ulepszenia_controller.click 2");
        Assert.False(miejsce.u2);
        Assert.Equal(15, moja.wplywy);

        // Upgrade 1 costs 10: reputation falls from 15 to 5, dodane_wplywy records 10, the marker
        // shows and the stay cost doubles.
        Assert.Contains("ulepszenia_controller.u1 shown", Gra.Klik("ulepszenia_controller.click 1"));
        Assert.True(miejsce.u1);
        Assert.Equal(5, moja.wplywy);
        Assert.Equal(10, moja.dodane_wplywy);
        Assert.Equal(miejsce.power * 2, miejsce.postoj());
        Assert.Contains("Player1 ( " + moja.name + " )  upgrade: " + miejsce.name, Political_GameManager.message);
        Assert.Contains("Menu_political.ulepsz_popup hidden", Gra.Klik("Menu_political.ulepsz_exit"));
    }

    [Fact]
    public void Postoj_podwaja_siedziba_potraja_fundacja_a_obie_razem_mnoza_przez_cztery()
    {
        // With 5 as the base, u2 and u3 change nothing. u1 gives twice (10), u4 gives three times
        // (15), and u1 with u4 gives four times (20), not six.
        Miasta m = new Miasta("M", "m", 5, 2);
        m.u2 = m.u3 = true;
        Assert.Equal(5, m.postoj());
        m.u1 = true;
        Assert.Equal(10, m.postoj());
        m.u4 = true;
        Assert.Equal(20, m.postoj());
        m.u1 = false;
        Assert.Equal(15, m.postoj());
    }

    [Fact]
    public void Sondaze_karty_i_informacje_o_miejscu_pokazuja_listy_po_wierszu_na_element()
    {
        Gra.Start();
        Gra.NowaGra();
        Partia moja = Gra.Moja;
        Gra.Klik("Menu_political.first_message_off");

        // One poll row per party, in partie_temp order, each showing poparcie_view.
        List<string> sondaz = Gra.Klik("Menu_political.pokaz_sondaz");
        for (int i = 0; i < 2; i++)
        {
            Assert.Contains("DynamicHeightCell_partia[" + i + "].skill_text: " + Political_GameManager.partie_temp.ElementAt(i).Value.poparcie_view(), sondaz);
        }
        Assert.Equal(2, Engine.Scripts().OfType<DynamicHeightCell_partia>().Count());

        // Opening the cards list removes the poll rows; clicking row 1 shows that card's info.
        Gra.Klik("Menu_political.pokaz_karty");
        Assert.Equal(moja.cards.Count, Engine.Scripts().OfType<DynamicHeightCell_cards>().Count());
        Assert.Empty(Engine.Scripts().OfType<DynamicHeightCell_partia>());
        Assert.Contains("Political_Controller_Game.card_info_name: " + moja.cards.ElementAt(1).Value.name, Gra.Klik("DynamicHeightCell_cards[1].click"));

        // Place index 1 gets two player cards and one computer card, each added to both karty and
        // wyniki.
        Miasta miasto = Political_GameManager.miasta.ElementAt(1).Value;
        foreach (Card c in moja.cards.Values.Take(2))
        {
            miasto.karty.Add(c.id, c);
            miasto.wyniki.Add(c);
            c.id_miasta = miasto.id;
        }
        Card obca = Gra.Komputer.cards.Values.First(), moja0 = moja.cards.Values.First();
        miasto.karty.Add(obca.id, obca);
        miasto.wyniki.Add(obca);
        List<string> info = Gra.Klik("Menu_political.miasto_click 1");
        // The header numbers places from 1, so index 1 reads "2."; its stay cost reads 9.
        Assert.Contains("Menu_political.city_info_name: 2. Las Vegas", info);
        Assert.Contains("Menu_political.city_info_cost: STAY(REPUTATION):    9", info);
        Assert.Equal(3, Engine.Scripts().OfType<DynamicHeightCell_cards_in_city>().Count());
        // Wiersz looks the row up by card id instead of assuming a position.
        Gra.Klik("DynamicHeightCell_cards_in_city[" + Gra.Wiersz<DynamicHeightCell_cards_in_city>(obca) + "].click");
        Assert.True(obca.selected);
        // Opening the poll inside the place window swaps the card rows for result rows. Selecting
        // another card there clears the earlier selection.
        Gra.Klik("Menu_political.pokaz_sondaz");
        Assert.Equal(3, Engine.Scripts().OfType<DynamicHeightCell_cards_in_miasto_wyniki>().Count());
        Gra.Klik("DynamicHeightCell_cards_in_miasto_wyniki[" + Gra.Wiersz<DynamicHeightCell_cards_in_miasto_wyniki>(moja0) + "].click");
        Assert.False(obca.selected);
        Assert.True(moja0.selected);
        Assert.Empty(Engine.Scripts().OfType<DynamicHeightCell_cards_in_city>());

        // The same button closes the place window here and, with nothing open, opens the game
        // menu, as the next test shows.
        Assert.Contains("Menu_political.city_info hidden", Gra.Klik("Menu_political.czerwony_click"));
        Assert.Empty(Engine.Scripts().OfType<DynamicHeightCell_cards_in_miasto_wyniki>());
    }

    [Fact]
    public void Menu_gry_pokazuje_pozostale_tury_i_tabele_wynikow_i_wraca_do_menu()
    {
        Gra.Start();
        Gra.NowaGra();
        List<string> menu = Gra.Klik("Menu_political.czerwony_click");
        Assert.Contains("Menu_political.menu shown", menu);
        // With 15 rounds and none played, the menu counts 15 left, and the score rows mark only
        // the first party as winning.
        Assert.Contains("Menu_political.menu_round: Until the end the game rounds:  15", menu);
        Assert.Equal(new[] { true, false }, Engine.Scripts().OfType<DynamicHeightCell_partia_score>().Select(w => w.win.gameObject.activeSelf));
        Assert.Contains("Menu_political.menu hidden", Gra.Klik("Menu_political.exit_menu"));
        Assert.Empty(Engine.Scripts().OfType<DynamicHeightCell_partia_score>());
        Assert.Equal("== MENU ==", Gra.Klik("Menu_political.MENU_EXIT_CLICK")[0]);
        Assert.Empty(Political_GameManager.cards);
    }

    [Fact]
    public void Koniec_gry_pokazuje_wyniki_liczy_wygrana_a_scenariusz_odblokowuje_mapy_do_trzeciej()
    {
        Gra.Start();
        // Three scenario games run back to back without Restart, so the win and unlock counters
        // add up.
        for (int gra = 1; gra <= 3; gra++)
        {
            Gra.Klik("DEMOCRACY_MENU.select_city_show", "DEMOCRACY_MENU.select_city_gotogame 1");
            if (!DEMOCRACY_MENU.scenario) // kreator pamięta ostatni rodzaj gry
            {
                Gra.Klik("DEMOCRACY_MENU.pop_new_game_next");
            }
            // In scenario mode, three steps start the game, which has four parties.
            Gra.Klik("DEMOCRACY_MENU.pop_new_game_next_external", "DEMOCRACY_MENU.pop_new_game_next_external", "DEMOCRACY_MENU.pop_new_game_next_external");
            Assert.Equal("POLITICAL", Engine.ActiveScene);
            Assert.Equal(4, Political_GameManager.partie.Count);
            // Reputation of 1000 and the last round make this roll end the game with the player
            // first.
            Gra.Moja.wplywy = 1000;
            Political_GameManager.round = Political_GameManager.MAX_ROUND;
            Gra.Rzut();

            List<string> koniec = Gra.Klik("Political_Controller_Game.exit_rzut");
            Assert.Contains("Political_Controller_Game.score_final shown", koniec);
            Assert.Contains("DynamicHeightCell_partia_score[0].m_rowNumberText: " + Gra.Moja.name + "  (Player1) ", koniec);
            Assert.True(Engine.Scripts().OfType<DynamicHeightCell_partia_score>().First().win.gameObject.activeSelf);
            // US_win counts every win (1, 2, 3), while the US unlock value stops at 2, which
            // already opens map 3.
            Assert.Equal(gra, PlayerPrefs.GetInt("US_win"));
            Assert.Equal(System.Math.Min(gra, 2), PlayerPrefs.GetInt("US"));
            Assert.Equal("== MENU ==", Gra.Klik("Menu_political.score_final_exit")[0]);
        }
    }

    [Fact]
    public void Kolory_miejsc_zmieniaja_sie_w_nastepnej_klatce_po_ustawieniu_change()
    {
        Gra.Start();
        Gra.NowaGra();
        Mapa_Colors kolory = Gra.Skrypt<Mapa_Colors>();
        // With change at 2 and change_partia set to a party id, the next frame paints k2 in that
        // party's colour and resets change to 0.
        Mapa_Colors.change = 2;
        Mapa_Colors.change_partia = Gra.Komputer.id;
        Engine.Frame();
        Assert.Equal((Color)Gra.Komputer.color, kolory.k2.color);
        Assert.Equal(0, Mapa_Colors.change);
        Mapa_Colors.change = 2;
        // A party id of -1 paints the place black.
        Mapa_Colors.change_partia = -1;
        Engine.Frame();
        Assert.Equal(Color.black, kolory.k2.color);
    }
}
