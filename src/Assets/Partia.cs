/*
 * Holds one party's state: influence, support, election results, its card collection and display
 * color. Both constructors start influence and support at 100 and draw the id from the shared
 * Political_GameManager.id counter. The view methods turn support or election votes into a
 * percentage of the total across every party in Political_GameManager.partie. wynik sums the final
 * score, and kopiuj restores every field except color from a PartiaSave.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Partia {
    public string name;
    public string logo;
    public int id;
    public int wplywy;
    public int poparcie;
    public int pozycja_karta;
    public int pozycja_karta_miejsce;
    public string leader_name;
    public bool moja;
    public Dictionary<int,Card> cards = new Dictionary<int, Card>();
    public int wyniki_to_view;
    public bool new_card;
    public int wynik_wybory;
    public bool win;
    public bool select;
    /// <summary>
    /// Added to poparcie wherever support is counted, both in this party's share and in the total
    /// it is divided by.
    /// </summary>
    public int dodatek;
    public int wygrane_wybory;
    public int dodane_wplywy;
    public Color32 color;

    public Partia()
    {
        name = "NAZWA";
        id = Political_GameManager.id;

        logo = "1";

        Political_GameManager.id++;
        wplywy = 100;
        poparcie = 100 ;
        pozycja_karta = 0;
        pozycja_karta_miejsce = 0;
        wyniki_to_view = 0;
        win = false;
        wynik_wybory = 0;
        dodatek = 0;
        new_card = false;
        color = new Color32(4,180,231,255);
        wygrane_wybory = 0;
        dodane_wplywy = 0;
        select = false;

    }
    public Partia(string Nname,string Nlogo, string Nleader)
    {
        leader_name = Nleader;
        name = Nname;
        logo = Nlogo;
        id = Political_GameManager.id;
        Political_GameManager.id++;
        wplywy = 100;
        poparcie = 100;
        pozycja_karta = 0;
        pozycja_karta_miejsce = 0;
        wyniki_to_view = 0;
        win = false;
        wynik_wybory = 0;
        dodatek = 0;
        new_card = false;
        color = new Color32(4,180,231,255);
        wygrane_wybory = 0;
        dodane_wplywy = 0;
        select = false;

    }

    public string poparcie_view()
    {
        double pop = 0;//procentowy udział
        foreach (KeyValuePair<int, Partia> pair in Political_GameManager.partie){ pop = pop + pair.Value.poparcie + pair.Value.dodatek;}
        double ppc = 0;

        // Share of combined support, rounded to two places: support 150 out of a 400 total gives
        // 37.5. If the total is 0, the double division yields NaN instead of throwing.
        ppc  = System.Convert.ToDouble(poparcie + dodatek) / pop * 100;
        ppc = System.Math.Round(ppc,2);
        string poparcie_v = ppc.ToString(); 
        return poparcie_v + " %"; //procentowy udział
    }

    public int poparcie_int()
    {
        return poparcie + dodatek;
    }

    public string wybory_poparcie_view()
    {

        double pop = 0;
        foreach (KeyValuePair<int, Partia> pair in Political_GameManager.partie)
        {
            pop = pop + pair.Value.wynik_wybory;
        }

        double ppc = 0;

        // Same calculation on election votes: 30 out of 120 gives 25.
        ppc = System.Convert.ToDouble(wynik_wybory) / pop * 100;
        ppc = System.Math.Round(ppc, 2);
        string poparcie_v = ppc.ToString();
        return poparcie_v + " %";
    } //jaki wynik wybory

    public int wynik()
    {
        int suma = 0;

        // Final score adds influence, added influence and election wins; poparcie is not part of
        // it.
        suma = suma + wplywy + dodane_wplywy + wygrane_wybory;

        return suma;
    }//metoda dla wyników 

    public void kopiuj(PartiaSave p)
    {
        name = p.name;
        logo = p.logo;
        wplywy = p.wplywy;
        poparcie = p.poparcie;
        pozycja_karta = p.pozycja_karta;
        pozycja_karta_miejsce = p.pozycja_karta_miejsce;
        leader_name = p.leader_name;
        moja = p.moja;
        cards = p.cards;
        wyniki_to_view = p.wyniki_to_view;
        new_card = p.new_card;
        wynik_wybory = p.wynik_wybory;
        win = p.win;
        select = p.select;
        dodatek = p.dodatek;
        wygrane_wybory = p.wygrane_wybory;
        dodane_wplywy = p.dodane_wplywy;
        // The id set by the constructor is overwritten with the saved one, so the party keeps its
        // saved key.
        id = p.id;
    }
}
