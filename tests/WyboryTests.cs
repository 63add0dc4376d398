/*
 * Checks the election cycle through the scripted Gra driver. Each test starts a game, places cards
 * in cities and sets the static Political_Controller_Game.wybory_rodzaj, then clicks the election
 * button and checks owners, scores and the next election kind. The first test plays six turns and
 * follows the results panels shown for each kind. The tests read and write static state such as
 * Political_GameManager.miasta and wybory_rodzaj, so each one calls Gra.Start and Gra.NowaGra
 * before touching it.
 */
using System.Collections.Generic;
using System.Linq;
using Prinovio.Examples;
using UnityEngine;
using Xunit;

public class WyboryTests
{
    [Fact]
    public void Co_dwa_ruchy_gracza_wybory_parlamentarne_miejskie_i_prezydenckie_z_wynikami()
    {
        Gra.Start();
        Gra.NowaGra();
        Political_Controller_Game gra = Gra.Skrypt<Political_Controller_Game>();
        List<string> rodzaje = new List<string>();
        // Six moves are played, and the expected list at the end says results appear only on moves
        // 2, 4 and 6, with the kind going 3, 2, 1.
        for (int ruch = 1; ruch <= 6; ruch++)
        {
            Gra.Rzut();
            // A roll opens either the pytajnik panel or the plain roll panel, and the click closes
            // whichever one is active so the turn can go on.
            Gra.Klik(gra.pytajnik.activeSelf ? "Political_Controller_Game.pytajnik_exit" : "Political_Controller_Game.exit_rzut");
            Gra.Klik("Political_Controller_Game.skip_round");
            // A new card popup may be opened by the turn and must be closed before the results
            // button is checked.
            if (gra.new_card.activeSelf)
            {
                Gra.Klik("Political_Controller_Game.new_card_popup_exit");
            }
            // A move without results adds nothing to rodzaje, so the final list shows on which
            // moves results came.
            if (!gra.wyniki_button.activeSelf)
            {
                continue;
            }
            // Each entry is move and kind, for example "2:3" for parliament results after the
            // second move.
            rodzaje.Add(ruch + ":" + Gra.Moja.wyniki_to_view);
            List<string> wyniki = Gra.Klik("Political_Controller_Game.wybory_show");
            if (Gra.Moja.wyniki_to_view == 3)
            {
                Assert.Contains("Political_Controller_Game.wyniki_parlament shown", wyniki);
                // Parliament results list two party rows.
                Assert.Equal(2, Engine.Scripts().OfType<DynamicHeightCell_wyniki_partia>().Count());
            }
            if (Gra.Moja.wyniki_to_view == 2)
            {
                Assert.Contains("Political_Controller_Game.wyniki_popup shown", wyniki);
                Assert.Contains("wyniki_controller.city_name: 2. Las Vegas", wyniki);
                // Next and back step between the city results, from 2. Las Vegas to 3. San
                // Francisco and back.
                Assert.Contains("wyniki_controller.city_name: 3. San Francisco", Gra.Klik("wyniki_controller.next"));
                Assert.Contains("wyniki_controller.city_name: 2. Las Vegas", Gra.Klik("wyniki_controller.back"));
            }
            if (Gra.Moja.wyniki_to_view == 1)
            {
                Assert.Contains("Political_Controller_Game.wyniki_prezydent shown", wyniki);
            }
            Assert.Contains("Political_Controller_Game.kostki shown", Gra.Klik("Political_Controller_Game.wybory_exit"));
            // Closing the results shows the dice again and resets wyniki_to_view to 0.
            Assert.Equal(0, Gra.Moja.wyniki_to_view);
        }
        Assert.Equal(new[] { "2:3", "4:2", "6:1" }, rodzaje);
    }

    /// <summary>
    /// Takes the first card of the player and of the computer, sets their strengths and puts both
    /// into the city, with id_miasta pointing back to it.
    /// </summary>
    static (Card, Card) DwieKarty(Miasta miasto, int silaGracza, int silaKomputera)
    {
        Card a = Gra.Moja.cards.Values.First(), b = Gra.Komputer.cards.Values.First();
        a.sila = silaGracza;
        b.sila = silaKomputera;
        foreach (Card c in new[] { a, b })
        {
            miasto.karty.Add(c.id, c);
            c.id_miasta = miasto.id;
        }
        return (a, b);
    }

