using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;

public class Menu_political : MonoBehaviour {

    public GameObject ulepsz_popup;  //popup ulepszania wyborów
    public GameObject poup_select_politic;  //popup wyboru polityka
    public GameObject card_info; //błokada wyborów kart  // deaktuwiany podczas wejscia z gry lub wyboru miasta, widoczny przy operacjach na kartach partii

    public Text button1;   //1 lewa strona
    public Text button2;  //2 lewa strona
    public Text button3;  //3 lewa strona
    public Text header;  // nagłówek

    public bool miasto; // czy jestem w mieście
    public Text tura; // tura całościowa
    public Text wplywy;  // wpływy partii gracza
    public Text sila_kart;   //siła kart na stole

    public GameObject city_info;  //panel informacji o miescie
    public GameObject city_info_obramowanie;  //obramowanie panelu informacji o miescie
    public Text city_info_name;    //nazwa miasta
    public Text city_info_owner;   // nazwa rządzacego
    public Image city_info_logo;   // logo miasta
    public Image city_info_quality;    // wartośc miasta
    public Text city_info_cost;  // koszt postoju

    public GameObject menu;  //obiekt menu
    public GameObject info_save_game;   // obiekt informacji o zapisie gry
    public Text menu_round;   // tekst z turą w menu
    public GameObject score_final; // obiekt tabeli wyników
    public GameObject first_message;  // obiekt wiadomości startowej
    public Text first_message_text;  //tekst wiadomości startowej

    public Text menu_new_game;  // menu- button new game
    public Text menu_load_game;  // menu button load game
    public Text menu_exit;  //menu- button exit
    public Text menu_score;  //menu- button score
    public Text save_game_message;  //menu- wiadomość info zapisu
    public Text save_game_header; //menu- nagłowek gry o zapisie
    public Text first_message_header;  // menu - nagłowek startowy




	void Start () {

	}
	
	/// <summary>
	/// Labels are rebuilt every frame, so sila_count walks all of the player's cards each frame. A
	/// language other than PL or EN leaves the labels unchanged.
	/// </summary>
	void Update () {
        if (DEMOCRACY_MENU.Language == "PL")
        {
            tura.text = "TURA:     " + Political_GameManager.round;
            wplywy.text = "WPŁYWY:       " + Political_GameManager.partie[Political_GameManager.id_parti].wplywy;
            sila_kart.text = "SIŁA KART:      " + sila_count();
        }

        if (DEMOCRACY_MENU.Language == "EN")
        {
            tura.text = "ROUND:     " + Political_GameManager.round;
            wplywy.text = "REPUTATION:       " + Political_GameManager.partie[Political_GameManager.id_parti].wplywy;
            sila_kart.text = "POWER OF CARDS:      " + sila_count();
        }


    }

    /// <summary>
    /// Puts the screen in the general, not-in-city view and asks all city views to exit before the
    /// welcome message appears.
    /// </summary>
    public void Awake()
    {
     ustaw_ogolne();
        first_message_show();
    } // gdy włączam scenę

    /// <summary>
    /// The *_initialize create and exit statics are requests picked up elsewhere. This method
    /// chooses which views to request from miasto and the city type.
    /// </summary>
    public void pokaz_sondaz()
    { 
        message_political_initialize.exit = true; //gdy pojawia się wykres wychodzi wiadomość ze statusem

        if (miasto) // jeżęli ustaliłem ze jestem w mieście

        {cards_initialize_in_firma.exit = true;  //wychodzę karty z firmy
            if (Political_GameManager.miasta[Political_GameManager.city_id].typ == 3)  // jeżeli typ miasta jest firmą
            {
                // Bars are requested only when the first party in partie's enumeration has a
                // positive wynik_wybory.
                if (Political_GameManager.partie.ElementAt(0).Value.wynik_wybory > 0)
                {
                wyniki_partia_in_miasto_initialize.create = true; //ustawiam paski upro
                }
                cards_initialize_in_city.exit = true;  // wychodzę karty ze zwyk miasta
            }
            else  // jeżeli to nie firma
            {
                cards_initialize_in_city.exit = true; // wychodzę karty z miasta
                karty_in_miasto_wyniki_initialize.create = true; // pionki w miastach
            }

        }
        else
        {
            card_info.SetActive(false); //blokuje dostep do kart w panelu informacji
            cards_initialize.exit = true;
            sondaz_initialize.create = true; // tworzy wykres


        }
    }

