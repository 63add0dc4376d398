/*
 * Drives the main menu through Gra and checks the lines the host prints, which look like
 * "Script.field: value" or "... shown" and "... hidden", along with static state and PlayerPrefs.
 * The tests cover language and sound toggles, country and map choice with unlocks kept in
 * PlayerPrefs, random games, saving and loading, statistics, exit and the new-game wizard. Every
 * test begins with Gra.Start, so each one works in its own data folder.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void Jezyk_zmienia_teksty_menu_i_zostaje_po_restarcie()
    {
        // The first screen lists the header and the five menu entries in exactly this order.
        Assert.Equal(new[] { "== MENU ==", "DEMOCRACY_MENU.menu_new_game: NEW GAME", "DEMOCRACY_MENU.menu_random_game: RANDOM GAME",
            "DEMOCRACY_MENU.menu_load_game: LOAD GAME", "DEMOCRACY_MENU.menu_stats: STATS", "DEMOCRACY_MENU.menu_exit: EXIT" }, Gra.Start());
        Assert.Contains("DEMOCRACY_MENU.menu_new_game: NOWA GRA", Gra.Klik("DEMOCRACY_MENU.language_pl"));
        // Restart sets Language to EN, so seeing PL afterwards shows the choice is stored in the
        // data folder that Restart keeps.
        Gra.Restart();
        Assert.Equal("PL", DEMOCRACY_MENU.Language);
        Assert.Contains("DEMOCRACY_MENU.map_select_header: WYBIERZ MAPE", Gra.Klik("DEMOCRACY_MENU.select_city_show"));
        // Switches to PL and then to EN in one call; the English label must be among the combined
        // lines.
        Assert.Contains("DEMOCRACY_MENU.menu_new_game: NEW GAME", Gra.Klik("DEMOCRACY_MENU.language_pl", "DEMOCRACY_MENU.language_en"));
        Gra.Restart();
        Assert.Equal("EN", DEMOCRACY_MENU.Language);
    }

    [Fact]
    public void Dzwiek_zatrzymuje_i_wznawia_muzyke_menu_i_zmienia_ikone()
    {
        Gra.Start();
        // The music is already playing because Restart sets audio_stan and MenuMusic.Start plays
        // the source when it is set.
        Assert.True(Gra.Skrypt<MenuMusic>().muzyka.isPlaying);
        // The same button toggles: the first click stops the music and shows the off icon, the
        // second plays it and shows the on icon.
        List<string> wylacz = Gra.Klik("DEMOCRACY_MENU.sound_on_off");
        Assert.Contains("MenuMusic.muzyka: music stopped", wylacz);
        Assert.Contains("DEMOCRACY_MENU.audio_image: sprite icon/off", wylacz);
        List<string> wlacz = Gra.Klik("DEMOCRACY_MENU.sound_on_off");
        Assert.Contains("MenuMusic.muzyka: music plays", wlacz);
        Assert.Contains("DEMOCRACY_MENU.audio_image: sprite icon/on", wlacz);
    }

    [Fact]
    public void Wybor_mapy_pokazuje_kraje_po_kolei_a_mapy_2_i_3_tylko_odblokowane()
    {
        Gra.Start();
        // In this test, a country value of 1 unlocks map 2 and a value of 2 also unlocks map 3.
        // USA has no value, so both of its maps stay locked.
        PlayerPrefs.SetInt("PL", 1);
        PlayerPrefs.SetInt("UK", 2);
        List<string> usa = Gra.Klik("DEMOCRACY_MENU.select_city_show");
        Assert.Contains("DEMOCRACY_MENU.city_pop_text_country: USA", usa);
        Assert.Contains("DEMOCRACY_MENU.city_2: not interactable", usa);
        Assert.Contains("DEMOCRACY_MENU.city_3: not interactable", usa);
        // Choosing a locked map prints nothing and changes no screen.
        Assert.Empty(Gra.Klik("DEMOCRACY_MENU.select_city_gotogame 2"));

        List<string> polska = Gra.Klik("DEMOCRACY_MENU.next_country");
        Assert.Contains("DEMOCRACY_MENU.city_pop_flag: sprite political/poland", polska);
        Assert.Contains("DEMOCRACY_MENU.city_2: interactable", polska);
        // No city_3 line is expected for Poland, because map 3 stays locked as it was for USA.
        Assert.DoesNotContain(polska, l => l.StartsWith("DEMOCRACY_MENU.city_3"));

        // Countries cycle USA, Poland, UK (whose value of 2 opens map 3), Germany, then USA again;
        // going back from USA gives Germany.
        Assert.Contains("DEMOCRACY_MENU.city_3: interactable", Gra.Klik("DEMOCRACY_MENU.next_country"));
        Assert.Contains("DEMOCRACY_MENU.city_pop_text_country: Germany", Gra.Klik("DEMOCRACY_MENU.next_country"));
        Assert.Contains("DEMOCRACY_MENU.city_pop_text_country: USA", Gra.Klik("DEMOCRACY_MENU.next_country"));
        Assert.Contains("DEMOCRACY_MENU.city_pop_text_country: Germany", Gra.Klik("DEMOCRACY_MENU.back_country"));
        Assert.Contains("DEMOCRACY_MENU.city_pop hidden", Gra.Klik("DEMOCRACY_MENU.select_city_hide"));

        // With US at 1, map 2 of USA now opens the game type step, while map 3 still does nothing.
        PlayerPrefs.SetInt("US", 1);
        Assert.Contains("DEMOCRACY_MENU.header: SELECT TYPE OF GAME", Gra.Klik("DEMOCRACY_MENU.select_city_show", "DEMOCRACY_MENU.select_city_gotogame 2"));
        Assert.Empty(Gra.Klik("DEMOCRACY_MENU.select_city_gotogame 3"));
    }

    [Fact]
    public void Losowa_gra_daje_plansze_z_wybrana_partia_i_jedna_lub_dwiema_partiami_komputera()
    {
        Gra.Start();
        // Statistics are moved to the next country and closed first; the random game below still
        // offers the USA parties.
        Gra.Klik("DEMOCRACY_MENU.show_statistics", "DEMOCRACY_MENU.next_country_stat", "DEMOCRACY_MENU.hide_statistics");
        Gra.Klik("DEMOCRACY_MENU.select_city_show_random_game", "DEMOCRACY_MENU.select_city_gotogame 1");
        // Two steps forward show Libertarian and one step back shows Democratic-Party, which
        // LosowaGra then gives to the player.
        Assert.Contains("DEMOCRACY_MENU.partia_logo: sprite partie/Libertarian", Gra.Klik("DEMOCRACY_MENU.NextParties", "DEMOCRACY_MENU.NextParties"));
        Assert.Contains("DEMOCRACY_MENU.partia_logo: sprite partie/Democratic-Party", Gra.Klik("DEMOCRACY_MENU.BackParties"));
        Assert.Equal("== POLITICAL ==", Gra.Klik("DEMOCRACY_MENU.LosowaGra")[0]);

        Assert.Equal("Democratic Party", Gra.Moja.name);
        // Besides the player's party, the random game adds one or two computer parties, each led
        // by "Computer". Every party's card strengths add up to at least 15.
        Assert.InRange(Political_GameManager.partie.Count, 2, 3);
        Assert.All(Political_GameManager.partie.Values.Where(p => !p.moja), p => Assert.Equal("Computer", p.leader_name));
        Assert.All(Political_GameManager.partie.Values, p => Assert.True(p.cards.Values.Sum(c => c.sila) >= 15));
    }

    [Fact]
    public void Wczytanie_gry_odtwarza_plansze_a_bez_zapisu_nic_nie_laduje()
    {
        Gra.Start();
        // With nothing saved yet, LoadGame leaves the MENU scene active.
        Gra.Klik("DEMOCRACY_MENU.LoadGame");
        Assert.Equal("MENU", Engine.ActiveScene);

        Gra.NowaGra();
        // Before saving, the first player card is put into the fourth place and the round is set
        // to 4, so the load below can be checked against these values.
        Card karta = Gra.Moja.cards.Values.First();
        Miasta miasto = Political_GameManager.miasta.ElementAt(3).Value;
        miasto.karty.Add(karta.id, karta);
        karta.id_miasta = miasto.id;
        Political_GameManager.round = 4;
        string[] partie = Political_GameManager.partie.Values.Select(p => p.name).ToArray();
        Gra.Klik("Menu_political.save_game", "Menu_political.MENU_EXIT_CLICK");
        // gra z dwoma komputerami, wyjście w ruchu trzeciej partii
        Gra.Klik("DEMOCRACY_MENU.select_city_show", "DEMOCRACY_MENU.select_city_gotogame 1", "DEMOCRACY_MENU.pop_new_game_next_external",
            "DEMOCRACY_MENU.pop_new_game_next_external", "DEMOCRACY_MENU.pop_new_game_next");
        // Four more steps start that game. After one roll, the landing popup is closed by
        // whichever exit button is showing, and skipping reaches party index 2.
        Gra.Klik(Enumerable.Repeat("DEMOCRACY_MENU.pop_new_game_next_external", 4).ToArray());
        Gra.Rzut();
        Gra.Klik(Gra.Skrypt<Political_Controller_Game>().pytajnik.activeSelf ? "Political_Controller_Game.pytajnik_exit" : "Political_Controller_Game.exit_rzut");
        Gra.Klik("Political_Controller_Game.skip_round");
        Assert.Equal(2, Political_GameManager.actual_player);
        // Leaves without saving, so the load below must bring back the round-4 save, not this
        // game.
        Gra.Klik("Menu_political.MENU_EXIT_CLICK");

        List<string> ekran = Gra.Klik("DEMOCRACY_MENU.LoadGame");
        Assert.Equal("== POLITICAL ==", ekran[0]);
        Assert.Contains("Menu_political.tura: ROUND:     4", ekran);
        Assert.Equal(partie, Political_GameManager.partie.Values.Select(p => p.name));
        Card wczytana = Political_GameManager.miasta.ElementAt(3).Value.karty[karta.id];
        // The loaded card is one object shared by its place, its party and
        // Political_GameManager.cards, not three copies.
        Assert.Same(wczytana, Gra.Moja.cards[karta.id]);
        Assert.Same(wczytana, Political_GameManager.cards[karta.id]);
        Assert.Contains(Political_GameManager.message, m => m.StartsWith("Welcome"));
    }

    [Fact]
    public void Statystyki_pokazuja_wygrane_i_odblokowane_mapy_kraju_i_polityka()
    {
        Gra.Start();
        // Stored values for Poland: 2 won games, 5 won elections and an unlock value of 1, which
        // is shown below as 2 unlocked cities, the value plus one.
        PlayerPrefs.SetInt("PL_win", 2);
        PlayerPrefs.SetInt("PL_win_wybory", 5);
        PlayerPrefs.SetInt("PL", 1);
        // Statistics open on USA; the politician line changes with the country as well.
        Assert.Contains("DEMOCRACY_MENU.stat_polityk_imie: Donald Trump", Gra.Klik("DEMOCRACY_MENU.show_statistics"));
        List<string> polska = Gra.Klik("DEMOCRACY_MENU.next_country_stat");
        Assert.Contains("DEMOCRACY_MENU.stat_country: POLAND", polska);
        Assert.Contains("DEMOCRACY_MENU.stat_win_games: Win games:   2", polska);
        Assert.Contains("DEMOCRACY_MENU.stat_win_election: Elections won:   5", polska);
        Assert.Contains("DEMOCRACY_MENU.stat_unlocked_city: Unlocked cities:   2", polska);
        Assert.Contains("DEMOCRACY_MENU.stat_polityk_imie: Dwight Eisenhower", polska);
        Assert.Contains("DEMOCRACY_MENU.stat_country: USA", Gra.Klik("DEMOCRACY_MENU.back_country_stat"));
        Assert.Contains("DEMOCRACY_MENU.statistics hidden", Gra.Klik("DEMOCRACY_MENU.hide_statistics"));
    }

    [Fact]
    public void Wyjscie_konczy_program()
    {
        Gra.Start();
        Gra.Klik("DEMOCRACY_MENU.app_exit");
        // Exit is seen through Engine.QuitRequested, so the test process keeps running.
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void Kreator_zawija_wartosci_krokow()
    {
        Gra.Start();
        Gra.Klik("DEMOCRACY_MENU.select_city_show", "DEMOCRACY_MENU.select_city_gotogame 1");
        // Step one toggles the game type: next shows scenarios, and back returns to MY GAME.
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_scenario: SCENARIOS (WIN, ALLOWS TO UNLOCK THE ADDITIONAL CONTENT)", Gra.Klik("DEMOCRACY_MENU.pop_new_game_next"));
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_scenario: MY GAME", Gra.Klik("DEMOCRACY_MENU.pop_new_game_back"));

        Gra.Klik("DEMOCRACY_MENU.pop_new_game_next_external");
        // Step two wraps between 1 and 5: back from 1 gives 5, and next from 5 gives 1.
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 5", Gra.Klik("DEMOCRACY_MENU.pop_new_game_back"));
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 1", Gra.Klik("DEMOCRACY_MENU.pop_new_game_next"));

        Gra.Klik("DEMOCRACY_MENU.pop_new_game_next_external");
        // Step three runs from 0 to 5: starting at 1, back gives 0 and then 5, and two nexts go
        // from 5 to 0 to 1.
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 0", Gra.Klik("DEMOCRACY_MENU.pop_new_game_back"));
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 5", Gra.Klik("DEMOCRACY_MENU.pop_new_game_back"));
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 1", Gra.Klik("DEMOCRACY_MENU.pop_new_game_next", "DEMOCRACY_MENU.pop_new_game_next"));

        Gra.Klik("DEMOCRACY_MENU.pop_new_game_next_external");
        // Setting the rounds to 40 directly shows the top of the range: next wraps to 1, and back
        // from 1 returns 40.
        DEMOCRACY_MENU.pop_new_game_rounds = 40;
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 1", Gra.Klik("DEMOCRACY_MENU.pop_new_game_next"));
        Assert.Contains("DEMOCRACY_MENU.pop_new_game_text: 40", Gra.Klik("DEMOCRACY_MENU.pop_new_game_back"));
    }
}
