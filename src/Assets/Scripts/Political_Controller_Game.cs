/*
 * Runs one session of the board game. Each party's piece moves around the ring of cities in
 * Political_GameManager.miasta, and the game handles landing effects, periodic elections and
 * popups tied to UI buttons. Start rebuilds support totals, places the pieces and paints the map.
 * A human turn runs click_newround, then Update cycling the roll, then stop_losowanie pressed
 * twice, then Update animating the glide, and ends in exit_rzut. A computer turn runs skip_round,
 * then Update, then exit_rzut. All game state lives in Political_GameManager's static collections,
 * indexed by actual_player, and static exit/create flags on other components tell their views to
 * rebuild.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every positional lookup here uses ElementAt on a dictionary, so a party's index, its piece's
/// index in players_list and a slot index in a city's pozycje all follow the enumeration order of
/// those collections. partie itself is never re-sorted in this class, so an index into it stays
/// valid across turns.
/// </summary>
public class Political_Controller_Game : MonoBehaviour
{
    public GameObject score_final;
    /// <summary>
    /// Number of parties with moja set, counted once in Start. before_rzut uses twice this value as
    /// the number of human moves between elections.
    /// </summary>
    int my_parties_count;
    /// <summary>
    /// Counts human moves since the last election. stop_losowanie increments it, skip_round does
    /// not, and before_rzut resets it to 0 after calling wybory.
    /// </summary>
    int ruch_wybory = 0;
    /// <summary>
    /// k1 to k15 are tinted in map order: the nth city whose typ is not 4 drives kN in colorset,
    /// colors_miasta_niezalezne and wybory. Cities past the fifteenth such one still advance the
    /// counter but change no image.
    /// </summary>
    public Image k1;
    public Image k2;
    public Image k3;
    public Image k4;
    public Image k5;
    public Image k6;
    public Image k7;
    public Image k8;
    public Image k9;
    public Image k10;
    public Image k11;
    public Image k12;
    public Image k13;
    public Image k14;
    public Image k15;

    /// <summary>
    /// Index drawn by the last random pick, into free_card in losuj_karte_dla_komputera or into
    /// cards in szukaj.
    /// </summary>
    public int losowa_karta;
    /// <summary>
    /// Static count of passes over the start square, shared by all parties. The first pass of each
    /// cycle adds a round, and the counter wraps to 0 once it reaches the number of parties.
    /// </summary>
    public static int przejscia_przez_start;
    /// <summary>
    /// Last die value, 1 to 6, written by losowanie and read when stop_losowanie or skip_round
    /// applies the move.
    /// </summary>
    int rnd;
    /// <summary>
    /// Key of the party that won the latest wybory_rodzaj 3 vote, used to hand typ 3 cities to that
    /// party's cards.
    /// </summary>
    int id_maks;
    public int temp2;
    /// <summary>
    /// Shown in place of the dice to a human party that still has unread election results
    /// (wyniki_to_view above 0).
    /// </summary>
    public GameObject wyniki_button;
    public GameObject wyniki_popup;
    /// <summary>
    /// popup_rzut hosts the roll, popup_rzut2 is the landing popup for humans, and popup_rzut3 is
    /// shown while a piece is gliding.
    /// </summary>
    public GameObject popup_rzut;
    public GameObject popup_rzut2;
    public GameObject popup_rzut3;
    public GameObject pytajnik;
    public Text pytajnik_text;
    public GameObject wyniki_parlament;
    public GameObject wyniki_prezydent;
    public Text rzut_header;
    public Text rzut_liczba;
    /// <summary>
    /// True while the roll popup is cycling numbers. Update calls losowanie every frame while it
    /// holds, and the first stop_losowanie press clears it.
    /// </summary>
    bool losowanie_bool = false;

    /// <summary>
    /// True while the current piece glides toward temp. Update ends the glide and continues the
    /// turn once journeyLength drops below 0.5.
    /// </summary>
    public bool ruch = false;
    public GameObject exit;
    public GameObject position_next;
    public Image button;
    double time_end;
    public GameObject pionek1;
    public Image pionek1_image;

    public GameObject pionek2;
    public GameObject pionek3;
    public GameObject pionek4;
    public GameObject pionek5;
    public GameObject pionek6;
    public Image pionek2_image;
    public Image pionek3_image;
    public Image pionek4_image;
    public Image pionek5_image;
    public Image pionek6_image;
    /// <summary>
    /// Target position of the moving piece, taken from the destination city slot before ruch is
    /// raised.
    /// </summary>
    public Vector2 temp;
    /// <summary>
    /// Static flag. When it is raised, the next Update snaps every active piece back to its
    /// recorded city slot and then lowers the flag.
    /// </summary>
    public static bool resolution_changed;
    public float speed = 54.0F;
    float startTime;
    float distCovered;
    /// <summary>
    /// Distance from the moving piece to temp, measured before each frame's step. Below 0.5 the
    /// move counts as finished.
    /// </summary>
    float journeyLength;
    /// <summary>
    /// kostki and skip are the two turn buttons. On a normal turn kostki is shown for a human party
    /// and skip for a computer one; both are hidden while a card draw is pending.
    /// </summary>
    public GameObject kostki;
    public GameObject skip;
    public Text player_text;
    public GameObject card_info;
    public Text card_info_name;
    public Image card_info_star;
    public Text no_cards;

    public Image card_image;
    public Text card_name;
    public Text owner;
    public Image poziom;
    public Image background;

    public Text card_info_name_popup;
    public Image card_info_star_popup;
    public Image card_image_popup;
    public GameObject owner_card_popup;
    public GameObject button1_popup;
    public GameObject button2_popup;
    /// <summary>
    /// Pieces of the active parties in party order, so players_list element i is the piece of
    /// partie.ElementAt(i). Update and the move code rely on this alignment.
    /// </summary>
    List<GameObject> players_list = new List<GameObject>();
    public GameObject new_card_panel;
    /// <summary>
    /// new_card is the button shown to a human party with a pending card draw. new_card_panel is
    /// the quote panel opened by new_card_popup.
    /// </summary>
    public GameObject new_card;
    public Text new_card_text;
    public Text rzut_message;
    /// <summary>
    /// Being static, it is not reset by its initializer when a new board component is created,
    /// which is why Awake sets it again. wybory steps it 3, 2, 1, 3 after each election.
    /// </summary>
    public static int wybory_rodzaj = 3;//1=parlament,2=miasta, 3=prezydenckie

    // Use this for initialization
    public void Awake()
    {
       // Resets the static election type, so each new board starts with a wybory_rodzaj 3
       // election.
       wybory_rodzaj = 3;
    }
    // Use this for initialization
    void Start()
    {

        // The SDK is initialized before the interstitial is preloaded and shown. All of this
        // happens before any board setup below.
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();
        AppLovin.ShowInterstitial();
        // Clearing keeps players_list from holding duplicates if Start runs again on this
        // component. Pieces are re-added below in party order.
        players_list.Clear();

        // For every party, cards are re-sorted strongest first and poparcie is rebuilt as the sum
        // of card sila plus dodatek. Example: cards with sila 5, 3 and 2 and a dodatek of 1 give
        // poparcie 11.
        foreach (var partia in Political_GameManager.partie)
        {


            // ToDictionary rebuilds the dictionary in the sorted order. set_card_info reads
            // ElementAt(0) as a fallback, which then yields the strongest card.
            partia.Value.cards = partia.Value.cards.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key, x => x.Value);
            partia.Value.poparcie = 0;
           
                foreach (var karta in partia.Value.cards)
            {
                partia.Value.poparcie += karta.Value.sila;
            }
            partia.Value.poparcie += partia.Value.dodatek;
            // Only parties with moja count toward the election interval checked in before_rzut.
            if (partia.Value.moja)
            {
                my_parties_count++;
            }
        }

        // Labels the party at actual_player, then shows the dice button for a human party or the
        // skip button for a computer one.
        set_napisy();
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
        {
            kostki.SetActive(true);
            skip.SetActive(false);
        }
        else
        {
            kostki.SetActive(false);
            skip.SetActive(true);
        }

        // Each party count from 1 to 6 activates that many pieces, loads each party's logo from
        // Resources under partie/, tints the piece Image with the party color and appends the
        // piece to players_list. With 0 or more than 6 parties no branch runs and players_list
        // stays empty.
        if (Political_GameManager.partie.Count == 1)
        {
            pionek1.SetActive(true);
            pionek1_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(0).Value.logo);
            players_list.Add(pionek1);
            pionek1.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(0).Value.color;

        }

        if (Political_GameManager.partie.Count == 2)
        {
            pionek1.SetActive(true);
            pionek2.SetActive(true);
            pionek1.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(0).Value.color;
            pionek2.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(1).Value.color;
            pionek2.SetActive(true);
            pionek1_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(0).Value.logo);
            pionek2_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(1).Value.logo);
            players_list.Add(pionek1);
            players_list.Add(pionek2);
        }

        if (Political_GameManager.partie.Count == 3)
        {
            pionek1.SetActive(true);
            pionek2.SetActive(true);
            pionek3.SetActive(true);
            players_list.Add(pionek1);
            players_list.Add(pionek2);
            players_list.Add(pionek3);

            pionek1_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(0).Value.logo);
            pionek2_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(1).Value.logo);
            pionek3_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(2).Value.logo);

            pionek1.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(0).Value.color;
            pionek2.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(1).Value.color;
            pionek3.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(2).Value.color;

        }

        if (Political_GameManager.partie.Count == 4)
        {
            pionek1.SetActive(true);
            pionek2.SetActive(true);
            pionek3.SetActive(true);
            pionek4.SetActive(true);
            players_list.Add(pionek1);
            players_list.Add(pionek2);
            players_list.Add(pionek3);
            players_list.Add(pionek4);


            pionek1_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(0).Value.logo);
            pionek2_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(1).Value.logo);
            pionek3_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(2).Value.logo);
            pionek4_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(3).Value.logo);

            pionek1.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(0).Value.color;
            pionek2.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(1).Value.color;
            pionek3.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(2).Value.color;
            pionek4.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(3).Value.color;

        }

        if (Political_GameManager.partie.Count == 5)
        {
            pionek1.SetActive(true);
            pionek2.SetActive(true);
            pionek3.SetActive(true);
            pionek4.SetActive(true);
            pionek5.SetActive(true);
            players_list.Add(pionek1);
            players_list.Add(pionek2);
            players_list.Add(pionek3);
            players_list.Add(pionek4);
            players_list.Add(pionek5);

            pionek1_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(0).Value.logo);
            pionek2_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(1).Value.logo);
            pionek3_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(2).Value.logo);
            pionek4_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(3).Value.logo);
            pionek5_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(4).Value.logo);

            pionek1.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(0).Value.color;
            pionek2.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(1).Value.color;
            pionek3.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(2).Value.color;
            pionek4.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(3).Value.color;
            pionek5.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(4).Value.color;

        }

        if (Political_GameManager.partie.Count == 6)
        {
            pionek1.SetActive(true);
            pionek2.SetActive(true);
            pionek3.SetActive(true);
            pionek4.SetActive(true);
            pionek5.SetActive(true);
            pionek6.SetActive(true);
            players_list.Add(pionek1);
            players_list.Add(pionek2);
            players_list.Add(pionek3);
            players_list.Add(pionek4);
            players_list.Add(pionek5);
            players_list.Add(pionek6);

            pionek1_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(0).Value.logo);
            pionek2_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(1).Value.logo);
            pionek3_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(2).Value.logo);
            pionek4_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(3).Value.logo);
            pionek5_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(4).Value.logo);
            pionek6_image.sprite = Resources.Load<Sprite>("partie/" + Political_GameManager.partie.ElementAt(5).Value.logo);

            pionek1.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(0).Value.color;
            pionek2.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(1).Value.color;
            pionek3.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(2).Value.color;
            pionek4.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(3).Value.color;
            pionek5.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(4).Value.color;
            pionek6.gameObject.GetComponent<Image>().color = Political_GameManager.partie.ElementAt(5).Value.color;
        }

        // All six pieces, active or not, start on the first city's slots 0 to 5, so that city
        // needs at least six pozycje. The slots' free flags are not changed here.
        pionek1.transform.position = Political_GameManager.miasta.ElementAt(0).Value.pozycje.ElementAt(0).position.get();
        pionek2.transform.position = Political_GameManager.miasta.ElementAt(0).Value.pozycje.ElementAt(1).position.get();
        pionek3.transform.position = Political_GameManager.miasta.ElementAt(0).Value.pozycje.ElementAt(2).position.get();
        pionek4.transform.position = Political_GameManager.miasta.ElementAt(0).Value.pozycje.ElementAt(3).position.get();
        pionek5.transform.position = Political_GameManager.miasta.ElementAt(0).Value.pozycje.ElementAt(4).position.get();
        pionek6.transform.position = Political_GameManager.miasta.ElementAt(0).Value.pozycje.ElementAt(5).position.get();
        // Paints the map squares from the current ownership once pieces are placed.
        colorset();
    }


    /// <summary>
    /// Opens the roll popup and starts per-frame number cycling. The button switches to the stop
    /// sprite and the exit button is hidden until stop_losowanie freezes the number.
    /// </summary>
    public void click_newround()
    {
        popup_rzut.SetActive(true);
        losowanie_bool = true;
        time_end = Time.time + 5;
        // Only PL and EN set the header; any other Language leaves the previous text in place.
        if (DEMOCRACY_MENU.Language == "PL")
        {
            rzut_header.text = "TRWA SYMULACJA RZUTU...: ";
        }
        if (DEMOCRACY_MENU.Language == "EN")
        {
            rzut_header.text = "RUNNING SIMULATION DICE ROLL...:";
        }
        // The stop and ok sprites are loaded from the same partie/ Resources folder as the party
        // logos.
        button.sprite = Resources.Load<Sprite>("partie/" + "stop");
        exit.gameObject.SetActive(false);
    }

    /// <summary>
    /// Unity's integer Random.Range excludes its upper bound, so rnd is 1 to 6. Called every frame
    /// during a human roll and once by skip_round.
    /// </summary>
    public void losowanie()
    {
        rnd = Random.Range(1, 7);

        rzut_liczba.text = rnd.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        // While a human party is on turn, its id is copied into id_parti every frame, so the card
        // panel, pytajnik events and results popups follow that party. During computer turns
        // id_parti keeps the last human id.
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
        {
            Political_GameManager.id_parti = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id;
        }

        // Refreshes the card info panel every frame from id_parti and card_info_id.
        set_card_info();

        if (losowanie_bool)
        {
            losowanie();
        }
        if (ruch)
        {

            // The glide ends once the piece is within 0.5 units of temp. The piece is left where
            // it stopped, not snapped onto temp.
            if (journeyLength < 0.5f)
            {
                ruch = false;
                // A human landing on a typ 4 square gets the pytajnik event; any other human
                // landing opens the city popup. A computer turn goes straight to exit_rzut, which
                // ends it.
                if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
                {
                    if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.typ == 4)
                    {
                        show_pytajnik();
                    }
                    else
                    {
                        popup_rzut2.SetActive(true);
                        rzut_after_popup_set();
                    }


                }
                else
                {
                    exit_rzut();

                }
                // Hides the moving overlay that stop_losowanie or skip_round opened.
                popup_rzut3.SetActive(false);


            }
            else
            {

                // Lerp by deltaTime times a constant moves a fixed share of the remaining gap each
                // frame, so the piece slows as it nears temp. Computer pieces use 3.5 instead of
                // 1.5 and arrive sooner. Example: at 60 fps a human piece covers 1.5 / 60 = 2.5
                // percent of the gap per frame.
                journeyLength = Vector3.Distance(players_list.ElementAt(Political_GameManager.actual_player).transform.position, temp);
                if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
                {
                    players_list.ElementAt(Political_GameManager.actual_player).transform.position = Vector3.Lerp(players_list.ElementAt(Political_GameManager.actual_player).transform.position, temp, Time.deltaTime * 1.5f);
                }

                else
                {
                    players_list.ElementAt(Political_GameManager.actual_player).transform.position = Vector3.Lerp(players_list.ElementAt(Political_GameManager.actual_player).transform.position, temp, Time.deltaTime * 3.5f);
                }

            }




        }
        // Re-places each active piece from its party's pozycja_karta and pozycja_karta_miejsce;
        // the Count checks skip pieces of absent parties.
        if (resolution_changed)
        {
            // Those fields are updated before a glide starts, so a piece that is still gliding is
            // snapped straight to its destination.
            pionek1.transform.position = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(0).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(0).Value.pozycja_karta_miejsce).position.get();
            resolution_changed = false;
            if (Political_GameManager.partie.Count > 1)
            {
                pionek2.transform.position = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(1).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(1).Value.pozycja_karta_miejsce).position.get();
            }
            if (Political_GameManager.partie.Count > 2)
            {
                pionek3.transform.position = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(2).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(2).Value.pozycja_karta_miejsce).position.get();
            }
            if (Political_GameManager.partie.Count > 3)
            {
                pionek4.transform.position = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(3).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(3).Value.pozycja_karta_miejsce).position.get();
            }
            if (Political_GameManager.partie.Count > 4)
            {
                pionek5.transform.position = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(4).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(4).Value.pozycja_karta_miejsce).position.get();
            }
            if (Political_GameManager.partie.Count > 5)
            {
                pionek6.transform.position = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(5).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(5).Value.pozycja_karta_miejsce).position.get();
            }
        }

    }

    /// <summary>
    /// One button with two roles. While the number is cycling, a press freezes it and swaps in the
    /// ok sprite; the next press applies the move. The move block is checked first, and the freeze
    /// block clears losowanie_bool only after that check has failed, so one press never does both.
    /// </summary>
    public void stop_losowanie()
    {
        if (!losowanie_bool)
        {
            // Elections are checked and the old slot is freed before the position changes, since
            // both steps read the current pozycja_karta.
            before_rzut();
            popup_rzut.SetActive(false);
            // Counts this human move toward the next election in before_rzut.
            ruch_wybory++;
            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta + rnd;
            // Wrapping past the last city: with 20 cities, position 17 plus a roll of 5 gives 22,
            // which becomes 2. One subtraction is enough while there are at least six cities.
            if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta > Political_GameManager.miasta.Count - 1)
            {
                // Round counting with 3 parties: pass 1 adds a round, passes 2 and 3 do not, and
                // pass 3 resets the counter to 0, so the next pass adds a round again. A pass by
                // any party counts, not only one party's.
                przejscia_przez_start++;
                if (przejscia_przez_start == 1)
                {
                    Political_GameManager.round++;
                }
                if (przejscia_przez_start >= Political_GameManager.partie.Count)
                {
                    przejscia_przez_start = 0;
                }
                Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta -= Political_GameManager.miasta.Count;

                // Passing start earns a card draw only while free cards remain.
                if (Political_GameManager.free_card.Count > 0)
                {
                    Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card = true;
                }

            }

            // The slot is chosen in the destination city after the wrap. before_rzut has already
            // freed the piece's old slot.
            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce = find_free_place();
            startTime = Time.time;
            // temp and journeyLength must be set before ruch is raised, because Update compares
            // journeyLength with 0.5 on the next frame.
            temp = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce).position.get();
            journeyLength = Vector3.Distance(players_list.ElementAt(Political_GameManager.actual_player).transform.position, temp);

            popup_rzut3.SetActive(true);
            ruch = true;


        }
       
        if (losowanie_bool)
        {
            losowanie_bool = false;
            button.sprite = Resources.Load<Sprite>("partie/" + "ok");
            if (DEMOCRACY_MENU.Language == "PL")
            {
                rzut_header.text = "WYRZUCONA LICZBA: ";
            }
            if (DEMOCRACY_MENU.Language == "EN")
            {
                rzut_header.text = "THROWN NUMBER:";
            }
            // The exit button reappears once the number is frozen, letting the player close the
            // popup.
            exit.gameObject.SetActive(true);

        }
    }


    /// <summary>
    /// Finishes a turn for either kind of player. It occupies the landing slot, applies landing
    /// effects through placenie, advances actual_player with wrap-around and shows the buttons for
    /// the next party. It then rebuilds poparcie and the sorted partie_temp, flags the other views
    /// to refresh, and ends the game when round reaches MAX_ROUND.
    /// </summary>
    public void exit_rzut()
    {
        // Marks the landed slot as taken, so find_free_place skips it for other pieces; after_rzut
        // writes the same flag again.
        Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce).free = false;
        popup_rzut2.SetActive(false);
        after_rzut();
        // placenie runs while actual_player still points at the party that moved, so its effects
        // and messages go to that party.
        placenie();
        // Example with 3 parties: player 2 advances to 3, which exceeds Count - 1 and wraps to 0.
        Political_GameManager.actual_player++;
        if (Political_GameManager.actual_player > Political_GameManager.partie.Count - 1)
        {
            Political_GameManager.actual_player = 0;
        }
        set_napisy();

        // For a human party, a pending card draw takes priority over unread results, which take
        // priority over rolling. A computer party only gets the skip button.
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
        {
            if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card)
            {
                kostki.SetActive(false);
                skip.SetActive(false);
                wyniki_button.SetActive(false);
                new_card.SetActive(true);
            }
            else if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wyniki_to_view > 0)
            {
                kostki.SetActive(false);
                skip.SetActive(false);
                wyniki_button.SetActive(true);
                new_card.SetActive(false);
            }
            else
            {
                kostki.SetActive(true);
                skip.SetActive(false);
                wyniki_button.SetActive(false);
                new_card.SetActive(false);
            }
        }

        else
        {
            kostki.SetActive(false);
            skip.SetActive(true);
            wyniki_button.SetActive(false);
            new_card.SetActive(false);
        }
        // poparcie is recomputed from scratch, so after this loop it depends only on card sila and
        // dodatek.
        foreach (var partia in Political_GameManager.partie)
        {
            partia.Value.poparcie = 0;
            foreach (var karta in partia.Value.cards)
            {
                partia.Value.poparcie += karta.Value.sila;
            }
            partia.Value.poparcie += partia.Value.dodatek;
        }

        // partie_temp holds the parties ordered by poparcie, highest first. partie keeps its own
        // order, so actual_player and players_list indices stay aligned.
        Political_GameManager.partie_temp = Political_GameManager.partie.OrderByDescending(x => x.Value.poparcie).ToDictionary(x => x.Key, x => x.Value);
        // These static flags ask other components to close or rebuild their views with the new
        // state.
        cards_initialize_in_city.exit = true;
        cards_initialize_in_firma.exit = true;
        wyniki_partia_in_miasto_initialize.exit = true;
        karty_in_miasto_wyniki_initialize.exit = true;
        cards_initialize.exit = true;
        sondaz_initialize.exit = true;
        message_political_initialize.create = true;
        // round grows one step at a time in stop_losowanie and skip_round, so this equality is
        // reached once as the counter climbs.
        if (Political_GameManager.MAX_ROUND - Political_GameManager.round == 0)
        {
            score_final_show();
        }

    }

    /// <summary>
    /// Shows the leader and party name of actual_player; callers must advance actual_player first.
    /// </summary>
    public void set_napisy()
    {
        if (DEMOCRACY_MENU.Language == "PL")
        {
            player_text.text = "Następny gracz:   " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )";
        }
        if (DEMOCRACY_MENU.Language == "EN")
        {
            player_text.text = "Next player:   " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )";
        }

    }
    /// <summary>
    /// Plays a whole computer turn without the roll popup. It rolls once and moves with the same
    /// wrap and round counting as stop_losowanie, rebuilds poparcie, draws a pending card, lets
    /// ruch_kompa place or upgrade, then starts the glide. It does not increment ruch_wybory, so
    /// only human moves bring the next election closer.
    /// </summary>
    public void skip_round()
    {
        losowanie();
        before_rzut();
        Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta + rnd;
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta > Political_GameManager.miasta.Count - 1)
        {
            // Unlike stop_losowanie, this subtracts before counting the pass; the end state is the
            // same.
            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta - Political_GameManager.miasta.Count;
            przejscia_przez_start++;
            if (przejscia_przez_start == 1)
            {
                Political_GameManager.round++;
            }
            if (przejscia_przez_start >= Political_GameManager.partie.Count)
            {
                przejscia_przez_start = 0;

            }
            if (Political_GameManager.free_card.Count > 0)
            {
                Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card = true;
            }
        }
        foreach (var partia in Political_GameManager.partie)
        {
            partia.Value.poparcie = 0;
            foreach (var karta in partia.Value.cards)
            {
                partia.Value.poparcie += karta.Value.sila;
            }
            partia.Value.poparcie += partia.Value.dodatek;
        }


        // The card draw comes before ruch_kompa, so a freshly drawn card can already be placed on
        // this landing.
        losuj_karte_dla_komputera();
        ruch_kompa();
        // Slot and target are chosen after ruch_kompa, which places cards and buys upgrades but
        // does not change pozycja_karta.
        Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce = find_free_place();
        temp = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce).position.get();
        journeyLength = Vector3.Distance(players_list.ElementAt(Political_GameManager.actual_player).transform.position, temp);

        popup_rzut3.SetActive(true);
        ruch = true;
        // Only the poll view is flagged here; exit_rzut raises the full set of flags when the
        // glide ends.
        sondaz_initialize.exit = true;

    }

    /// <summary>
    /// Runs before every move. Trace with one human party: ruch_wybory is 1 after the first human
    /// move and 2 after the second. The next move, human or computer, sees 2 == 2, runs wybory and
    /// resets the count to 0. With no moja party the target is 0, so while ruch_wybory stays 0 an
    /// election runs before every move.
    /// </summary>
    public void before_rzut()
    {
        if (ruch_wybory == my_parties_count * 2)
        {
            wybory();
            ruch_wybory = 0;
        }
        // Frees the mover's current slot before it leaves, so another piece can take it.
        Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce).free = true;
    }
    /// <summary>
    /// Marks the mover's current slot as taken. exit_rzut sets the same flag just before calling
    /// this.
    /// </summary>
    public void after_rzut()
    {
        Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.pozycje.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta_miejsce).free = false;
    }
    /// <summary>
    /// Returns the index of the first free slot in the city at the current player's pozycja_karta,
    /// scanning pozycje in order. When no slot is free it falls back to index 5.
    /// </summary>
    public int find_free_place()
    {
        int miejsce = 0;

        foreach (Pozycja poz in Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.pozycje)
        {
            if (poz.free)
            {
                return miejsce;
            }
            miejsce++;
        }

        return 5;
    }

    /// <summary>
    /// Shows a card of the id_parti party. It uses the card keyed by card_info_id if the party
    /// holds it, otherwise the first card. With no cards only the no_cards label changes, and the
    /// other widgets keep their previous content.
    /// </summary>
    public void set_card_info()
    {
        if (Political_GameManager.partie[Political_GameManager.id_parti].cards.Count > 0)
        {
            no_cards.gameObject.SetActive(false);
            if (Political_GameManager.partie[Political_GameManager.id_parti].cards.ContainsKey(Political_GameManager.card_info_id))
            {
                card_info_name.text = Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.card_info_id].name;
                // Star sprites are looked up under star/ by the numeric sila, so every sila value
                // in use needs a matching sprite.
                card_info_star.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.card_info_id].sila);
                card_image.sprite = Resources.Load<Sprite>("politycy/" + Political_GameManager.partie[Political_GameManager.id_parti].cards[Political_GameManager.card_info_id].logo);

            }
            else
            {
                // ElementAt(0) is the first card in enumeration order, which is the strongest one
                // as of the last sort by sila.
                card_info_name.text = Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(0).Value.name;
                card_info_star.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(0).Value.sila);
                card_image.sprite = Resources.Load<Sprite>("politycy/" + Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(0).Value.logo);


            }

        }
        else
        {
            no_cards.gameObject.SetActive(true);
        }
    }


    /// <summary>
    /// Fills the landing popup for a human player. It sets the city art and power stars, shows the
    /// owning card if owner_id is above 0, and enables the right action buttons. It also writes an
    /// ownership message that quotes the postoj() cost.
    /// </summary>
    public void rzut_after_popup_set()
    {
        int nr_miasta = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta;
        card_name.text = Political_GameManager.miasta.ElementAt(nr_miasta).Value.name;
        background.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(nr_miasta).Value.logo);
        poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(nr_miasta).Value.power);
        // owner_id 0 means unowned throughout this class; any positive value is used as a key into
        // Political_GameManager.cards.
        if (Political_GameManager.miasta.ElementAt(nr_miasta).Value.owner_id > 0)
        {
            owner_card_popup.SetActive(true);
            card_info_name_popup.text = Political_GameManager.cards[Political_GameManager.miasta.ElementAt(nr_miasta).Value.owner_id].name;
            card_info_star_popup.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.cards[Political_GameManager.miasta.ElementAt(nr_miasta).Value.owner_id].sila);
            card_image_popup.sprite = Resources.Load<Sprite>("politycy/" + Political_GameManager.cards[Political_GameManager.miasta.ElementAt(nr_miasta).Value.owner_id].logo);
        }
        else
        {
            owner_card_popup.SetActive(false);
        }

        // button2_popup is offered only on typ 2 cities owned by one of the player's own cards;
        // button1_popup only needs the player to hold a card.
        if (Political_GameManager.miasta.ElementAt(nr_miasta).Value.typ == 2)
        {
            if (owner_check())
            {
                button2_popup.SetActive(true);
            }
            else
            {
                button2_popup.SetActive(false);
            }
        }
        else
        {
            button2_popup.SetActive(false);
        }
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Count < 1)
        {
            button1_popup.SetActive(false);
        }
        else
        {
            button1_popup.SetActive(true);
        }

        if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id > 0)
        {
            if (DEMOCRACY_MENU.Language == "PL")
            {
                // Ownership is compared by party: the owning card's id_parti picks the party, and
                // that party's id is checked against the mover's id.
                if (Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].id != Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id)
                {
                    rzut_message.text = "To miejsce jest w posiadaniu: " + Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].leader_name + " ( " + Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].name + " ) \n";
                    rzut_message.text += "Tracisz " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj() + " wpływy";
                }
                else
                {
                    rzut_message.text = "Obecnie kontrolujesz to miejsce";
                }
            }
            if (DEMOCRACY_MENU.Language == "EN")
            {
                if (Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].id != Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id)
                {
                    rzut_message.text = "This place is owned by:  " + Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].leader_name + " ( " + Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].name + " ) \n";
                    rzut_message.text += "You lose " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj() + " reputation";
                }
                else
                {
                    rzut_message.text = "Currently you control this place";
                }
            }
        }
        else
        {
            if (DEMOCRACY_MENU.Language == "PL")
            {
                rzut_message.text = "To miejsce nie jest kontrolowane przez żadną partię. Umieść polityka w mieście i spróbuj wygrać wybory, żeby przejąć kontrolę nad miastem";
            }
            if (DEMOCRACY_MENU.Language == "EN")
            {
                rzut_message.text = "This place is not controlled by any party. Put politics in the city and try to win the elections to take control of the city";
            }
        }
    }
    /// <summary>
    /// True when the city's owner_id equals the id of any card held by the current player. An
    /// unowned city (owner_id 0) matches only a card whose id is 0.
    /// </summary>
    public bool owner_check()
    {
        int nr_miasta = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta;
        int owner = Political_GameManager.miasta.ElementAt(nr_miasta).Value.owner_id;
        foreach (var card in Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards)
        {
            if (owner == card.Value.id)
            {
                return true;
            }

        }

        return false;
    }

    /// <summary>
    /// Runs the election of the current wybory_rodzaj and records which results each party should
    /// view. It then advances the type and repaints k1 to k15 from the new owners. Every party,
    /// human or not, gets wyniki_to_view set to the type just held.
    /// </summary>
    public void wybory()
    {
        foreach (var partia in Political_GameManager.partie)
        {
            // The stored value is the type before the decrement at the end, so wybory_show later
            // knows which results popup to open.
            partia.Value.wyniki_to_view = wybory_rodzaj;
        }

        // Type 2 contests typ 2 cities. Ownership and results are cleared first, so a city with no
        // cards ends up unowned.
        if (wybory_rodzaj == 2)
        {
            foreach (var miasto in Political_GameManager.miasta)
            {

                if (miasto.Value.typ == 2)
                {
                    miasto.Value.owner_id = 0;
                    miasto.Value.wyniki.Clear();
                    foreach (var karta in miasto.Value.karty)
                    {
                        int rnd = Random.Range(0, 5);
                        // Score is dodatki plus sila plus a random 0 to 4. Example: dodatki 1,
                        // sila 6 and a roll of 3 give 10.
                        karta.Value.wynik_wyborow = karta.Value.dodatki + karta.Value.sila + rnd;
                        miasto.Value.wyniki.Add(karta.Value);
                        // win is reset for each card as it is scored, so only this vote's winners
                        // end up marked.
                        karta.Value.win = false;
                    }

                }


            }

            foreach (var miasto in Political_GameManager.miasta)
            {
                // Cities with no scored cards are skipped and stay unowned from the reset above.
                if (miasto.Value.typ == 2 && miasto.Value.wyniki.Count > 0)
                {
                    // OrderByDescending is stable, so tied cards keep their karty order and the
                    // first one wins. Its score is raised by 1 so the results show a single
                    // leader. Example: 7, 7, 5 becomes 8, 7, 5.
                    miasto.Value.wyniki = miasto.Value.wyniki.OrderByDescending(x => x.wynik_wyborow).ToList();
                    if (miasto.Value.wyniki.Count > 1 && miasto.Value.wyniki.ElementAt(0).wynik_wyborow == miasto.Value.wyniki.ElementAt(1).wynik_wyborow)
                    {
                        miasto.Value.wyniki.ElementAt(0).wynik_wyborow = miasto.Value.wyniki.ElementAt(0).wynik_wyborow + 1;

                    }

                    // The winning card is marked and its party gets one more counted win. If that
                    // party is moja, a PlayerPrefs integer keyed by DEMOCRACY_MENU.country 0 to 3
                    // is also incremented.
                    miasto.Value.owner_id = miasto.Value.wyniki.ElementAt(0).id;
                    Political_GameManager.cards[miasto.Value.owner_id].win = true;
                    Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].wygrane_wybory++;
                    if (Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].moja)
                    {
                        int wygrane = 0;
                        if (DEMOCRACY_MENU.country == 0)
                        {
                            // GetInt yields 0 for a missing key, so the first stored value is 1.
                            wygrane = PlayerPrefs.GetInt("US_win_wybory");
                            wygrane++;
                            PlayerPrefs.SetInt("US_win_wybory", wygrane);

                        }
                        if (DEMOCRACY_MENU.country == 1)
                        {
                            wygrane = PlayerPrefs.GetInt("PL_win_wybory");
                            wygrane++;
                            PlayerPrefs.SetInt("PL_win_wybory", wygrane);
                        }
                        if (DEMOCRACY_MENU.country == 2)
                        {
                            wygrane = PlayerPrefs.GetInt("UK_win_wybory");
                            wygrane++;
                            PlayerPrefs.SetInt("UK_win_wybory", wygrane);
                        }

                        if (DEMOCRACY_MENU.country == 3)
                        {
                            wygrane = PlayerPrefs.GetInt("DE_win_wybory");
                            wygrane++;
                            PlayerPrefs.SetInt("DE_win_wybory", wygrane);
                        }

                    }
                }

            }



        }
        // Type 3 is a single vote across parties. Each party scores poparcie plus 1 to 14, and
        // only a strictly higher score replaces the leader, so on a tie the earlier party in
        // partie wins. maks_wynik starts at 0, so if no score is positive, id_maks stays 0 and key
        // 0 is used below.
        if (wybory_rodzaj == 3)
        {
            int maks_wynik = 0;
            id_maks = 0;
            foreach (var partia in Political_GameManager.partie)
            {
                int rnd = Random.Range(1, 15);
                partia.Value.win = false;
                partia.Value.wynik_wybory = partia.Value.poparcie + rnd;
                if (partia.Value.wynik_wybory > maks_wynik)
                {
                    maks_wynik = partia.Value.wynik_wybory;
                    id_maks = partia.Value.id;
                }


            }
            // The winner gets 1 added to its shown score, its win flag and one more counted win.
            Political_GameManager.partie[id_maks].wynik_wybory++;
            Political_GameManager.partie[id_maks].win = true;
            Political_GameManager.partie[id_maks].wygrane_wybory++;

            // Every typ 3 city passes to a card of the winning party placed there; if several
            // exist, the last one in karty order is kept. A city without such a card becomes
            // unowned.
            foreach (var miasto in Political_GameManager.miasta)
            {
                if (miasto.Value.typ == 3)
                {
                    miasto.Value.owner_id = 0;
                    foreach (var karta in miasto.Value.karty)
                    {
                        if (karta.Value.id_parti == id_maks)
                        {
                            miasto.Value.owner_id = karta.Value.id;
                        }
                    }

                }

            }

        }

        // Type 1 contests typ 1 cities with dodatki plus sila plus a random 0 to 3, ranked and
        // tie-broken the same way as type 2.
        if (wybory_rodzaj == 1)
        {
            foreach (var miasto in Political_GameManager.miasta)
            {

                if (miasto.Value.typ == 1)
                {
                    miasto.Value.wyniki.Clear();
                    foreach (var karta in miasto.Value.karty)
                    {
                        int rnd = Random.Range(0, 4);
                        karta.Value.wynik_wyborow = karta.Value.dodatki + karta.Value.sila + rnd;
                        miasto.Value.wyniki.Add(karta.Value);


                    }

                }


            }
            foreach (var miasto in Political_GameManager.miasta)
            {
                if (miasto.Value.typ == 1)
                {
                    // Ownership is cleared before ranking, so a typ 1 city with no cards ends up
                    // unowned.
                    miasto.Value.owner_id = 0;
                    if (miasto.Value.wyniki.Count > 0)
                    {
                        miasto.Value.wyniki = miasto.Value.wyniki.OrderByDescending(x => x.wynik_wyborow).ToList();
                        if (miasto.Value.wyniki.Count > 1 && miasto.Value.wyniki.ElementAt(0).wynik_wyborow == miasto.Value.wyniki.ElementAt(1).wynik_wyborow)
                        {
                            miasto.Value.wyniki.ElementAt(0).wynik_wyborow = miasto.Value.wyniki.ElementAt(0).wynik_wyborow + 1;

                        }

                        miasto.Value.owner_id = miasto.Value.wyniki.ElementAt(0).id;
                        Political_GameManager.cards[miasto.Value.wyniki.ElementAt(0).id].win = true;
                        Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].wygrane_wybory++;
                        // A card that wins a typ 1 city gives up any other city it owns whose typ
                        // is not 1, so right after this vote it holds no typ 2 or typ 3 city
                        // alongside the typ 1 seat.
                        foreach (var miasto_temp in Political_GameManager.miasta)
                        {
                            if (miasto_temp.Value.owner_id == miasto.Value.owner_id)
                            {
                                if (miasto_temp.Value.typ != 1)
                                {
                                    miasto_temp.Value.owner_id = 0;
                                }
                            }
                        }
                    }
                }
            }
        }


        // Cycles 3 to 2 to 1 and back to 3, so after Awake the elections run type 3, then 2, then
        // 1.
        wybory_rodzaj--;
        if (wybory_rodzaj == 0)
        {
            wybory_rodzaj = 3;
        }

        // numer counts only cities whose typ is not 4, so typ 4 squares never use up a kN image.
        // Owned cities take the owner party's color; unowned ones turn black here, unlike in
        // colorset.
        int numer = 1;
        foreach (var miasto in Political_GameManager.miasta)
        {
            if (miasto.Value.typ != 4)
            {
                if (miasto.Value.owner_id > 0)
                { 
                    if (numer == 1)
                {
                    k1.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 2)
                {
                    k2.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 3)
                {
                    k3.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 4)
                {
                    k4.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 5)
                {
                    k5.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 6)
                {
                    k6.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 7)
                {
                    k7.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 8)
                {
                    k8.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 9)
                {
                    k9.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 10)
                {
                    k10.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 11)
                {
                    k11.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 12)
                {
                    k12.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 13)
                {
                    k13.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 14)
                {
                    k14.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                else if (numer == 15)
                {
                    k15.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                }
                }
                else
                {
                    if (numer == 1)
                    {
                        k1.color = Color.black;
                    }
                    else if (numer == 2)
                    {
                        k2.color = Color.black;
                    }
                    else if (numer == 3)
                    {
                        k3.color = Color.black;
                    }
                    else if (numer == 4)
                    {
                        k4.color = Color.black;
                    }
                    else if (numer == 5)
                    {
                        k5.color = Color.black;
                    }
                    else if (numer == 6)
                    {
                        k6.color = Color.black;
                    }
                    else if (numer == 7)
                    {
                        k7.color = Color.black;
                    }
                    else if (numer == 8)
                    {
                        k8.color = Color.black;
                    }
                    else if (numer == 9)
                    {
                        k9.color = Color.black;
                    }
                    else if (numer == 10)
                    {
                        k10.color = Color.black;
                    }
                    else if (numer == 11)
                    {
                        k11.color = Color.black;
                    }
                    else if (numer == 12)
                    {
                        k12.color = Color.black;
                    }
                    else if (numer == 13)
                    {
                        k13.color = Color.black;
                    }
                    else if (numer == 14)
                    {
                        k14.color = Color.black;
                    }
                    else if (numer == 15)
                    {
                        k15.color = Color.black;
                    }
                }
                numer++;
            }

            
        }

    }
    /// <summary>
    /// Opens the results popup that matches wyniki_to_view of the id_parti party: 1 opens
    /// wyniki_prezydent, 2 opens wyniki_popup, 3 opens wyniki_parlament, and the matching view is
    /// flagged to build. Card and poll views are flagged to close first; a value of 0 opens
    /// nothing.
    /// </summary>
    public void wybory_show()
    {
        cards_initialize_in_city.exit = true;
        karty_in_miasto_wyniki_initialize.exit = true;
        sondaz_initialize.exit = true;
        cards_initialize_in_firma.exit = true;
        wyniki_partia_in_miasto_initialize.exit = true;
        if (Political_GameManager.partie[Political_GameManager.id_parti].wyniki_to_view == 1)//PREZYDENT
        {
            wyniki_prezydent.SetActive(true);
            karty_in_prezydent_wyniki_initialize.create = true;
        }

        if (Political_GameManager.partie[Political_GameManager.id_parti].wyniki_to_view == 2)//MIASTA
        {
            wyniki_popup.SetActive(true);
        }

        if (Political_GameManager.partie[Political_GameManager.id_parti].wyniki_to_view == 3)//PARLAMENTARNE
        {
            wyniki_parlament.SetActive(true);
            wyniki_parlamentarne_initialize.create = true;
        }


    }

    /// <summary>
    /// Closes the results popup that matches the id_parti party's wyniki_to_view and clears the
    /// current party's wyniki_to_view, then restores the turn buttons.
    /// </summary>
    public void wybory_exit()
    {
        if (Political_GameManager.partie[Political_GameManager.id_parti].wyniki_to_view == 2)//MIASTA
        {
            karty_in_wyniki_initialize.exit = true;
            wyniki_popup.SetActive(false);
            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wyniki_to_view = 0;
        }
        if (Political_GameManager.partie[Political_GameManager.id_parti].wyniki_to_view == 1)//PREZYDENT
        {
            karty_in_prezydent_wyniki_initialize.exit = true;
            wyniki_prezydent.SetActive(false);
            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wyniki_to_view = 0;
        }

        if (Political_GameManager.partie[Political_GameManager.id_parti].wyniki_to_view == 3)//PARLAMENTARNE
        {
            wyniki_parlamentarne_initialize.exit = true;
            wyniki_parlament.SetActive(false);
        }

        // A human party has just had wyniki_to_view set to 0, so it ends up with the dice button;
        // a computer party gets the skip button.
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
        {
            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wyniki_to_view = 0;
            if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wyniki_to_view > 0)
            {
                kostki.SetActive(false);
                skip.SetActive(false);
                wyniki_button.SetActive(true);
            }
            else
            {
                kostki.SetActive(true);
                skip.SetActive(false);
                wyniki_button.SetActive(false);
            }
        }

        else
        {
            kostki.SetActive(false);
            skip.SetActive(true);
            wyniki_button.SetActive(false);
        }
    }
    /// <summary>
    /// Closing the event popup finishes the turn that landed on the typ 4 square.
    /// </summary>
    public void pytajnik_exit()
    {
        pytajnik.SetActive(false);
        exit_rzut();
    }
    public void show_pytajnik()
    {
        pytajnik.SetActive(true);
        string[] lines;
        // The PL file is loaded as the default, so any Language other than EN also uses it.
        TextAsset plik = Resources.Load("zdarzenia") as TextAsset;
        if (DEMOCRACY_MENU.Language == "PL")
        {
            plik = Resources.Load("zdarzenia") as TextAsset;
        }
        if (DEMOCRACY_MENU.Language == "EN")
        {
            plik = Resources.Load("zdarzeniaEN") as TextAsset;
        }

        int zdarzenie = Random.Range(0, 20);
        // Indexing the one-character string gives the newline char, so lines split on LF; a CR
        // before it stays in the line text.
        lines = plik.text.Split("\n"[0]);
        pytajnik_text.text = lines[zdarzenie];
        if (zdarzenie == 1 || zdarzenie == 9 || zdarzenie == 10 || zdarzenie == 11)
        {
            pytajnik_text.text += "\n" + polityk_minus();
        }
        if (zdarzenie == 16 || zdarzenie == 17 || zdarzenie == 18)
        {
            pytajnik_text.text += "\n" + polityk_add();
        }
        if (zdarzenie == 0 || zdarzenie == 2 || zdarzenie == 3 || zdarzenie == 4 || zdarzenie == 5 || zdarzenie == 6 || zdarzenie == 7 || zdarzenie == 8)
        {
            // dodatek feeds into poparcie the next time poparcie is recomputed, so this shifts
            // that party's support by one point.
            Political_GameManager.partie[Political_GameManager.id_parti].dodatek--;
        }
        if (zdarzenie == 12 || zdarzenie == 13 || zdarzenie == 14 || zdarzenie == 15 || zdarzenie == 19)
        {
            Political_GameManager.partie[Political_GameManager.id_parti].dodatek++;
        }

    }

    /// <summary>
    /// Gives a random card of the id_parti party one sila point, capped at 10, and returns the
    /// message line. With no cards it returns an empty string and changes nothing.
    /// </summary>
    public string polityk_add()
    {
        if (Political_GameManager.partie[Political_GameManager.id_parti].cards.Count > 0)
        {
            int nr_karty;
            string wiadomosc = "  ";
            nr_karty = Random.Range(0, Political_GameManager.partie[Political_GameManager.id_parti].cards.Count);
            if (DEMOCRACY_MENU.Language == "PL")
            {
                wiadomosc = "\n" + Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.name.ToUpper() + "  ZYSKUJE DODATKOWY PUNKT SIŁY POLITYCZNEJ";
            }

            if (DEMOCRACY_MENU.Language == "EN")
            {
                wiadomosc = "\n" + Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.name.ToUpper() + "  POINT GAIN MORE POLITICAL STRENGTH";
            }

            // At sila 10 the message is still returned, but sila does not change.
            if (Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.sila < 10)
            {
                Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.sila++;
                // The re-sort targets the party at actual_player. Update calls show_pytajnik only
                // on a human turn, after copying that party's id into id_parti.
                Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key, x => x.Value);
            }
            return wiadomosc;
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Mirrors polityk_add: a random card of the id_parti party loses one sila point, not below 0,
    /// and the cards are re-sorted strongest first.
    /// </summary>
    public string polityk_minus()
    {
        if (Political_GameManager.partie[Political_GameManager.id_parti].cards.Count > 0)
        {
            int nr_karty;
            string wiadomosc = string.Empty;
            nr_karty = Random.Range(0, Political_GameManager.partie[Political_GameManager.id_parti].cards.Count);
            if (DEMOCRACY_MENU.Language == "PL")
            {
                wiadomosc = "\n" + Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.name.ToUpper() + "  TRACI PUNKT SIŁY POLITYCZNEJ";
            }

            if (DEMOCRACY_MENU.Language == "EN")
            {
                wiadomosc = "\n" + Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.name.ToUpper() + "  LOSES POINT OF POLITICAL STRENGTH";
            }

            if (Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.sila > 0)
            {
                Political_GameManager.partie[Political_GameManager.id_parti].cards.ElementAt(nr_karty).Value.sila--;
                Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key, x => x.Value);
            }
            return wiadomosc;
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Shows a random line from 0 to 45 of the quote text for the current language on the new card
    /// panel, then an interstitial. The text needs at least 46 lines.
    /// </summary>
    public void new_card_popup()
    {
        string[] lines;
        TextAsset plik = Resources.Load("cytaty_polityka") as TextAsset;
        if (DEMOCRACY_MENU.Language == "PL")
        {
            plik = Resources.Load("cytaty_polityka") as TextAsset;
        }
        if (DEMOCRACY_MENU.Language == "EN")
        {
            plik = Resources.Load("cytaty_politykaEN") as TextAsset;
        }

        int nr_cytatu = Random.Range(0, 46);
        lines = plik.text.Split("\n"[0]);
        new_card_panel.SetActive(true);
        new_card_text.text = lines[nr_cytatu];
        AppLovin.PreloadInterstitial();
        AppLovin.ShowInterstitial();
    }

    /// <summary>
    /// Clears the current party's pending draw first. A human then gets the results button if
    /// results are unread, otherwise the dice.
    /// </summary>
    public void new_card_popup_exit()
    {
        new_card_panel.SetActive(false);
        Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card = false;
        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
        {
            if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card)
            {
                kostki.SetActive(false);
                skip.SetActive(false);
                wyniki_button.SetActive(false);
                new_card.SetActive(true);
            }
            else if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wyniki_to_view > 0)
            {
                kostki.SetActive(false);
                skip.SetActive(false);
                wyniki_button.SetActive(true);
                new_card.SetActive(false);
            }
            else
            {
                kostki.SetActive(true);
                skip.SetActive(false);
                wyniki_button.SetActive(false);
                new_card.SetActive(false);
            }
        }

        else
        {
            kostki.SetActive(false);
            skip.SetActive(true);
            wyniki_button.SetActive(false);
            new_card.SetActive(false);
        }
    }

    /// <summary>
    /// Applies landing effects for the current player and logs them to
    /// Political_GameManager.message. On a typ 4 square only computer parties get a random effect
    /// here; human ones get theirs from show_pytajnik. On any other square the landing is logged,
    /// and if another party owns the city, postoj() influence moves from the mover's wplywy to the
    /// owner's party.
    /// </summary>
    public void placenie()
    {
        if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.typ == 4)
        {

            if (!Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.moja)
            {
                // Random.Range(0, 7) yields 0 to 6. Results 0 and 1 cost 4 poparcie and 2 and 3
                // add 4. Results 4 and 5 take a sila point from a random card, not below 0, and 6
                // gives one, up to 10.
                int temp = Random.Range(0, 7);
                string wiadomosc = string.Empty;
                if (DEMOCRACY_MENU.Language == "PL")
                {
                    wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  staje na karcie: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                }
                if (DEMOCRACY_MENU.Language == "EN")
                {
                    wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  is on the card:" + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
                }
                // Every landing adds at least this line to the shared message list.
                Political_GameManager.message.Add(wiadomosc);
                if (temp < 2)
                {
                    if (DEMOCRACY_MENU.Language == "PL")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " ) traci poparcie";

                    }

                    if (DEMOCRACY_MENU.Language == "EN")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " ) loses social support";

                    }
                    Political_GameManager.message.Add(wiadomosc);
                    Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.poparcie = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.poparcie - 4;
                }

                if (temp == 2 || temp == 3)
                {
                    if (DEMOCRACY_MENU.Language == "PL")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  zyskuje poparcie ";

                    }
                    if (DEMOCRACY_MENU.Language == "EN")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  gaining support ";

                    }
                    Political_GameManager.message.Add(wiadomosc);
                    Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.poparcie = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.poparcie + 4;

                }
                if (temp == 4 || temp == 5)
                {
                    // A party with no cards gets no effect from results 4 or 5.
                    if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Count > 0)
                    {
                        int nr_karty;
                        string wiadomosc_karty = string.Empty;
                        nr_karty = Random.Range(0, Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Count);
                        if (DEMOCRACY_MENU.Language == "PL")
                        {
                            wiadomosc_karty = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.name + "( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " ) traci punkt siły politycznej";
                        }

                        if (DEMOCRACY_MENU.Language == "EN")
                        {
                            wiadomosc_karty = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.name + "( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " ) loses a point of political power";
                        }

                        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.sila > 0)
                        {
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.sila--;
                        }

                        Political_GameManager.message.Add(wiadomosc_karty);
                    }
                }
                if (temp == 6 || temp == 7)
                {
                    if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Count > 0)
                    {
                        int nr_karty;
                        string wiadomosc_karty = string.Empty;
                        nr_karty = Random.Range(0, Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Count);
                        if (DEMOCRACY_MENU.Language == "PL")
                        {
                            wiadomosc_karty = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.name + "( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " ) zyskuje punkt siły politycznej";
                        }

                        if (DEMOCRACY_MENU.Language == "EN")
                        {
                            wiadomosc_karty = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.name + "( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " ) gains a point of political power";
                        }

                        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.sila < 10)
                        {
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ElementAt(nr_karty).Value.sila++;
                        }

                        Political_GameManager.message.Add(wiadomosc_karty);

                    }
                }
                // The message view is rebuilt only when it is the view on screen.
                if (GameManager.t_view == "Message_Political")
                {
                    message_political_initialize.create = true;
                }
            }
        }
        else
        {
            string wiadomosc = string.Empty;
            if (DEMOCRACY_MENU.Language == "PL")
            {
                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  staje na karcie: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

            }
            if (DEMOCRACY_MENU.Language == "EN")
            {
                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  is on the card: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
            }
            Political_GameManager.message.Add(wiadomosc);
            if (GameManager.t_view == "Message_Political")
            {
                message_political_initialize.create = true;
            }
            if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id > 0)
            {
                // No transfer happens when the mover's own party owns the city.
                if (Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].id != Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id)
                {
                    if (DEMOCRACY_MENU.Language == "PL")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  traci " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj() + " wpływy ";
                    }
                    if (DEMOCRACY_MENU.Language == "EN")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  loses " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj() + " reputation ";
                    }
                    Political_GameManager.message.Add(wiadomosc);


                    if (DEMOCRACY_MENU.Language == "PL")
                    {
                        wiadomosc = Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].leader_name + " ( " + Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].name + " )  zyskuje " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj() + " wpływy ";
                    }
                    if (DEMOCRACY_MENU.Language == "EN")
                    {
                        wiadomosc = Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].leader_name + " ( " + Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].name + " )  gains " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj() + " reputation ";
                    }
                    Political_GameManager.message.Add(wiadomosc);
                    if (GameManager.t_view == "Message_Political")
                    {
                        message_political_initialize.create = true;
                    }

                    // wplywy is not floored at 0 here. Example: wplywy 3 and a postoj() of 5 leave
                    // the mover at -2, while the owner's party gains 5.
                    Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy - Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj();
                    Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].wplywy = Political_GameManager.partie[Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti].wplywy + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.postoj();
                }
            }
        }
    }
    /// <summary>
    /// For a party with a pending draw and free cards left, this clears the flag, takes a random
    /// free card and gives it to the party unless the party already holds it. It then logs the draw
    /// and removes the card from free_card. The global cards entry gets the party id, so ownership
    /// lookups by card resolve to this party.
    /// </summary>
    public void losuj_karte_dla_komputera()
    {

        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card)
        {
            if (Political_GameManager.free_card.Count > 0)
            {
                Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.new_card = false;
                losowa_karta = Random.Range(0, Political_GameManager.free_card.Count);
                Card karta = Political_GameManager.free_card.ElementAt(losowa_karta);
                // A card the party already holds is not added again, but it is still logged and
                // removed from free_card.
                if (!Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.ContainsKey(Political_GameManager.free_card.ElementAt(losowa_karta).id))
                {
                    Political_GameManager.cards[Political_GameManager.free_card.ElementAt(losowa_karta).id].id_parti = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id;
                    Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.Add(karta.id, karta);
                }


                string wiadomosc = string.Empty;
                if (DEMOCRACY_MENU.Language == "PL")
                {
                    wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  wylosował kartę: " + Political_GameManager.free_card.ElementAt(losowa_karta).name;

                }
                if (DEMOCRACY_MENU.Language == "EN")
                {
                    wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  drew the card: " + Political_GameManager.free_card.ElementAt(losowa_karta).name;
                }
                Political_GameManager.message.Add(wiadomosc);
                if (GameManager.t_view == "Message_Political")
                {
                    message_political_initialize.create = true;
                }
                // Removal comes last because the message above still reads free_card at
                // losowa_karta.
                Political_GameManager.free_card.RemoveAt(losowa_karta);

            }
        }
    }

    /// <summary>
    /// Draws a random index into cards and returns true only if no party holds the card at that
    /// index; losowa_karta keeps the drawn index for the caller.
    /// </summary>
    public bool szukaj()
    {

        losowa_karta = Random.Range(0, Political_GameManager.cards.Count);



        foreach (var partia in Political_GameManager.partie)
        {
            foreach (var card in partia.Value.cards)
            {
                if (card.Value.id == Political_GameManager.cards.ElementAt(losowa_karta).Value.id)
                {
                    return false;
                }
            }


        }
        return true;

    }

    /// <summary>
    /// Computer placement and upgrades for the city just landed on. On a typ 3 city, a party with
    /// no card there places its weakest unplaced card below sila 6; a party already present returns
    /// at once, skipping upgrades. On typ 1 or 2, a party with no card there places its strongest
    /// unplaced card whose sila exceeds power - 2. Then, on a typ 2 city owned by one of its cards,
    /// it buys each missing upgrade it can afford.
    /// </summary>
    public void ruch_kompa()
    {

        // Keeps the party's cards strongest first, the same order Start and the sila changes keep.
        Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards.OrderByDescending(x => x.Value.sila).ToDictionary(x => x.Key, x => x.Value);
        List<Card> kandydaci = new List<Card>();
        if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.typ == 3)
        {
            foreach (var karta in Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.karty)
            {
                if (karta.Value.id_parti == Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id)
                {
                    return;
                }
            }
            foreach (var partia_cards in Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards)
            {
                // id_miasta 0 marks a card not yet placed in any city.
                if (partia_cards.Value.sila < 6 && partia_cards.Value.id_miasta == 0)
                {
                    kandydaci.Add(partia_cards.Value);
                }
            }
            if (kandydaci.Count > 0)
            {
                // Sorted ascending, so the weakest candidate goes in. Example: candidates with
                // sila 5, 2 and 4 place the sila 2 card.
                kandydaci = kandydaci.OrderBy(x => x.sila).ToList();
                // Placing records the card in the city's karty and the city id in the card's
                // id_miasta; the election code reads the first and the candidate filters read the
                // second.
                Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.karty.Add(kandydaci.ElementAt(0).id, kandydaci.ElementAt(0));
                kandydaci.ElementAt(0).id_miasta = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.id;
                string wiadomosc = string.Empty;
                if (DEMOCRACY_MENU.Language == "PL")
                {
                    wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  umieszcza kartę: " + kandydaci.ElementAt(0).name + " w " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                }
                if (DEMOCRACY_MENU.Language == "EN")
                {
                    wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  puts card: " + kandydaci.ElementAt(0).name + " in " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
                }
                Political_GameManager.message.Add(wiadomosc);
                if (GameManager.t_view == "Message_Political")
                {
                    message_political_initialize.create = true;
                }
            }
        }

        // kandydaci is always empty when this branch runs, since a city has only one typ and the
        // typ 3 branch is the only other one that fills it.
        if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.typ == 2 || Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.typ == 1)
        {
            bool ma_karte_w_miescie = false;
            foreach (var karta in Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.karty)
            {
                if (karta.Value.id_parti == Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id)
                {
                    ma_karte_w_miescie = true;
                }
            }

            if (!ma_karte_w_miescie)
            {
                Miasta miasto = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value;
                foreach (var partia_cards in Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.cards)
                {
                    // Example: power 5 requires sila above 3, so 4 or more; the candidates are
                    // then sorted descending and the strongest is placed.
                    if (partia_cards.Value.sila > miasto.power - 2 && partia_cards.Value.id_miasta == 0)
                    {
                        kandydaci.Add(partia_cards.Value);
                    }
                }
                if (kandydaci.Count > 0)
                {
                    kandydaci = kandydaci.OrderByDescending(x => x.sila).ToList();

                    Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.karty.Add(kandydaci.ElementAt(0).id, kandydaci.ElementAt(0));
                    kandydaci.ElementAt(0).id_miasta = Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.id;
                    string wiadomosc = string.Empty;
                    if (DEMOCRACY_MENU.Language == "PL")
                    {
                        wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  umieszcza kartę: " + kandydaci.ElementAt(0).name + " w " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                    }
                    if (DEMOCRACY_MENU.Language == "EN")
                    {
                        wiadomosc  = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  puts card: "+ kandydaci.ElementAt(0).name + " w " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                    }
                    Political_GameManager.message.Add(wiadomosc);
                    if (GameManager.t_view == "Message_Political")
                    {
                        message_political_initialize.create = true;
                    }
                }
            }
        }


        if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id > 0)//Czy ktoś ma prawo do ulepszenia
        {
            // Upgrades run only on typ 2 cities whose owning card belongs to this party.
            if (Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.typ == 2)
            {
                if (Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].id_parti == Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.id)
                {
                    // Upgrades are tried in order u1 to u4 within one turn. Each needs strictly
                    // more wplywy than its cost, and the spent influence is tallied in
                    // dodane_wplywy. Example: wplywy 65 buys u1 (55 left), u2 (35 left) and u3 (5
                    // left), then skips u4; exactly 10 would not buy u1.
                    if (!Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u1)
                    {
                        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy > 10)
                        {
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy -= 10;
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.dodane_wplywy += 10;
                            Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u1 = true;

                            string wiadomosc = string.Empty;
                            if (DEMOCRACY_MENU.Language == "PL")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                            }
                            if (DEMOCRACY_MENU.Language == "EN")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  improves the card: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                            }
                            Political_GameManager.message.Add(wiadomosc);
                            if (GameManager.t_view == "Message_Political")
                            {
                                message_political_initialize.create = true;
                            }
                        }
                    }
                    if (!Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u2)
                    {
                        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy > 20)
                        {
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy -= 20;
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.dodane_wplywy += 20;
                            Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u2 = true;
                            string wiadomosc = string.Empty;
                            if (DEMOCRACY_MENU.Language == "PL")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
                            }
                            if (DEMOCRACY_MENU.Language == "EN")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  improves the card: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
                            }
                            Political_GameManager.message.Add(wiadomosc);
                            if (GameManager.t_view == "Message_Political")
                            {
                                message_political_initialize.create = true;
                            }

                            // u2 also adds one to the owning card's dodatki, which raises that
                            // card's score in later type 1 and type 2 votes.
                            Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].dodatki++;
                        }
                    }
                    if (!Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u3)
                    {
                        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy > 30)
                        {
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy -= 30;
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.dodane_wplywy += 30;
                            Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u3 = true;
                            string wiadomosc = string.Empty;
                            if (DEMOCRACY_MENU.Language == "PL")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
                            }
                            if (DEMOCRACY_MENU.Language == "EN")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  improves the card: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                            }
                            Political_GameManager.message.Add(wiadomosc);
                            if (GameManager.t_view == "Message_Political")
                            {
                                message_political_initialize.create = true;
                            }
                            // u3 also raises the owning card's sila by one, up to 10, which feeds
                            // its party's poparcie at the next recompute.
                            if (Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].sila < 10)
                            {
                                Political_GameManager.cards[Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.owner_id].sila++;
                            }
                        }
                    }
                    if (!Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u4)
                    {
                        if (Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy > 40)
                        {
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.wplywy -= 40;
                            Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.dodane_wplywy += 40;
                            Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.u4 = true;
                            string wiadomosc = string.Empty;
                            if (DEMOCRACY_MENU.Language == "PL")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  ulepsza kartę: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;
                            }
                            if (DEMOCRACY_MENU.Language == "EN")
                            {
                                wiadomosc = Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.leader_name + " ( " + Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.name + " )  improves the card: " + Political_GameManager.miasta.ElementAt(Political_GameManager.partie.ElementAt(Political_GameManager.actual_player).Value.pozycja_karta).Value.name;

                            }
                            Political_GameManager.message.Add(wiadomosc);
                            if (GameManager.t_view == "Message_Political")
                            {
                                message_political_initialize.create = true;
                            }
                        }
                    }

                }
            }
        }

    }

    /// <summary>
    /// Paints typ 3 squares with the fixed color first, then overwrites every owned square with its
    /// owner party's color. Unowned squares of other types keep whatever color they already had.
    /// </summary>
    public void colorset()
    {
        colors_miasta_niezalezne();
        int numer = 1;
        foreach (var miasto in Political_GameManager.miasta)
        {
            if (miasto.Value.typ != 4)
            {
                if (numer == 1)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k1.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 2)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k2.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 3)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k3.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 4)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k4.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 5)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k5.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 6)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k6.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 7)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k7.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 8)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k8.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 9)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k9.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 10)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k10.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 11)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k11.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 12)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k12.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 13)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k13.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 14)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k14.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                else if (numer == 15)
                {
                    if (miasto.Value.owner_id > 0)
                    {
                        k15.color = Political_GameManager.partie[Political_GameManager.cards[miasto.Value.owner_id].id_parti].color;
                    }

                }
                numer++;
            }         

        }
    }
    /// <summary>
    /// Gives every typ 3 square among the first fifteen non-typ-4 cities the same fixed Color32,
    /// counting squares the same way colorset and wybory do.
    /// </summary>
    public void colors_miasta_niezalezne()
    {
        int numer = 1;
        Color32 color_miasta_n;
        color_miasta_n = new Color32(176, 23, 31, 255);
        foreach (var miasto in Political_GameManager.miasta)
        {
            if (miasto.Value.typ != 4)
            {          
                if (miasto.Value.typ == 3)
                {
                    if (numer == 1)
                    {
                        k1.color = color_miasta_n;
                    }

                    else if (numer == 2)
                    {
                        k2.color = color_miasta_n;
                    }

                    else if (numer == 3)
                    {
                        k3.color = color_miasta_n;
                    }

                    else if (numer == 4)
                    {
                        k4.color = color_miasta_n;
                    }

                    else if (numer == 5)
                    {
                        k5.color = color_miasta_n;
                    }

                    else if (numer == 6)
                    {
                        k6.color = color_miasta_n;
                    }

                    else if (numer == 7)
                    {
                        k7.color = color_miasta_n;
                    }

                    else if (numer == 8)
                    {
                        k8.color = color_miasta_n;
                    }

                    else if (numer == 9)
                    {
                        k9.color = color_miasta_n;
                    }

                    else if (numer == 10)
                    {
                        k10.color = color_miasta_n;
                    }

                    else if (numer == 11)
                    {
                        k11.color = color_miasta_n;
                    }

                    else if (numer == 12)
                    {
                        k12.color = color_miasta_n;
                    }

                    else if (numer == 13)
                    {
                        k13.color = color_miasta_n;
                    }

                    else if (numer == 14)
                    {
                        k14.color = color_miasta_n;
                    }

                    else if (numer == 15)
                    {
                        k15.color = color_miasta_n;
                    }

                    
                }
                numer++;
            }

        }
    }
    /// <summary>
    /// Shows the final scores and ranks the parties by wynik(), highest first, into partie_temp. If
    /// a human party ranks first, a per-country PlayerPrefs counter rises. In scenario mode the
    /// country's stored level also rises by one until it equals 2.
    /// </summary>
    public void score_final_show()
    {
        int game_win = 0;
        score_initialize2.create = true;
        score_final.SetActive(true);
        // OrderByDescending is stable, so parties with equal wynik() keep their partie order and
        // the earlier one ranks first.
        Political_GameManager.partie_temp = Political_GameManager.partie.OrderByDescending(x => x.Value.wynik()).ToDictionary(x => x.Key, x => x.Value);
        // Only the top party is checked, so when several parties are moja, any one of them in
        // first place counts as a win.
        if (Political_GameManager.partie_temp.ElementAt(0).Value.moja)
        {
            if (DEMOCRACY_MENU.country == 0)
            {
                game_win = PlayerPrefs.GetInt("US_win");
                game_win++;
                PlayerPrefs.SetInt("US_win", game_win);
                if(DEMOCRACY_MENU.scenario)
                {
                    // GetInt returns 0 for a missing key, so the first scenario win stores 1, the
                    // second stores 2, and later wins leave it at 2.
                    int level = PlayerPrefs.GetInt("US");
                    if (level != 2)
                    {
                        level++;
                        PlayerPrefs.SetInt("US", level);
                    }
                    
                }
            }
            if (DEMOCRACY_MENU.country == 1)
            {
                game_win = PlayerPrefs.GetInt("PL_win");
                game_win++;
                PlayerPrefs.SetInt("PL_win", game_win);
                if (DEMOCRACY_MENU.scenario)
                {
                    int level = PlayerPrefs.GetInt("PL");
                    if (level != 2)
                    {
                        level++;
                        PlayerPrefs.SetInt("PL", level);
                    }

                }
            }
            if (DEMOCRACY_MENU.country == 2)
            {
                game_win = PlayerPrefs.GetInt("UK_win");
                game_win++;
                PlayerPrefs.SetInt("UK_win", game_win);
                if (DEMOCRACY_MENU.scenario)
                {
                    int level = PlayerPrefs.GetInt("UK");
                    if (level != 2)
                    {
                        level++;
                        PlayerPrefs.SetInt("UK", level);
                    }

                }
            }
            if (DEMOCRACY_MENU.country == 3)
            {
                game_win = PlayerPrefs.GetInt("DE_win");
                game_win++;
                PlayerPrefs.SetInt("DE_win", game_win);
                if (DEMOCRACY_MENU.scenario)
                {
                    int level = PlayerPrefs.GetInt("DE");
                    if (level != 2)
                    {
                        level++;
                        PlayerPrefs.SetInt("DE", level);
                    }

                }
            }
        }
    }
}