    /// <summary>
    /// Mirror of pokaz_sondaz: it requests the card views and asks the chart views to exit.
    /// </summary>
    public void pokaz_karty() {
        message_political_initialize.exit = true;  //wychodzi pole informacyjne

        if (miasto) // jeżeli w mieście

        {
            if (Political_GameManager.miasta[Political_GameManager.city_id].typ == 3) // jezeli ustawnie w firmie

            {
                wyniki_partia_in_miasto_initialize.exit = true; //wychodzi wykresik firmy
                karty_in_miasto_wyniki_initialize.exit = true;
                cards_initialize_in_firma.create = true;
            }
            else /// jeżeli nie ustawiam sie w firmie
            {
                cards_initialize_in_firma.exit = true; //wychodzi firma
                karty_in_miasto_wyniki_initialize.exit = true; // wychodzą pionki w miastach
                cards_initialize_in_city.create = true;  // karty w mieście no
            }


        }
        else  // jeżeli nie w mieście
        {

            card_info.SetActive(true); //aktiywuje panel informacji o kartach
            cards_initialize.create = true;  // aktievuje wszystkie karty w grze politycznej
            sondaz_initialize.exit = true;  // wychodzi sondaz

        }
    }

    /// <summary>
    /// Chooses the firm (typ 3) or regular city card view and relabels the buttons. It sets miasto
    /// so the shared buttons switch to their in-city actions.
    /// </summary>
    public void ustaw_miasto () { //ustawiam wszystko w mieście i uzależniam to od typu
        message_political_initialize.exit = true;   //wychodzi informacja statusu gry

        wyniki_partia_in_miasto_initialize.exit = true;
        karty_in_miasto_wyniki_initialize.exit = true; // wychodzi wynik ilosci kart w miescie

        if (Political_GameManager.miasta[Political_GameManager.city_id].typ == 3) // typ miasta firma
        {
            cards_initialize_in_city.exit = true;    //karty w mieście wychodzą
            cards_initialize_in_firma.create = true;  //wchodzi karta w firmie
            if (DEMOCRACY_MENU.Language == "PL")
            {
                button2.text = "Politycy";
            }
            if (DEMOCRACY_MENU.Language == "EN")
            {
                button2.text = "Politics";
            }
        }
        else //miasto prezydent nie firma
        {
            cards_initialize_in_firma.exit = true; // wyhodzi karta w firmie
            cards_initialize_in_city.create = true; // wchodzi karta normalna

            if (DEMOCRACY_MENU.Language == "PL")
            { 
            button2.text = "Sondaże";
            }

            if (DEMOCRACY_MENU.Language == "EN")
            {
                button2.text = "Polls";
            }
        }

        karty_in_miasto_wyniki_initialize.exit = true;
        miasto = true;  //zmienilem status mówie ze jestem w miescie

        if (DEMOCRACY_MENU.Language == "PL")
        {
            button1.text = "Wyniki wyborów";
            button3.text = "Powrót";
        }

        if (DEMOCRACY_MENU.Language == "EN")
        {
            button1.text = "Election results";
            button3.text = "Return";
        }
    }

    /// <summary>
    /// Asks every in-city view to exit and clears miasto, so the buttons return to polls, cards and
    /// menu. Repeated exit requests only set the same flags again.
    /// </summary>
    public void ustaw_ogolne () //logiczne wyczyszczenie aby negenerowały się wyniki w miastach bo Jest wyjscie ze wszytkich miast
    {
        message_political_initialize.exit = true;

        cards_initialize_in_firma.exit = true; // wychodzi karta w firmie

        city_info_obramowanie.SetActive(false); //chowam obramowanie informacji o miescie
        city_info.SetActive(false); // chowam informację o miescie

        wyniki_partia_in_miasto_initialize.exit = true;

        karty_in_miasto_wyniki_initialize.exit = true;

        cards_initialize_in_city.exit = true; // wychodzi karta w miascie

        wyniki_partia_in_miasto_initialize.exit = true;

        miasto = false; // wychodzi wpis z false ze jestem w miescie
        cards_initialize_in_city.exit = true;  // wychodzi karta w miescie

        karty_in_miasto_wyniki_initialize.exit = true;

        if (DEMOCRACY_MENU.Language == "PL")
        {
            button1.text = "Sondaże";
            button2.text = "Karty";
            button3.text = "Menu";
            header.text = "MENU";

        }

        if (DEMOCRACY_MENU.Language == "EN")
        {
            button1.text = "Polls";
            button2.text = "Cards";
            button3.text = "Menu";
            header.text = "MENU";

        }


    }

