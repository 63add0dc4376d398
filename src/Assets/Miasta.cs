/*
 * Models one city or firm on the political map: its star power, type, upgrade flags, owner card
 * and the cards placed in it. Each constructor takes the next value of the shared
 * Political_GameManager.id counter, which parties and positions also draw from. rzadzacy builds
 * the localized ruler line for the city info panel, and postoj gives the stay cost shown beside
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Miasta
{
    public string name;
    public string logo;
    public int id;
    public int power;
    /// <summary>
    /// Type code read by rzadzacy: 1 and 2 get a president or prime minister title, and 3 gets a
    /// control title; the menu also treats 3 as a firm.
    /// </summary>
    public int typ;
    public bool u1;
    public bool u2;
    public bool u3;
    public bool u4;
    /// <summary>
    /// Key into Political_GameManager.cards for the ruling card; 0 means no ruler name is appended.
    /// </summary>
    public int owner_id;
    public List<Pozycja> pozycje = new List<Pozycja>();
    public List<Card> wyniki = new List<Card>();
    public Dictionary<int, Card> karty = new Dictionary<int, Card>();

    public Miasta()
    {
        name = "NAZWA";
        id = Political_GameManager.id;
        Political_GameManager.id++;
        power = 0;
        owner_id = 0;
        u1 = false;
        u2 = false;
        u3 = false;
        u4 = false;
    }

    public Miasta(string Nname, string Nlogo, int Npower, int Ntyp)
    {
        name = Nname;
        logo = Nlogo;
        power = Npower;
        id = Political_GameManager.id;  //id miasta
        Political_GameManager.id++;

        owner_id = 0;
        typ = Ntyp;
        u1 = false;
        u2 = false;
        u3 = false;
        u4 = false;
    }

    public string rzadzacy()  //opis rządzącego miastem
    {
        string rzadzony = string.Empty;

        // Any language other than PL or EN, or a typ outside 1 to 3, leaves the title empty.
        if (typ == 1 || typ == 2)
        {
            if (DEMOCRACY_MENU.country == 2 && typ == 1)
            {
                if (DEMOCRACY_MENU.Language == "PL")
                {
                    rzadzony = "PREMIER: ";
                }

                if (DEMOCRACY_MENU.Language == "EN")
                {
                    rzadzony = "PRIME MINISTER: ";
                }
            }
            else
            {
                if (DEMOCRACY_MENU.Language == "PL")
                {
                    rzadzony = "PREZDYENT: ";
                }

                if (DEMOCRACY_MENU.Language == "EN")
                {
                    rzadzony = "PRESIDENT: ";
                }
            } // metoda ustawiająca rządzącego



        }

        if (typ == 3)
        {
            if (DEMOCRACY_MENU.Language == "PL")
            {
                rzadzony = "KONTROLA:  ";
            }

            if (DEMOCRACY_MENU.Language == "EN")
            {
                rzadzony = "CONTROL: ";
            }
        }

        // Name and party are appended only while the card still exists; a missing key leaves just
        // the title. For example, typ 3 in EN gives "CONTROL: " + card name + " (" + party name +
        // ")".
        if (owner_id > 0)
        {
            if (Political_GameManager.cards.ContainsKey(owner_id))
            {

                rzadzony = rzadzony + Political_GameManager.cards[owner_id].name + " (" + Political_GameManager.partie[Political_GameManager.cards[owner_id].id_parti].name + ")";
            }

        }
        else
        { rzadzony += string.Empty; }

        return rzadzony;
    }

    /// <summary>
    /// Stay cost: u1 doubles power, u4 triples it, and both together quadruple it; u2 and u3 play
    /// no part. For example, power 3 gives 3, 6, 9 or 12.
    /// </summary>
    public int postoj()
    {
        int koszt = power;

       

        if (u1)
        {
            koszt = power * 2;
        }



        if (u4)
        {
            if (u1)
            {
                koszt = power * 4;
            }
            else
            {
                koszt = power * 3;
            }
        }

        return koszt;
    }
}
