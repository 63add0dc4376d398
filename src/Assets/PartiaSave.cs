/*
 * Holds a serializable snapshot of a Partia as plain fields, filled by kopiuj, which copies each
 * value across and splits the color into separate r, g, b integers.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class PartiaSave
{
    public string name;
    public string logo;
    public int id;
    public int wplywy;
    public int poparcie;
    public int pozycja_karta;
    public int pozycja_karta_miejsce;
    public string leader_name;
    public bool moja;
    public int wyniki_to_view; 
    public bool new_card;
    public int wynik_wybory;
    public bool win; //czy określony kandydat wygrał wybory?
    public bool select;
    public int dodatek;
    public int wygrane_wybory;
    public int dodane_wplywy;
    /// <summary>
    /// Color components are kept as separate ints and set only by kopiuj from p.color.
    /// </summary>
    public int r, g, b;

    public PartiaSave()
    {
        name = "a";
    }

    /// <summary>
    /// Starts as an empty dictionary, so a new instance has non-null cards before kopiuj replaces
    /// it.
    /// </summary>
    public Dictionary<int, Card> cards = new Dictionary<int, Card>();


    public void kopiuj(Partia p)
    {
        name = p.name;
        logo = p.logo;
        wplywy = p.wplywy;
        poparcie = p.poparcie;
        pozycja_karta = p.pozycja_karta;
        pozycja_karta_miejsce = p.pozycja_karta_miejsce;
        leader_name = p.leader_name;
        moja = p.moja;
        // Assigns the reference, so the snapshot and p share one dictionary and card changes made
        // through either appear in both.
        cards = p.cards;
        wyniki_to_view = p.wyniki_to_view;
        new_card = p.new_card;
        wynik_wybory = p.wynik_wybory;
        win = p.win;
        select = p.select;
        dodatek = p.dodatek;
        wygrane_wybory = p.wygrane_wybory;
        dodane_wplywy = p.dodane_wplywy;
        id = p.id;
        r = p.color.r;
        g = p.color.g;
        b = p.color.b;
    }


}