    /// <summary>
    /// i is a position in miasta's enumeration, not a key. The city's own id then becomes city_id
    /// and is used as a key, which assumes miasta is keyed by city id.
    /// </summary>
    public void miasto_click(int i) {   //OPIS KLIKNIECIa Z MAPY Z MIEJSCEM
        city_info_obramowanie.SetActive(true);  // ustawie obramowanie dookoła miasta info na widoczne
        city_info.SetActive(true);  //włączam informację o mieście

        card_info.SetActive(false);

        sondaz_initialize.exit = true;

        cards_initialize.exit = true;

        header.text = Political_GameManager.miasta.ElementAt(i).Value.name;  //nagłówek nazwa miasta

        Political_GameManager.city_id = Political_GameManager.miasta.ElementAt(i).Value.id;  // city id przyjmuje wartośc kliknietego miasta

        // Rebuilds karty with the strongest sila first. This replaces the dictionary object, so a
        // reference to the old one held elsewhere keeps the old order.
        Political_GameManager.miasta[Political_GameManager.city_id].karty = Political_GameManager.miasta[Political_GameManager.city_id].karty.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key, x => x.Value); // w miescie wlaczonym sortuje karty od najmocniejszej 

        // Must run after city_id is set, because it reads the city type through it.
        ustaw_miasto();                   //metoda w menu

