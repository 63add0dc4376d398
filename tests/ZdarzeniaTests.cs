/*
 * Checks event cards and new card popups against the English text files in the Resources folder of
 * the test output. The first test draws thirty event cards and checks that the shown line comes
 * from the file and changes support or strength as its wording says. The second test checks the
 * quote and that one free card moves to the player.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ZdarzeniaTests
{
    /// <summary>
    /// Reads Resources/&lt;plik&gt;.txt next to the test binaries, one array item per line.
    /// </summary>
    static string[] Linie(string plik)
    {
        return File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", plik + ".txt"));
    }

    [Fact]
    public void Karta_zdarzenia_pokazuje_linie_pliku_i_dziala_tak_jak_linia_mowi()
    {
        Gra.Start();
        Gra.NowaGra();
        Partia moja = Political_GameManager.partie.Values.First(p => p.moja);
        // Puts the party's position at the index of the first city whose typ is 4.
        moja.pozycja_karta = Political_GameManager.miasta.Values.ToList().FindIndex(m => m.typ == 4);
        foreach (Card c in moja.cards.Values)
        {
            // Every card starts at strength 5, so a one point gain or loss shows in the sum.
            c.sila = 5;
        }
        Political_Controller_Game gra = Engine.Scripts().OfType<Political_Controller_Game>().Single();
        string[] linie = Linie("zdarzeniaEN");
        Assert.Equal(20, linie.Length);

        int[] rodzaje = new int[4];
        // Thirty draws must hit all four kinds of effect at least once, as the last assertion
        // checks.
        for (int i = 0; i < 30; i++)
        {
            // Support and total strength are read before the click, so the effect can be measured
            // against them.
            int dodatek = moja.dodatek, sila = moja.cards.Values.Sum(c => c.sila);
            Gra.Klik("Political_Controller_Game.show_pytajnik");
            // Only the first line of the panel text is compared with the lines of the file.
            string linia = gra.pytajnik_text.text.Split('\n')[0];
            Assert.Contains(linia, linie);
            if (linia.EndsWith("The party loses support.")) { Assert.Equal(dodatek - 1, moja.dodatek); rodzaje[0]++; }
            if (linia.EndsWith("The party gains support.")) { Assert.Equal(dodatek + 1, moja.dodatek); rodzaje[1]++; }
            if (linia.EndsWith("loses a point of political strength.")) { Assert.Equal(sila - 1, moja.cards.Values.Sum(c => c.sila)); rodzaje[2]++; }
            if (linia.EndsWith("gains a point of political strength.")) { Assert.Equal(sila + 1, moja.cards.Values.Sum(c => c.sila)); rodzaje[3]++; }
        }
        Assert.All(rodzaje, n => Assert.True(n > 0));
    }

    [Fact]
    public void Nowa_karta_pokazuje_cytat_i_przenosi_wolna_karte_do_reki_gracza()
    {
        Gra.Start();
        Gra.NowaGra();
        Partia moja = Political_GameManager.partie.Values.First(p => p.moja);
        int wolne = Political_GameManager.free_card.Count;
        int[] karty = moja.cards.Keys.ToArray();

        // The driver returns lines such as "Political_Controller_Game.new_card_text: <quote>", and
        // Substring(41) removes that 41 character prefix.
        string cytat = Gra.Klik("Political_Controller_Game.new_card_popup").Single(l => l.StartsWith("Political_Controller_Game.new_card_text: "));
        Assert.Contains(cytat.Substring(41), Linie("cytaty_politykaEN"));
        Assert.Equal(46, Linie("cytaty_politykaEN").Length);

        // Showing the card takes one card from free_card and puts it into the party's hand with
        // id_parti set to the party.
        Gra.Klik("new_card_controller.show");
        Assert.Equal(wolne - 1, Political_GameManager.free_card.Count);
        Card nowa = moja.cards.Values.Single(c => !karty.Contains(c.id));
        Assert.Equal(moja.id, nowa.id_parti);
        Assert.DoesNotContain(nowa, Political_GameManager.free_card);
        Assert.Contains("Political_Controller_Game.new_card_panel hidden", Gra.Klik("Political_Controller_Game.new_card_popup_exit"));
    }
}
