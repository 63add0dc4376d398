/*
 * Models one politician card: its strength, the party and place it belongs to, flags for
 * selection, placement and winning, its election result and its bonus points. The constructor
 * takes its id from the shared counter Political_GameManager.id and advances it, so each new card
 * gets the next number. Both methods turn the card's value into a percentage string: one compares
 * it with the cards in its place, the other with Political_GameManager.temp_card.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Card
{
    public string name;
    public string logo;
    public int id;
    public int sila;
    public int id_parti;
    public int id_miasta;
    public bool selected;
    public bool free;
    public bool win;
    public int wynik_wyborow;
    public int dodatki;

    public Card(string Nname, string Nlogo, int Nsila)
    {
        name = Nname;
        logo = Nlogo;
        sila = Nsila;
        id = Political_GameManager.id;  //id karty
        Political_GameManager.id++;

        id_parti = 0;
        id_miasta = 0;
        selected = false;
        free = true;
        win = false;
        wynik_wyborow = 0;
        dodatki = 0;
    }

    public string poparcie() //udział siły karty wśród kart w mieście
    {
        double pop = 0;
        // Example: if the cards in the place are worth 3, 5 and 2 (strength plus bonus), pop is 10
        // and a card worth 5 gives "50 %".
        foreach (KeyValuePair<int, Card> pair in Political_GameManager.miasta[id_miasta].karty) { pop = pop + pair.Value.sila + pair.Value.dodatki; }
        double ppc = 0;

        ppc = System.Convert.ToDouble(sila + dodatki) / pop * 100;
        ppc = System.Math.Round(ppc, 2);
        string poparcie_v = ppc.ToString();
        return poparcie_v + " %";
    }

    public string poparcie_wyniki() //udział wyniku wyborów wśród wyświetlanych wyników
    {
        double pop = 0;
        foreach (KeyValuePair<int, Card> pair in Political_GameManager.temp_card) { pop = pop + pair.Value.wynik_wyborow; }
        double ppc = 0;

        ppc = System.Convert.ToDouble(wynik_wyborow) / pop * 100;
        ppc = System.Math.Round(ppc, 2);
        string poparcie_v = ppc.ToString();
        return poparcie_v + " %";
    }
}