        city_info_name.text = Political_GameManager.miasta[Political_GameManager.city_id].name;  //przyjmuje nazwe miasta z wyzej przyjetego city id
        city_info_owner.text = Political_GameManager.miasta[Political_GameManager.city_id].rzadzacy(); //przypisuje właściciela
        // Sprites are found by name under Resources: the city's logo, and a star sprite named
        // after the power value. Resources.Load returns null when no such asset exists.
        city_info_logo.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta[Political_GameManager.city_id].logo);  //ładuje logo miasta
        city_info_quality.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta[Political_GameManager.city_id].power);  // ładuje hwiazdki miasta

        if (DEMOCRACY_MENU.Language == "PL")
        {
            // postoj() already applies the u1 and u4 multipliers.
            city_info_cost.text = "POSTÓJ(WPŁYWY):    " + Political_GameManager.miasta[Political_GameManager.city_id].postoj();  //postój miasta w stringa wpływy i koszt
        }


        if (DEMOCRACY_MENU.Language == "EN")
        {
            city_info_cost.text = "STAY(REPUTATION):    " + Political_GameManager.miasta[Political_GameManager.city_id].postoj();  //postój miasta w stringa wpływy i koszt
        }
    }

    /// <summary>
    /// Red button. Inside a city it returns to the general view and shows the poll; outside it
    /// opens the game menu.
    /// </summary>
    public void czerwony_click() {

        if (miasto) //jeżeli ustawie że jestem w mieście

        {
            ustaw_ogolne();
            sondaz_initialize.create = true; // obiekt statystyki

        }
        else
        {
            sondaz_initialize.exit = true;
            score_initialize.create = true;
            menu.SetActive(true);

            if (DEMOCRACY_MENU.Language == "PL")
            {
                // Rounds left is MAX_ROUND minus round; with 20 and 7 this shows 13.
                menu_round.text = "Ilość tur do końca rozgrywki:  " + (Political_GameManager.MAX_ROUND - Political_GameManager.round);
                menu_exit.text = "WYJDŹ";
                menu_load_game.text = "ZAPISZ GRE";
                menu_new_game.text = "NOWA GRA";
                menu_score.text = "TABELA WYNIKÓW";
            }

            if (DEMOCRACY_MENU.Language == "EN")
            {
                menu_round.text = "Until the end the game rounds:  " + (Political_GameManager.MAX_ROUND - Political_GameManager.round);
                menu_exit.text = "EXIT";
                menu_load_game.text = "SAVE GAME";
                menu_new_game.text = "NEW GAME";
                menu_score.text = "TABLE OF RESULTS";
            }
        }
    }

    public void politycy_click()
    {
        poup_select_politic.SetActive(true);
        cards_initialize_in_select.create = true;
    }

    /// <summary>
    /// Places the selected card in the city at the party's pozycja_karta, replacing the party's
    /// card already there. Nothing is placed unless the selection belongs to the player's party,
    /// but selected_id is cleared either way.
    /// </summary>
    public void politycy_off() {
        poup_select_politic.SetActive(false);
        cards_initialize_in_select.exit = true;
        int ilosc_kart;
        int id_usuwanej = 0;

        if (Political_GameManager.selected_id != 0 && Political_GameManager.partie[Political_GameManager.id_parti].cards.ContainsKey(Political_GameManager.selected_id))  //zabezpiecznie przed wyjściem bez wybrania
        {

            // The card is taken out of its current city first. Otherwise, placing it again in the
            // same city would hit a duplicate key on Add below.
            if (Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].id_miasta > 0) {
                Political_GameManager.miasta[Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].id_miasta].karty.Remove(Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].id);
            } //usunięcie karty z miasta

            // pozycja_karta is a position in miasta's enumeration, not a city id.
            ilosc_kart = Political_GameManager.miasta.ElementAt(Political_GameManager.partie[Political_GameManager.id_parti].pozycja_karta).Value.karty.Count; //wyłuskanie ilości kart w mieście
            id_usuwanej = 0; // ustawiam, ze nie usuwam nic

            // Looks for a card of the player's party in this city. If several match, the last one
            // seen wins, and 0 means none was found.
            for (int i = 0; i < ilosc_kart; i++)  //pętla ogólna wykonywana do wyłuskanej ilości kart

            {
                foreach (KeyValuePair<int, Card> pair in Political_GameManager.partie[Political_GameManager.id_parti].cards)  // karty partii

                {
                    if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie[Political_GameManager.id_parti].pozycja_karta).Value.karty.ElementAt(i).Value.id == pair.Value.id)
                    {id_usuwanej = pair.Value.id;}
                }
            }
            Political_GameManager.miasta.ElementAt(Political_GameManager.partie[Political_GameManager.id_parti].pozycja_karta).Value.karty.Remove(id_usuwanej); // usuwam kartę partii z tego miasta
            // A freed card gets id_miasta 0 and free true, the same state as a card never placed.
            if (Political_GameManager.cards.ContainsKey(id_usuwanej)) { Political_GameManager.cards[id_usuwanej].id_miasta = 0; Political_GameManager.cards[id_usuwanej].free = true; } //ustawiam wolna karta tak jak usunelem 

         
            Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].selected = false; //ustawiam, ze karta nie jest zaznaczona


            // The city is found through partie.ElementAt(actual_player), while removal above used
            // partie[id_parti]. This assumes both point to the same party.
            Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].id_miasta = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.id; //ustawiam miasto ze nowa karta wchodzi
            Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].free = false;  //wyłączam wolność tej karty

            // Adds the entry from the global cards table under the card's id. Dictionary.Add
            // throws if that id is already in this city.
            Political_GameManager.miasta.ElementAt(Political_GameManager.partie[Political_GameManager.id_parti].pozycja_karta).Value.karty.Add(Political_GameManager.cards[Political_GameManager.selected_id].id, Political_GameManager.cards[Political_GameManager.selected_id]);   
            // dodaję tą kartę partii do miasta

            
            string wiadomosc = string.Empty; //pole informacyjne message
            
            
            if (DEMOCRACY_MENU.Language == "PL")
            {wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  umieszcza kartę: " + Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].name
            + " w " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name; //dalsza część statusu
            }

            if (DEMOCRACY_MENU.Language == "EN")
            {
                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  puts card: " + Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.selected_id].name
                + " in " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name; //dalsza część statusu
            }

            // The message is always stored, but the message view is only recreated when it is the
            // current view.
            Political_GameManager.message.Add(wiadomosc);

            if (GameManager.t_view == "Message_Political") { message_political_initialize.create = true; };
        } //czyszczenie wybranej karty


        Political_GameManager.selected_id = 0;

    }
    /// <summary>
    /// Closes the popup without placing anything: it unmarks the selection in the global cards
    /// table and clears selected_id.
    /// </summary>
    public void politycy_off_wihout_saving() // wychodze bez wyboru karty
    {
        poup_select_politic.SetActive(false);
        if (Political_GameManager.cards.ContainsKey(Political_GameManager.selected_id))
        {
            Political_GameManager.cards[Political_GameManager.selected_id].selected = false;
        }
        cards_initialize_in_select.exit = true;
        Political_GameManager.selected_id = 0; //zerowam zmienna wyboru karty
    }



    /// <summary>
    /// Sum of sila over all of the player's party cards, placed or not; 0 when the party has no
    /// cards.
    /// </summary>
    public int sila_count() //licznik siły kart - na górze
     {
        int suma = 0;

        foreach (KeyValuePair<int, Card> pair in Political_GameManager.partie[Political_GameManager.id_parti].cards) // karty partii gracza
        {
            suma = suma + pair.Value.sila; //suma sił kart
        }
        return suma; 
    }

    public void ulepsz_click() //popup ulepszania -> zabezpieczenia miast
     {
        ulepsz_popup.SetActive(true);
    }

    public void ulepsz_exit() //popup ulepszania -> wyjście
    {
        ulepsz_popup.SetActive(false);
    }

    public void exit_menu() {
        score_initialize.exit = true;
        menu.SetActive(false); } //wychodzi popup menu

    public void MENU_EXIT_CLICK()
    {
        // Static tables outlive scene loads. They are cleared before returning to MENU so the next
        // game does not start with these cards.
        Political_GameManager.cards.Clear();
        Political_GameManager.free_card.Clear();
        DEMOCRACY_MENU.cards.Clear();

        SceneManager.LoadScene("MENU");
    } //wychodzi do menu

    public void save_game()
    {
        SaveLoad.savedGames.Clear();
        GameSave.current = new GameSave();
        GameSave.current.cards = Political_GameManager.cards;
        GameSave.current.free_card = Political_GameManager.free_card;
        GameSave.current.message = Political_GameManager.message;
        GameSave.current.miasta = Political_GameManager.miasta;
        PartiaSave zapis;

        // Parties are copied through PartiaSave.kopiuj and stored under the copy's id, not the
        // source key.
        foreach (KeyValuePair<int, Partia> pair in Political_GameManager.partie)
        {
            zapis = new PartiaSave();
            zapis.kopiuj(pair.Value);
            print(pair.Value.name);
            GameSave.current.partie.Add(zapis.id,zapis);
        }
        GameSave.current.actual_player = Political_GameManager.actual_player;
        GameSave.current.MAX_ROUND = Political_GameManager.MAX_ROUND;
        GameSave.current.round = Political_GameManager.round;
        GameSave.current.id_parti = Political_GameManager.id_parti;
        GameSave.current.selected_id = Political_GameManager.selected_id;

        // Election settings and the scenario live on other static classes, so they are captured
        // here as well.
        GameSave.current.wybory_rodzaj = Political_Controller_Game.wybory_rodzaj;
        GameSave.current.przejscia_przez_start = Political_Controller_Game.przejscia_przez_start;

        GameSave.current.scenario = DEMOCRACY_MENU.scenario;
        SaveLoad.Save();

        if (DEMOCRACY_MENU.Language == "PL")
        {
            save_game_header.text = "ZAPIS GRY";
            save_game_message.text = "GRA ZOSTAŁA ZAPISANA";
        }

        if (DEMOCRACY_MENU.Language == "EN")
        {
            save_game_header.text = "SAVE GAME";
            save_game_message.text = "SAVE GAME SUCCESSFUL";
        }

        // Shows the confirmation first, then closes the menu.
        save_game_info_show();
        exit_menu();
    }

    public void save_game_info_show()
    {
        info_save_game.SetActive(true);
    }
    public void save_game_info_hide()
    {
        info_save_game.SetActive(false);
    }

    public void score_final_exit()
    {
        // Leaving the results table takes the same path as Exit, including clearing the card
        // tables.
        MENU_EXIT_CLICK();
    }

    public void first_message_off()
    {
        first_message.SetActive(false);
    }

    public void first_message_show()
    {
        first_message.SetActive(true);
        if (DEMOCRACY_MENU.Language == "PL")
        {
            first_message_text.text = "Witaj w grze!\n Wystawiaj swoich polityków w kolejnych miastach, co kilka tur odbywają się wybory, lepszy polityk przejmuje kontrole nad miastem.\n W kartach początkowo zaznaczonych na brązowo kontrolę przejmuje polityk wygranej partii. \nPowodzenia!";
            first_message_header.text = "WIADOMOŚĆ";
        }

        if (DEMOCRACY_MENU.Language == "EN")
        {
            first_message_text.text = "Welcome!\n Choose your representatives for each city. Every several turns voting takes place; a better politician takes over the control of the town.\n In cards initially marked brown the control is overtaken by a politician of the victorious party. \nGood luck!";
            first_message_header.text = "MESSAGE";
        }

    }
}