    [Fact]
    public void Wybory_miejskie_wygrywa_najwyzszy_wynik_a_remis_pierwszy_z_punktem_wiecej()
    {
        Gra.Start();
        Gra.NowaGra();
        Miasta vegas = Political_GameManager.miasta.ElementAt(1).Value;
        (Card a, Card b) = DwieKarty(vegas, 5, 5);
        int ziarno = 0, los = 0;
        // Random.Range with ints never returns its upper bound, so each draw is 0 to 4, and los
        // keeps the value both draws share.
        for (; ; ziarno++) // ziarno, przy którym obie karty losują tyle samo
        {
            Random.InitState(ziarno);
            los = Random.Range(0, 5);
            if (los == Random.Range(0, 5)) { break; }
        }
        // Reseeding repeats those two equal draws inside the election, so strengths 5 and 5 make a
        // tie.
        Random.InitState(ziarno);
        Political_Controller_Game.wybory_rodzaj = 2;
        Gra.Klik("Political_Controller_Game.wybory");
        Assert.Equal(a.id, vegas.owner_id);
        // The tie goes to the first card with one point more: with los 2, a scores 8 and b scores
        // 7.
        Assert.Equal(5 + los + 1, a.wynik_wyborow);
        Assert.Equal(5 + los, b.wynik_wyborow);
        Assert.True(a.win);
        Assert.Equal(1, PlayerPrefs.GetInt("US_win_wybory"));
        // A city election moves the kind from 2 to 1.
        Assert.Equal(1, Political_Controller_Game.wybory_rodzaj);
        Gra.Klik("Political_Controller_Game.wybory_show");
        // Gra.Wiersz finds b's row in the results list, and clicking that row marks the card
        // selected.
        Gra.Klik("DynamicHeightCell_cards_in_wyniki[" + Gra.Wiersz<DynamicHeightCell_cards_in_wyniki>(b) + "].click");
        Assert.True(b.selected);
        Gra.Klik("Political_Controller_Game.wybory_exit");

        // With strength 9 the computer card takes the city, and the player's win count in
        // PlayerPrefs stays 1.
        b.sila = 9;
        Political_Controller_Game.wybory_rodzaj = 2;
        Gra.Klik("Political_Controller_Game.wybory");
        Assert.Equal(b.id, vegas.owner_id);
        Assert.Equal(b, vegas.wyniki[0]);
        // The k2 marker takes the computer's color once its card owns the city.
        Assert.Equal((Color)Gra.Komputer.color, Gra.Skrypt<Political_Controller_Game>().k2.color);
        Assert.Equal(1, PlayerPrefs.GetInt("US_win_wybory"));
    }

    [Fact]
    public void Wybory_prezydenckie_daja_palac_najwyzszemu_a_jego_inne_miejsca_traca_wlasciciela()
    {
        Gra.Start();
        Gra.NowaGra();
        Miasta palac = Political_GameManager.miasta.ElementAt(0).Value, vegas = Political_GameManager.miasta.ElementAt(1).Value;
        (Card a, Card b) = DwieKarty(palac, 10, 1);
        // a already owns Las Vegas, so the test can check that winning the palace clears that
        // ownership to 0.
        vegas.owner_id = a.id;
        Political_Controller_Game.wybory_rodzaj = 1;
        Gra.Klik("Political_Controller_Game.wybory");
        Assert.Equal(a.id, palac.owner_id);
        Assert.Equal(0, vegas.owner_id);
        Assert.Equal(1, Gra.Moja.wygrane_wybory);
        // A presidential election moves the kind from 1 to 3.
        Assert.Equal(3, Political_Controller_Game.wybory_rodzaj);
    }

    [Fact]
    public void Wybory_parlamentarne_wygrywa_partia_a_ministerstwa_dostaja_jej_politycy()
    {
        Gra.Start();
        Gra.NowaGra();
        Miasta fbi = Political_GameManager.miasta.ElementAt(5).Value, harvard = Political_GameManager.miasta.ElementAt(10).Value;
        (Card a, Card b) = DwieKarty(fbi, 5, 5);
        // b is also put into the Harvard city and owns it, so the test can check that the losing
        // party's place is cleared.
        harvard.karty.Add(b.id, b);
        harvard.owner_id = b.id;
        // Support of 100 against 0 decides which party wins.
        Gra.Moja.poparcie = 100;
        Gra.Komputer.poparcie = 0;
        Political_Controller_Game.wybory_rodzaj = 3;
        Gra.Klik("Political_Controller_Game.wybory");
        Assert.True(Gra.Moja.win);
        Assert.False(Gra.Komputer.win);
        Assert.Equal(a.id, fbi.owner_id);
        Assert.Equal(0, harvard.owner_id);
        // A parliament election moves the kind from 3 to 2, which closes the cycle 3, 2, 1.
        Assert.Equal(2, Political_Controller_Game.wybory_rodzaj);
    }
}
