/*
 * Checks a save and load round trip and the two support percentages of a card. The first test
 * saves a game with one card placed in a city and reloads it. The second test builds a city by
 * hand and works out both percentages from strengths and election scores.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ZasadyTests
{
    [Fact]
    public void Zapis_gry_potwierdza_i_zachowuje_gre_z_jedna_karta_w_partii_miescie_i_cards()
    {
        Gra.Start();
        Gra.NowaGra();
        Partia moja = Political_GameManager.partie.Values.First(p => p.moja);
        Card karta = moja.cards.Values.First();
        Miasta miasto = Political_GameManager.miasta.ElementAt(1).Value;
        // The card now sits in its party, in the city and in the card list, so the save must keep
        // it in all three places.
        miasto.karty.Add(karta.id, karta);
        karta.id_miasta = miasto.id;
        Political_GameManager.round = 3;

        Assert.Contains("Menu_political.save_game_message: SAVE GAME SUCCESSFUL", Gra.Klik("Menu_political.save_game"));
        Assert.Contains("Menu_political.info_save_game hidden", Gra.Klik("Menu_political.save_game_info_hide"));
        // Clearing the list first means the single entry read afterwards came from Load.
        SaveLoad.savedGames.Clear();
        SaveLoad.Load();

        GameSave zapis = SaveLoad.savedGames.Single();
        Assert.Equal(3, zapis.round);
        Assert.Equal(Political_GameManager.partie.Count, zapis.partie.Count);
        Assert.Equal(21, zapis.miasta.Count);
        Assert.Equal(Political_GameManager.message, zapis.message);
        Card wPartii = zapis.partie[moja.id].cards[karta.id];
        // Assert.Same requires one shared object in the party, the city and the cards map, not
        // three copies.
        Assert.Same(wPartii, zapis.miasta[miasto.id].karty[karta.id]);
        Assert.Same(wPartii, zapis.cards[karta.id]);
        Assert.Equal(karta.name, wPartii.name);
    }

    [Fact]
    public void Poparcie_karty_to_udzial_sily_w_miescie_a_wyniku_w_pokazanych_wynikach()
    {
        Card a = new Card("A", "brak", 6);
        Card b = new Card("B", "brak", 3);
        // Strengths are 6 and 3 plus 1 extra, so the city total is 10: 6 of 10 is 60 % and 4 of 10
        // is 40 %.
        b.dodatki = 1;
        Miasta miasto = new Miasta("M", "m", 5, 2);
        miasto.karty.Add(a.id, a);
        miasto.karty.Add(b.id, b);
        a.id_miasta = b.id_miasta = miasto.id;
        // The global city map holds only this city, which poparcie looks up through id_miasta.
        Political_GameManager.miasta = new Dictionary<int, Miasta> { { miasto.id, miasto } };
        Assert.Equal("60 %", a.poparcie());
        Assert.Equal("40 %", b.poparcie());

        a.wynik_wyborow = 1;
        b.wynik_wyborow = 3;
        Political_GameManager.temp_card = new Dictionary<int, Card> { { a.id, a }, { b.id, b } };
        // Election shares use the cards in temp_card: 1 of 1 + 3 is 25 % and 3 of 4 is 75 %.
        Assert.Equal("25 %", a.poparcie_wyniki());
        Assert.Equal("75 %", b.poparcie_wyniki());
    }
}
