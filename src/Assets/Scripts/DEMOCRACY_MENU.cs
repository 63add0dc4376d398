/*
 * Runs the main menu of a game played with political parties and cards. From here the player picks
 * a country map, sets up either a quick random match or a step-by-step custom match, loads a saved
 * match, views per-country statistics, and switches language and sound. Both match paths end the
 * same way: the country's parties fill partie_kraju, a deck fills cards and free_card, and the
 * playing parties are gathered in the static PartieDoGry. Cards are then dealt to each party until
 * a strength budget is spent, table positions are assigned and the "POLITICAL" scene is loaded.
 * Custom setup is a step machine keyed by the string new_game_step and driven by four handlers
 * that must be used together: two cycle the value on the current screen and two move between
 * screens. Much of the shared state is static so it survives the scene load, while PlayerPrefs
 * keeps unlocked maps, win counts and the language between runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Unity calls Awake, then Start, then Update every frame. The public methods return nothing and
/// work only by changing the shared fields and UI objects below, so the order in which they are
/// called decides what state the next one sees.
/// </summary>
public class DEMOCRACY_MENU : MonoBehaviour {
	/// <summary>
	/// Static, so the on/off choice outlives this object and a scene reload. Awake reads it to pick
	/// the icon, and sound_on_off flips it.
	/// </summary>
	public static bool audio_stan = true;
	/// <summary>
	/// Holds the map button number passed to select_city_gotogame. Nothing else in this class reads
	/// it.
	/// </summary>
	public static int city_selected = 1;
	/// <summary>
	/// Also the shared cursor of both the map picker and the statistics picker. next_country,
	/// back_country and their _stat twins wrap it within 0..3, and the party and deck builders only
	/// react to those four values.
	/// </summary>
	public static int country=0;//0-usa 1-polska 2-wielka brytania 3 - niemcy
	
	/// <summary>
	/// Swapped between the icon/on and icon/off sprites to mirror audio_stan.
	/// </summary>
	public Image audio_image;
	/// <summary>
	/// Read from the PlayerPrefs key of the country on screen. In the map picker, 0 enables only
	/// the first map, 1 also enables the second, and 2 or more enables all three. The statistics
	/// screens display it plus one.
	/// </summary>
	public int unlocked_city = 0;
	
	/// <summary>
	/// Only "EN" and "PL" change behaviour; any other value leaves texts untouched in the if-chains
	/// below. Update rewrites it every frame from the "Language" pref, so a direct assignment lasts
	/// only one frame unless the pref changes too, as language_pl and language_en do.
	/// </summary>
	public static string Language = "EN";
	/// <summary>
	/// Rebuilt by select_city_gotogame through one of the CreateParties methods. Every lookup by
	/// position (ElementAt with selected_parties or a random index) follows this dictionary's
	/// enumeration order.
	/// </summary>
	public Dictionary<int,Partia> partie_kraju= new Dictionary<int,Partia> ();//partie wybranego kraju
    /// <summary>
    /// p1 to p5 hold the party each human player picked during custom setup. show_new_game resets
    /// all six to a Partia named "q", and every later check compares the name with "q" to tell a
    /// filled slot from an empty one. p6 is reset and checked in parties_free but is never given a
    /// pick in this class.
    /// </summary>
    Partia p1;
    Partia p2;
    Partia p3;
    Partia p4;
    Partia p5;
    Partia p6;
    
    Partia p1_int;
    Partia p2_int;
    Partia p3_int;
    Partia p4_int;
    Partia p5_int;
    Partia p6_int;
    /// <summary>
    /// Colour applied to pop_new_game_panel. Each setup screen assigns its own value before
    /// applying it.
    /// </summary>
    Color32 ColorPanel;
    /// <summary>
    /// Takes the values "scenario", "control_players", "computer_players", "rounds", "player1" to
    /// "player5" and "summary". All four pop_new_game handlers branch on it, and only
    /// show_new_game, pokaz_podsumowanie and the two external handlers change it.
    /// </summary>
    public string new_game_step;
	
	
	/// <summary>
	/// Parties taking part in the match, keyed by Partia id. It is static so it is still filled
	/// after Application.LoadLevel. LosowaGra and LoadGame clear it first; the custom path clears
	/// it in pokaz_podsumowanie before the summary step refills it.
	/// </summary>
	public static Dictionary<int,Partia>  PartieDoGry = new Dictionary<int,Partia>();
	/// <summary>
	/// Parties offered to the player who is choosing now, rebuilt on every player step so that
	/// parties taken by other players are left out. partia_temp indexes into it.
	/// </summary>
	public static Dictionary<int,Partia> partie_temp = new Dictionary<int,Partia>();
	/// <summary>
	/// Cards not yet dealt. AddCardsToParties removes each dealt card from here, while the same
	/// Card object stays in cards.
	/// </summary>
	public static List<Card>  free_card= new List<Card>();
	/// <summary>
	/// Every card of the current deck keyed by card id. Dealt cards stay in it, so it always holds
	/// the whole deck.
	/// </summary>
	public static Dictionary<int,Card>  cards = new Dictionary<int,Card> ();
	Partia nowa_partia;
	/// <summary>
	/// Used by LosowaGra for the number of computer parties. AddRandomComputerParty declares a
	/// local rnd that hides this field.
	/// </summary>
	int rnd;
	public Image partia_logo;
	/// <summary>
	/// Position in partie_kraju of the party shown in the party picker and used by LosowaGra. It is
	/// reset to 0 whenever a map is chosen.
	/// </summary>
	public int selected_parties=0;
	public GameObject pop_select_parites;
	public Text header;
	
	public GameObject pop_new_game;
	public Text pop_new_game_text;
	public Text pop_new_game_text_podsumowanie;
	/// <summary>
	/// Human player count during custom setup. The cycling handlers keep it in 1..5 and pull it
	/// back to 1 whenever it plus the computer count would pass 6.
	/// </summary>
	public int pop_new_game_control_players=0;
	/// <summary>
	/// Computer player count during custom setup. It cycles within 0..6 but is pulled back to 1
	/// whenever the sum with human players would pass 6.
	/// </summary>
	public int pop_new_game_computer_players=0;
	/// <summary>
	/// Static round count for the match. show_new_game starts it at 15, the rounds screen cycles it
	/// within 1..40, and pokaz_podsumowanie forces 15 for scenario and random games.
	/// </summary>
	public static int pop_new_game_rounds=0;
	/// <summary>
	/// True when the map picker was opened for a random game. select_city_gotogame uses it to
	/// choose between the party picker and the custom setup wizard.
	/// </summary>
	public bool random_game = true;
	/// <summary>
	/// Static choice made on the first setup screen. When true, the wizard skips the count and
	/// round screens and fixes one human against three computer parties. LoadGame restores it from
	/// the save.
	/// </summary>
	public static bool scenario = false;
	public Image pop_new_game_panel;
	public Image pop_new_game_partia;
	/// <summary>
	/// Index into partie_temp of the party on screen. It is reset to 0 each time partie_temp is
	/// rebuilt, so it never points past a fresh list.
	/// </summary>
	private int partia_temp;
	
	/// <summary>
	/// Shown by pokaz_buttony and hidden on the summary screen by ukryj_buttony.
	/// </summary>
	public GameObject pop_new_game_button1;
	public GameObject pop_new_game_button2;
	public Text pop_new_game_scenario;
	
	
	
	
	
	public GameObject city_pop;
	public Image city_pop_image1;
	public Image city_pop_image2;
	public Image city_pop_image3;
	public Image city_pop_flag;
	public Text city_pop_text_1;
	public Text city_pop_text_2;
	public Text city_pop_text_3;
	public Text city_pop_text_country;
	public Button city_2;
	public Button city_3;
	
	
    public GameObject statistics;
	public Text stat_win_election;
	public Text stat_unlocked_city;
	public Text stat_win_games;
	public Text stat_twoj_poziom;
	public Text stat_polityk_imie;
	public Image stat_polityk;
	public Text stat_country;
	public Image stat_country_flag;
	
	
	public Text menu_new_game;
	public Text menu_random_game;
	public Text menu_load_game;
	public Text menu_stats;
	public Text menu_exit;
	
	public Text map_select_header;
	public Text stat_header;
	public Text select_party_header;
	
	/// <summary>
	/// Resets the party picker cursor, seeds the unlock and language prefs on first launch, and
	/// shows the sound icon that matches the static audio_stan.
	/// </summary>
	private void Awake(){
		selected_parties = 0;
		// A missing "PL" key is taken as a first launch. GetInt would return 0 for these keys
		// anyway; setting them makes HasKey true from then on, so this block runs once per device.
		if (!PlayerPrefs.HasKey ("PL")) {
			PlayerPrefs.SetInt ("US", 0);
			PlayerPrefs.SetInt ("UK", 0);
			PlayerPrefs.SetInt ("PL", 0);
			PlayerPrefs.SetInt ("DE", 0);
			PlayerPrefs.SetInt ("Language", 0);
		}
		// audio_stan is static, so coming back to the menu from another scene shows the state the
		// player last chose.
		if(audio_stan){
				audio_image.sprite =  Resources.Load<Sprite>("icon/on");
			} else {
				audio_image.sprite =  Resources.Load<Sprite>("icon/off");
			}
		
		
	}
	
	void Start () {
		// Replaces GameSave.current with a new instance every time this menu object starts.
		GameSave.current = new GameSave();
	}
	
	/// <summary>
	/// Polls the stored language every frame. A pref of 0 gives "EN" and 1 gives "PL"; any other
	/// stored value leaves Language unchanged.
	/// </summary>
	private void Update(){
		if(PlayerPrefs.GetInt("Language") == 0){
			Language = "EN";
		}
		if(PlayerPrefs.GetInt("Language") == 1){
			Language = "PL";
		}
	}
	
	/// <summary>
	/// Starts a random match. The party in the picker becomes the human player, one or two distinct
	/// computer parties join, each party gets cards worth at least 15 strength, and the scene
	/// loads. It needs select_city_gotogame to have run first, so that partie_kraju and the deck
	/// already exist. The two branches differ only in the leader label and the range of rounds.
	/// </summary>
	public void LosowaGra(){
		loading_initialize.create = true;
		scenario = false;
		Political_GameManager.LoadGame = false;
		Political_GameManager.actual_player =0;
		// "PL" takes this branch; every other Language value takes the else branch.
		if (Language == "PL") {
			PartieDoGry.Clear();
			// Unity's integer Random.Range excludes the upper bound, so this yields 1 or 2
			// computer parties.
			rnd = Random.Range (1, 3);
			// Partia is a reference type (assigning through ElementAt(...).Value would not compile
			// for a struct). The flags set here therefore land on the same object that
			// partie_kraju and PartieDoGry share.
			partie_kraju.ElementAt (selected_parties).Value.moja = true;
			partie_kraju.ElementAt (selected_parties).Value.leader_name = "GRACZ1";
			PartieDoGry.Add (partie_kraju.ElementAt (selected_parties).Value.id, partie_kraju.ElementAt (selected_parties).Value);
			for (int i = 0; i < rnd; i++) {
				// AddRandomComputerParty returns false when its random draw hits a party already
				// playing, so this retries until a new one is added. Each pass needs at least one
				// party of partie_kraju still outside PartieDoGry.
				while (!AddRandomComputerParty()) {
					
				}
			}
			// The 20 is overwritten before use; the 15 set inside the loop is the budget each
			// party gets.
			int pozostala_sila = 20;
			foreach (KeyValuePair<int,Partia> p in PartieDoGry) {
				pozostala_sila = 15;
				// Deals until the summed strength reaches 15. For example, draws of 9 and then 8
				// leave 15 - 9 = 6 and then 6 - 8 = -2, so that party ends with two cards.
				while (pozostala_sila > 0) {
					pozostala_sila = pozostala_sila - AddCardsToParties (p.Value.id);
				}
			}
			// Runs after all parties are in PartieDoGry, because UstawPozycje numbers whatever the
			// dictionary holds at that moment.
			before_game();
			// Gives 12 to 19 rounds, since the upper bound is excluded.
			pop_new_game_rounds = Random.Range (12, 20);
			Application.LoadLevel ("POLITICAL");
		} else {
			PartieDoGry.Clear ();
			rnd = Random.Range (1, 3);
			partie_kraju.ElementAt (selected_parties).Value.moja = true;
			partie_kraju.ElementAt (selected_parties).Value.leader_name = "PLAYER1";
			PartieDoGry.Add (partie_kraju.ElementAt (selected_parties).Value.id, partie_kraju.ElementAt (selected_parties).Value);
			for (int i = 0; i < rnd; i++) {
				while (!AddRandomComputerParty()) {
					
				}
			}
			int pozostala_sila = 20;
			foreach (KeyValuePair<int,Partia> p in PartieDoGry) {
				pozostala_sila = 15;
				while (pozostala_sila > 0) {
					pozostala_sila = pozostala_sila - AddCardsToParties (p.Value.id);
				}
			}
			before_game();
			// Gives 10 to 19 rounds, a wider range than the Polish branch.
			pop_new_game_rounds = Random.Range (10, 20);
			Application.LoadLevel ("POLITICAL");
		}

	}
	
	/// <summary>
	/// Fills partie_kraju with this country's eight parties, each with its own colour.
	/// Dictionary.Add throws on a key already present, so callers clear partie_kraju first, as
	/// select_city_gotogame does. Setting color after Add still changes the stored entry, because
	/// the dictionary holds the same object reference.
	/// </summary>
	public void CreatePartiesPL(){//PL
    	nowa_partia = new Partia("SLD","sld","Leszek Miller");
		nowa_partia.color = new Color32(255, 000, 000, 255);
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		
		nowa_partia = new Partia("PSL","psl","Waldemar Pawlak");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(144, 200, 5, 255);
		
		nowa_partia = new Partia("KORWiN","korwin","J.Korwin-Mikke");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(110, 110, 110, 255);

		nowa_partia = new Partia("NOWOCZESNAPL","nowoczesna","Ryszard Petru");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(25, 25, 112, 255);

		nowa_partia = new Partia("PO","po","Ewa Kopacz");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(204, 204, 255, 255);

		nowa_partia = new Partia("PiS","pis","Jarosław Kaczyński");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(255, 165, 79, 255);

		nowa_partia = new Partia("Ruch Narodowy","ruchnarodowy","Robert Winnicki");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(51, 102, 0, 255);

		nowa_partia = new Partia("KNP","knp","Michał Marusik");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(102, 0, 102, 255);

	}

	/// <summary>
	/// Fills partie_kraju with seven parties, following the same add-then-colour pattern and the
	/// same need for a cleared dictionary as CreatePartiesPL.
	/// </summary>
	public void CreatePartiesUS(){//USA
		nowa_partia = new Partia("Republican Party","Republican","Reince Priebus");
		nowa_partia.color = new Color32(255, 000, 000, 255);
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		
		nowa_partia = new Partia("Democratic Party","Democratic-Party","Waldemar Pawlak");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(144, 200, 5, 255);
		
		nowa_partia = new Partia("Libertarian Party","Libertarian","Ewa Kopacz");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(204, 204, 255, 255);

		nowa_partia = new Partia("Vermont Progressive","Vermont","J.Korwin-Mikke");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(102, 0, 102, 255);

		nowa_partia = new Partia("Working Families","Families","Ryszard Petru");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(25, 25, 112, 255);

		nowa_partia = new Partia("Green Party","Green_Party","Jarosław Kaczyński");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(255, 165, 79, 255);

		nowa_partia = new Partia("Constitution Party","Constitution","Robert Winnicki");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(51, 102, 0, 255);
	}

	/// <summary>
	/// Fills partie_kraju with seven parties, following the same pattern and precondition as the
	/// other country builders.
	/// </summary>
	public void CreatePartiesUK(){//UK
		nowa_partia = new Partia("Conservative Party","Conservative","Reince Priebus");
		nowa_partia.color = new Color32(255, 000, 000, 255);
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		
		nowa_partia = new Partia("Labour Party","Labour","Waldemar Pawlak");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(144, 200, 5, 255);
		
		nowa_partia = new Partia("Scottish National Party","SNP","Ewa Kopacz");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(204, 204, 255, 255);

		nowa_partia = new Partia("Liberal Democrats","LD","J.Korwin-Mikke");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(102, 0, 102, 255);

		nowa_partia = new Partia("Democratic Unionist Party","DUP","Ryszard Petru");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(25, 25, 112, 255);

		nowa_partia = new Partia("UK Independence Party","UKIP_logo","Jarosław Kaczyński");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(255, 165, 79, 255);

		nowa_partia = new Partia("Ulster Unionist Party","Ulster","Robert Winnicki");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(51, 102, 0, 255);
	}
	
	/// <summary>
	/// Fills partie_kraju with seven parties, following the same pattern as the other builders.
	/// Only the first party's colour is set before it is added.
	/// </summary>
	public void CreatePartiesGermany(){//DE
		nowa_partia = new Partia("Christian Democratic Union","CDU","Reince Priebus");
		nowa_partia.color = new Color32(204, 204, 255, 255);
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		
		nowa_partia = new Partia("Christian Social Union","ChristianSU","Waldemar Pawlak");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(144, 200, 5, 255);
		
		nowa_partia = new Partia("Social Democratic Party","SPDDE","Ewa Kopacz");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(255, 000, 000, 255);

		nowa_partia = new Partia("The Left","Left","J.Korwin-Mikke");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(102, 0, 102, 255);
		
		nowa_partia = new Partia("Alliance '90/The Greens","Alliance","Ryszard Petru");
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(25, 25, 112, 255);

		nowa_partia = new Partia("Alternative for Germany","Alternative","Jarosław Kaczyński");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(255, 165, 79, 255);

		nowa_partia = new Partia("Free Democratic Party","Freien_Demokraten","Robert Winnicki");	
		partie_kraju.Add(nowa_partia.id,nowa_partia);
		nowa_partia.color = new Color32(255, 193, 37, 255);
		

	}

	/// <summary>
	/// Moves the party picker one step forward and wraps at the end. With 7 parties, index 6
	/// becomes 7, which equals Count and wraps to 0. The logo sprite is then loaded from "partie/"
	/// plus the party's logo field.
	/// </summary>
	public void NextParties(){
		selected_parties++;
		if(selected_parties== partie_kraju.Count){
			selected_parties =0;
		}
		partia_logo.sprite = Resources.Load<Sprite>("partie/"+partie_kraju.ElementAt(selected_parties).Value.logo);
	}

	/// <summary>
	/// Moves the party picker one step back. Index 0 becomes -1 and wraps to Count - 1, the last
	/// party.
	/// </summary>
	public void BackParties(){
		selected_parties--;
		if(selected_parties < 0){
			selected_parties = partie_kraju.Count-1;
		}
		partia_logo.sprite = Resources.Load<Sprite>("partie/"+partie_kraju.ElementAt(selected_parties).Value.logo);
	}

	/// <summary>
	/// Only hides the picker. selected_parties keeps its value, so reopening shows the same party.
	/// </summary>
	public void pop_select_parties_exit(){
		pop_select_parites.SetActive(false);
	
	}
	
	/// <summary>
	/// Sets the header for the current language, shows the picker and loads the logo at
	/// selected_parties. partie_kraju must not be empty, or ElementAt throws.
	/// </summary>
	public void pop_select_parties_show(){
		if(Language== "PL"){
			select_party_header.text = "WYBIERZ PARTIE";
		}
		if(Language== "EN"){
			select_party_header.text ="CHOOSE THE POLITICAL PARTIES";
		}
		pop_select_parites.SetActive(true);
		partia_logo.sprite = Resources.Load<Sprite>("partie/"+partie_kraju.ElementAt(selected_parties).Value.logo);
	}

	/// <summary>
	/// Draws one party at random from partie_kraju. It reports false when that party's name is
	/// already in PartieDoGry, so callers loop until it returns true. On success the party is added
	/// and its leader label is set to the computer label for the current language.
	/// </summary>
	public bool AddRandomComputerParty(){
		int rnd = Random.Range (0, partie_kraju.Count);
		// Names are compared rather than ids. A drawn party whose name is already playing is
		// rejected even if its id were different.
		foreach(KeyValuePair<int,Partia> partia in PartieDoGry){
			if(partie_kraju.ElementAt (rnd).Value.name == partia.Value.name){
				return false;
			}
		}
		
		
		// Guards Dictionary.Add, which would throw on an id already present.
		if(!PartieDoGry.ContainsKey(partie_kraju.ElementAt (rnd).Value.id)){
			PartieDoGry.Add(partie_kraju.ElementAt (rnd).Value.id,partie_kraju.ElementAt (rnd).Value);
		}
		if (Language == "PL") {
			partie_kraju.ElementAt (rnd).Value.leader_name = "Komputer";
		}
		if (Language == "EN") {
			partie_kraju.ElementAt (rnd).Value.leader_name = "Computer";
		}
		
		print("dodano");
		return true;
		
	}

	/// <summary>
	/// Builds the Polish deck. Each Card object goes into both cards, keyed by its id, and
	/// free_card. cards.Add throws on an id already present, so callers clear cards and free_card
	/// first, as select_city_gotogame and the summary step do.
	/// </summary>
	private void CreateCardsPL(){//PL
	
	
	
		Card card_nowa;
		card_nowa = new Card("Donald Tusk","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Ewa Kopacz","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Janusz Korwin-Mikke","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Pawel Kukiz","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Grzegorz Schetyna","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Leszek Balcerowicz","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Adam Jarubas","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Andrzej Duda","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Stefan Niesiołowski","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Michał Boni","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Bartosz Arłukowicz","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Grzegorz Braun","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Paweł Tanajno","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Grzegorz Napieralski","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Magdalena Ogórek","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Leszek Balcerowicz","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Elżbieta Bieńkowska","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jarosław Gowin","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jacek Wilk","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Janusz Palikot","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Ryszard Kalisz","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Marian Kowalski","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Julia Pitera","brak",1);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Ludwik Dorn","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Radosław Sikorski","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jacek Rostowski","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Bartłomiej Sienkiewicz","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("John Abraham Godson","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Cezary Grabarczyk","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Rafał Grupiński","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Dariusz Joński","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Mariusz Kamiński","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Beata Kempa","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Antoni Macierewicz","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Eugeniusz Kłopotek","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Joanna Mucha","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Eugeniusz Kłopotek","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Cezary Olejniczak","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Waldemar Pawlak","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Roman Giertych","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);	
		
	}

	/// <summary>
	/// Builds this country's deck the same way as CreateCardsPL: every card is added to both
	/// collections, and both must be cleared beforehand.
	/// </summary>
	private void CreateCardsUS(){//USA
	
	    Card card_nowa;
		card_nowa = new Card("Barack Obama","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Mitt Romney","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Gary Johnson","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jill Stein","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Virgil Goode","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Hillary Clinton","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Bernie Sanders","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Lincoln Chafee","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Donald Trump","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		
		
		
		card_nowa = new Card("John Kerry","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("George W. Bush","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Joe Biden","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		
		card_nowa = new Card("Orrin Hatch","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Patrick Leahy","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Mitch McConnell","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("John Cornyn","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("John Thune","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Roy Blunt","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Roger Wicker","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Richard Shelby","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jeff Sessions","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Lisa Murkowski","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Dan Sullivan","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		
		
		card_nowa = new Card("John McCain","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jeff Flake","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("John Boozman","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Tom Cotton","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Dianne Feinstein","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Barbara Boxer","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Michael Bennet","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Cory Gardner","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Richard Blumenthal","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Chris Murphy","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Tom Carper","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Chris Coons","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Bill Nelson","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Marco Rubio","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Johnny Isakson","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("David Perdue","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Brian Schatz","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Mike Crapo","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Dick Durbin","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Mark Kirk","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Dan Coats","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Chuck Grassley","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Pat Roberts","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Joni Ernst","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Mitch McConnell","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("David Vitter","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Susan Collins","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Thad Cochran","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
	}
	
	/// <summary>
	/// Builds this country's deck with the same two-collection pattern and the same need for
	/// cleared collections.
	/// </summary>
	private void CreateCardsUK(){//UK
	
		Card card_nowa;
		card_nowa = new Card("Betty Boothroyd","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Michael Martin","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("John Bercow","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("David Cameron","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Gordon Brown","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Tony Blair","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Michael Howard","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Michael Ancram","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("George Osborne","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Oliver Letwin","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Boris Johnson","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Nigel Mills","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Mike Weir","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Nick Herbert","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		
		card_nowa = new Card("Gloria De Piero","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Damian Green","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Angela Rayner","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("David Lidington","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Eilidh Whiteford","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Margaret Hodge","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Dan Jarvis","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		
		
		card_nowa = new Card("Michael Dugher","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("John Baron","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("John Mann","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Ben Howlett","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Jo Cox","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Bob Stewart","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		 card_nowa = new Card("Richard Fuller","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Gavin Robinson","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Nigel Dodds","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Frank Field","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
	
		
		card_nowa = new Card("Gisela Stuart","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jack Dromey","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Roger Godsiff","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Liam Byrne","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Shabana Mahmood","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Richard Burden","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Matt Warman","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("David Tredinnick","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Tobias Ellwood","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Philip Hammond","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Michael Fallon","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Sajid Javid ","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Amber Rudd","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("David Mundell","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Chris Grayling","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
	}
	
	/// <summary>
	/// Builds this country's deck with the same two-collection pattern and the same need for
	/// cleared collections.
	/// </summary>
	private void CreateCardsGermany(){//DE
		
		Card card_nowa;
		card_nowa = new Card("Angela Merkel","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Sigmar Gabriel","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Frank-Walter Steinmeier","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Thomas de Maizière","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Heiko Maas","brak",9);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Wolfgang Schäuble","brak",10);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Andrea Nahles","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Christian Schmidt","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Ursula von der Leyen","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Manuela Schwesig","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Hermann Gröhe","brak",8);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Alexander Dobrindt","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Barbara Hendricks","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Johanna Wanka","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Gerd Müller","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Peter Altmaier","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Hermann Färber","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Uwe Feiler","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Enak Ferlemann","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Peter Gauweiler","brak",7);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Klaus-Dieter Gröhler","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Josef Göppel","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Rudolf Henke","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
	
		
		card_nowa = new Card("Alois Karl","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Andreas Jung","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Bartholomäus Kalb","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Hartmut Koschyk","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Gunther Krichbaum","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Markus Koob","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Ulrich Lange","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Paul Lehrieder","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		card_nowa = new Card("Ingrid Fischbach","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Jutta Eckenbach","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Monika Grütters","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Herlind Gundelach","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Barbara Lanzinger","brak",2);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Wilhelm Priesmeier","brak",5);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Wilhelm Priesmeier","brak",6);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Uli Grötsch","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Petra Ernstberger","brak",3);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);

		card_nowa = new Card("Josip Juratovic","brak",4);
		cards.Add(card_nowa.id,card_nowa);
		free_card.Add(card_nowa);
		
		
		
		
	}
	
	/// <summary>
	/// Deals one random undealt card to the party with id IdParti and returns that card's sila,
	/// which the callers subtract from their budget. The card is added to the party's cards under
	/// its id, tagged with the party id and removed from free_card, so it cannot be dealt twice. It
	/// needs IdParti to be a key of PartieDoGry (the indexer throws otherwise) and free_card to be
	/// non-empty, because Random.Range(0, 0) returns 0 and ElementAt(0) on an empty list throws.
	/// </summary>
	public int AddCardsToParties(int IdParti){
		int sila;
		// The upper bound is excluded, so cardRND is always a valid index while the list has
		// cards.
		int cardRND = Random.Range(0,free_card.Count);
		PartieDoGry[IdParti].cards.Add(free_card.ElementAt(cardRND).id, free_card.ElementAt(cardRND));
		sila = free_card.ElementAt(cardRND).sila;
		free_card.ElementAt(cardRND).id_parti = IdParti;
		// Removal comes last because the lines above still read the card through cardRND.
		free_card.RemoveAt(cardRND);
		return sila;
	}

	/// <summary>
	/// Opens the custom setup wizard on its first screen and resets all of its state: player picks,
	/// counts, rounds, list index and panel look. The buttons are shown again because the summary
	/// screen hides them.
	/// </summary>
	public void show_new_game(){
		Political_GameManager.LoadGame = false;
		pop_new_game_text_podsumowanie.text = string.Empty;
		Political_GameManager.actual_player=0;
		pokaz_buttony();
		// Every slot starts with the name "q", which the rest of the wizard reads as "not chosen
		// yet".
		p1 = new Partia("q","q","q");
		p2 = new Partia("q","q","q");
		p3 = new Partia("q","q","q");
		p4 = new Partia("q","q","q");
		p5 = new Partia("q","q","q");
		p6 = new Partia("q","q","q");
		partia_temp = 0;
		pop_new_game_partia.gameObject.SetActive(false);
		partie_temp.Clear();
		// Default round count. The custom path resets it to 15 again when leaving the type screen.
		pop_new_game_rounds = 15;
		ColorPanel = new Color32(11, 1, 150, 255);
		pop_new_game_panel.color = ColorPanel;
		pop_new_game.SetActive(true);
		new_game_step = "scenario";
		pop_new_game_control_players = 1;
		pop_new_game_computer_players = 1;
		pop_new_game_text.text = string.Empty;
		pop_new_game_partia.gameObject.SetActive(true);
		if(Language == "PL"){
			header.text = "WYBIERZ RODZAJ GRY";
		} else {
			header.text = "SELECT TYPE OF GAME";
		}
		pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta1");
		// scenario is static, so the type screen opens showing whichever choice was made last
		// time.
		if(scenario){
			pop_new_game_partia.sprite = Resources.Load<Sprite>("political/scenario");
			if(Language =="PL"){
				pop_new_game_scenario.text = "SCENARIUSZE (WYGRANA , UMOŻLIWIA ODBLOKOWANIE DODATKOWEJ ZAWARTOŚCI GRY)";
			} else {
				pop_new_game_scenario.text = "SCENARIOS (WIN, ALLOWS TO UNLOCK THE ADDITIONAL CONTENT)";
			}
		} else {
			pop_new_game_partia.sprite = Resources.Load<Sprite>("political/mygame");
			if(Language =="PL"){
				pop_new_game_scenario.text = "WŁASNA GRA";
			} else {
				pop_new_game_scenario.text = "MY GAME";
			}
		}

	}
	/// <summary>
	/// Only hides the popup. Picks and counts stay until the next show_new_game resets them.
	/// </summary>
	public void hide_new_game(){

		pop_new_game.SetActive(false);
	}
	
	/// <summary>
	/// Handles the "next value" button of the current setup screen. None of its branches changes
	/// new_game_step, so exactly one branch acts per call.
	/// </summary>
	public void pop_new_game_next(){
		// On the type screen, next and back both simply toggle scenario and swap the image and
		// caption.
		if(new_game_step == "scenario"){
			if(scenario){
				scenario = false;
				pop_new_game_partia.sprite = Resources.Load<Sprite>("political/mygame");
				if(Language=="PL"){
					pop_new_game_scenario.text = "WŁASNA GRA";
				} else {
					pop_new_game_scenario.text = "MY GAME";
				}
			} else {
				scenario = true;
				pop_new_game_partia.sprite = Resources.Load<Sprite>("political/scenario");
				if(Language =="PL"){
				pop_new_game_scenario.text = "SCENARIUSZE (WYGRANA , UMOŻLIWIA ODBLOKOWANIE DODATKOWEJ ZAWARTOŚCI GRY)";
				} else {
					pop_new_game_scenario.text = "SCENARIOS (WIN, ALLOWS TO UNLOCK THE ADDITIONAL CONTENT)";
				}
			}
		}
		
		// Human count runs from 1 to 5 and then wraps. With 4 humans and 2 computers, a press
		// gives 5, and 5 + 2 = 7 is over 6, so the count drops back to 1.
		if(new_game_step == "control_players"){
			pop_new_game_control_players++;
			if(pop_new_game_control_players == 6){
				pop_new_game_control_players=1;
			}
			if(pop_new_game_computer_players+pop_new_game_control_players >6){
				pop_new_game_control_players =1;
			}
			pop_new_game_text.text = pop_new_game_control_players.ToString();
		} 
		// Computer count wraps from 6 to 0. With 1 human and 5 computers, a press gives 6, and 6 +
		// 1 = 7 is over 6, so it becomes 1 rather than 0.
		if(new_game_step == "computer_players"){
			pop_new_game_computer_players++;
			if(pop_new_game_computer_players == 7){
				pop_new_game_computer_players=0;
			}
			if(pop_new_game_computer_players+pop_new_game_control_players >6){
					pop_new_game_computer_players =1;
			}
			pop_new_game_text.text = pop_new_game_computer_players.ToString();
		}
		// Rounds cycle within 1..40; a press at 40 gives 41, which wraps to 1.
		if(new_game_step == "rounds"){
			pop_new_game_rounds++;
			 if(pop_new_game_rounds ==41){
				pop_new_game_rounds = 1;
			}
			pop_new_game_text.text =pop_new_game_rounds.ToString();
		}
		
		
		// On any player screen, steps through the parties offered in partie_temp and wraps at the
		// end.
		if(new_game_step == "player1" || new_game_step == "player2" || new_game_step == "player3" || new_game_step == "player4" || new_game_step == "player5" ){
			partia_temp++;
			if(partia_temp > partie_temp.Count-1){
				partia_temp=0;
			}
			pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(partia_temp).Value.logo);
		}
		
	}
	
	/// <summary>
	/// Handles the "previous value" button, mirroring pop_new_game_next with the same ranges and
	/// the same limit of 6 players in total.
	/// </summary>
	public void pop_new_game_back(){
		
		if(new_game_step == "scenario"){
			if(scenario){
				scenario = false;
				pop_new_game_partia.sprite = Resources.Load<Sprite>("political/mygame");
				if(Language=="PL"){
					pop_new_game_scenario.text ="WŁASNA GRA";
					} else {
					pop_new_game_scenario.text = "MY GAME";
				}
			} else {
				scenario = true;
				pop_new_game_partia.sprite = Resources.Load<Sprite>("political/scenario");
				if(Language == "PL"){
					pop_new_game_scenario.text = "SCENARIUSZE (WYGRANIE , UMOŻLIWIA ODBLOKOWANIE DODATKOWEJ ZAWARTOŚCI GRY)";
					} else {
					pop_new_game_scenario.text = "SCENARIOS (WIN, ALLOWS TO UNLOCK THE ADDITIONAL CONTENT)";
				}
			}
		}
		
		// Human count goes down and wraps from 1 to 5. If 5 plus the computer count exceeds 6, for
		// example with 2 computers, it falls back to 1.
		if(new_game_step == "control_players"){
			pop_new_game_control_players--;
			if(pop_new_game_control_players ==0){
				pop_new_game_control_players =5;
			}
			if(pop_new_game_computer_players+pop_new_game_control_players >6){
				pop_new_game_control_players =1;
			}
			pop_new_game_text.text = pop_new_game_control_players.ToString();
		} 
		if(new_game_step == "rounds"){
			pop_new_game_rounds--;
			// Below 1, rounds wrap to 40.
			if(pop_new_game_rounds ==0){
				pop_new_game_rounds =40;
			}
			pop_new_game_text.text =pop_new_game_rounds.ToString();
		}
		// Computer count goes down from 0 and wraps to 5. With 2 humans that makes 7, so it
		// becomes 1 instead.
		if(new_game_step == "computer_players"){
			pop_new_game_computer_players--;
			if(pop_new_game_computer_players == -1){
				pop_new_game_computer_players=5;
			}
			if(pop_new_game_computer_players+pop_new_game_control_players >6){
				pop_new_game_computer_players =1;
			}
			pop_new_game_text.text = pop_new_game_computer_players.ToString();
		}
		// Steps back through partie_temp; from index 0 it wraps to the last entry.
		if(new_game_step == "player1" || new_game_step == "player2" || new_game_step == "player3" || new_game_step == "player4" || new_game_step == "player5" ){
			partia_temp--;
			if(partia_temp<0){
				partia_temp=  partie_temp.Count-1;
			}
			pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(partia_temp).Value.logo);
		}
	}
	
	/// <summary>
	/// Moves the wizard forward one screen. Every branch ends with return, so one press advances
	/// exactly one step even though later checks would match the new step. Player screens save the
	/// current pick into their slot before preparing the next list, and the last human player leads
	/// to the summary screen. The summary step builds the match and loads the scene.
	/// </summary>
	public void pop_new_game_next_external(){// druga następny
		if(new_game_step == "scenario"){
			pop_new_game_scenario.text = string.Empty;
			// The scenario path skips the count and round screens. It fixes one human against
			// three computer parties and goes straight to the first player's choice.
			if(scenario){
				pop_new_game_control_players = 1;
				pop_new_game_computer_players = 3;
				new_game_step = "player1";
				partia_temp=0;
				partie_temp.Clear();
				// A slot that already holds a pick, for instance after coming back from a later
				// screen, is put into the list first, so it shows at index 0. parties_free then
				// skips it because its name matches that slot.
				if(p1.name != "q"){
					partie_temp.Add(p1.id,p1);
				}
				parties_free();
				if(Language =="PL"){
					header.text = "GRACZ 1: WYBIERZ PARTIE";
				} 
				if(Language == "EN"){
					header.text = "PLAYER 1: CHOOSE THE POLITICAL PARTIES";
				}
				pop_new_game_text.text = string.Empty;
				ColorPanel = new Color32(231, 6, 182, 255);
				pop_new_game_panel.color = ColorPanel;
				pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");
				pop_new_game_partia.gameObject.SetActive(true);
				// With no earlier pick, the list's first entry is shown, which matches partia_temp
				// being 0.
				if(p1.name == "q"){
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
				} else {
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p1.logo);
				}
			} else {
				// Custom path: the next screen is the human player count, and rounds are reset to
				// 15 for the round screen that follows.
				new_game_step = "control_players";
				pop_new_game_partia.gameObject.SetActive(false);
				pop_new_game_text.text = pop_new_game_control_players.ToString();
				pop_new_game_rounds = 15;
				if(Language =="PL"){
					header.text = "LICZBA KONTROLOWANYCH GRACZY";
				}
				if( Language =="EN"){
					header.text = "Controlled players";
				}
				ColorPanel = new Color32(231, 6, 182, 255);
				pop_new_game_panel.color = ColorPanel;
				
				
			}
			return;
		}
		if(new_game_step == "control_players"){
			new_game_step = "computer_players";
			if(Language =="PL"){
				header.text = "LICZBA GRACZY KOMPUTERA";
			}
			if(Language == "EN"){
				header.text = "Computer players";
			}
			pop_new_game_text.text = pop_new_game_computer_players.ToString();
			ColorPanel = new Color32(231, 255, 255, 255);
			pop_new_game_panel.color = ColorPanel;
			return;
		}
		if(new_game_step == "computer_players"){
			new_game_step = "rounds";
			if(Language =="PL"){
				header.text = "ILOŚĆ RUND";
			}
			if(Language == "EN"){
				header.text = "NUMBER OF ROUNDS";
			}
			pop_new_game_text.text = pop_new_game_rounds.ToString();
			ColorPanel = new Color32(135, 255, 148, 255);
			pop_new_game_panel.color = ColorPanel;
			return;
		}
		// From rounds to the first player's party choice. The list is built the same way as on the
		// scenario path.
		if(new_game_step == "rounds"){
			new_game_step = "player1";
			partia_temp=0;
			partie_temp.Clear();
			if(p1.name != "q"){
				partie_temp.Add(p1.id,p1);
			}
			parties_free();
			if(Language =="PL"){
				header.text = "GRACZ 1: WYBIERZ PARTIE";
			}
			if(Language == "EN"){
				header.text = "PLAYER 1: CHOOSE THE POLITICAL PARTIES";
			}
			pop_new_game_text.text = string.Empty;
			ColorPanel = new Color32(0, 0, 62, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");

			pop_new_game_partia.gameObject.SetActive(true);
			if(p1.name == "q"){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p1.logo);
			}
			return;
		}
		// Saves the party on screen as player 1's pick, then builds the list for player 2. The
		// list is built even when there is no second human, in which case it goes unused and the
		// summary is shown.
		if(new_game_step == "player1"){
			
			// Must come before partie_temp is cleared, since the pick is read from that list.
			p1 = partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p2.name != "q"){
					partie_temp.Add(p2.id,p2);
			}
			parties_free();
			if(pop_new_game_control_players > 1){
				new_game_step = "player2";
				if(Language =="PL"){
					header.text = "GRACZ 2: WYBIERZ PARTIE";
				}
				if(Language == "EN"){
					header.text = "PLAYER 2: CHOOSE THE POLITICAL PARTIES";
				}
				ColorPanel = new Color32(0, 0, 92, 255);
				pop_new_game_panel.color = ColorPanel;
				if(p2.name == "q"){
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
				} else {
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p2.logo);
				}
			} else{
				pokaz_podsumowanie();
			}
			return;
		}
		// Same pattern for player 2: save the pick, build the next list, then continue to player 3
		// only if there are more than two humans.
		if(new_game_step == "player2"){
			
			p2 = partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p3.name != "q"){
					partie_temp.Add(p3.id,p3);
			}
			parties_free();
			if(pop_new_game_control_players > 2){
				new_game_step = "player3";
				if(Language =="PL"){
					header.text = "GRACZ 3: WYBIERZ PARTIE";
				}
				if(Language == "EN"){
					header.text = "PLAYER 3: CHOOSE THE POLITICAL PARTIES";
				}
				ColorPanel = new Color32(0, 0, 112, 255);
				pop_new_game_panel.color = ColorPanel;
				if(p3.name == "q"){
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
				} else {
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p3.logo);
				}
			} else {
				pokaz_podsumowanie();
			}
			return;
		}
		// Same pattern for player 3, continuing to player 4 only with more than three humans.
		if(new_game_step == "player3"){
			p3 =  partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p4.name != "q"){
					partie_temp.Add(p4.id,p4);
			}
			parties_free();
			if(pop_new_game_control_players > 3){
				new_game_step = "player4";
				if(Language =="PL"){
					header.text = "GRACZ 4: WYBIERZ PARTIE";
				}
				if(Language == "EN"){
					header.text = "PLAYER 4: CHOOSE THE POLITICAL PARTIES";
				}
				ColorPanel = new Color32(0, 0, 132, 255);
				pop_new_game_panel.color = ColorPanel;
				if(p4.name == "q"){
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
				} else {
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p4.logo);
				}
			} else {
				pokaz_podsumowanie();
			}
			return;
		}
		// Same pattern for player 4, continuing to player 5 only with more than four humans.
		if(new_game_step == "player4"){
			p4 = partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p5.name != "q"){
					partie_temp.Add(p5.id,p5);
			}
			parties_free();
			if(pop_new_game_control_players > 4){
				new_game_step = "player5";
				if(Language =="PL"){
					header.text = "GRACZ 5: WYBIERZ PARTIE";
				}
				if(Language == "EN"){
					header.text = "PLAYER 5: CHOOSE THE POLITICAL PARTIES";
				}
				ColorPanel = new Color32(0, 0, 152, 255);
				pop_new_game_panel.color = ColorPanel;
				if(p5.name == "q"){
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
				} else {
					pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p5.logo);
				}
			} else {
				pokaz_podsumowanie();
			}
			return;
		}
		// Player 5 is the last possible human (the count never exceeds 5), so its pick always
		// leads to the summary.
		if(new_game_step == "player5"){
			
			p5 = partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p5.name != "q"){
				partie_temp.Add(p5.id,p5);
			}
			parties_free();
			pokaz_podsumowanie();
			return;
		}
		// Builds the match. Picked human parties are marked as the player's own and labelled per
		// language, a fresh deck is built, computer parties are drawn, cards are dealt to every
		// party and the game scene is loaded.
		if(new_game_step == "summary"){
			if(p1.name != "q"){
				p1.moja = true;
				PartieDoGry.Add(p1.id,p1);
				if(Language == "PL"){
					p1.leader_name="Gracz1";
				}
				if(Language == "EN"){
					p1.leader_name="Player1";
				}
			}
			// Slots beyond the current human count are skipped even if they still hold a pick, for
			// example after the count was lowered by going back. Only the first
			// pop_new_game_control_players slots reach PartieDoGry.
			if(p2.name != "q" && pop_new_game_control_players > 1){
				p2.moja = true;
				PartieDoGry.Add(p2.id,p2);
				if(Language == "PL"){
					p2.leader_name="Gracz2";
				}
				if(Language == "EN"){
					p2.leader_name="Player2";
				}
			}
			if(p3.name != "q" && pop_new_game_control_players > 2){
				p3.moja = true;
				PartieDoGry.Add(p3.id,p3);
				if(Language == "PL"){
					p3.leader_name="Gracz3";
				}
				if(Language == "EN"){
					p3.leader_name="Player3";
				}
			}
			if(p4.name != "q" && pop_new_game_control_players > 3){
				p4.moja = true;
				PartieDoGry.Add(p4.id,p4);
				if(Language == "PL"){
					p4.leader_name="Gracz4";
				}
				if(Language == "EN"){
					p4.leader_name="Player4";
				}
			}
			if(p5.name != "q" && pop_new_game_control_players > 4){
				p5.moja = true;
				PartieDoGry.Add(p5.id,p5);
				if(Language == "PL"){
					p5.leader_name="Gracz5";
				}
				if(Language == "EN"){
					p5.leader_name="Player5";
				}
			}
			// The deck made when the map was chosen is dropped and rebuilt, so no cards from an
			// earlier deal remain in play.
			free_card.Clear();
			cards.Clear();
			if(country == 0){
				CreateCardsUS();//US
			}
			if(country == 1){
				CreateCardsPL();//PL
			}
			if(country == 2){
				CreateCardsUK();//UK
			}
			if(country == 3){
				CreateCardsGermany();//Germany
			}
			
			
			// Runs after the human parties are added, so AddRandomComputerParty's name check keeps
			// computer draws away from them. With 0 computer players nothing is drawn. Each draw
			// needs a free party in partie_kraju or the retry loop never ends.
			for (int i = 0; i < pop_new_game_computer_players; i++) {
				while (!AddRandomComputerParty()) {
					
				}
			}
			// Every party, human and computer, is dealt cards until its drawn strength totals at
			// least 15, the same rule as in LosowaGra.
			int pozostala_sila = 15;
			foreach (KeyValuePair<int,Partia> p in PartieDoGry) {
				pozostala_sila = 15;
				while (pozostala_sila > 0) {
					pozostala_sila = pozostala_sila - AddCardsToParties (p.Value.id);
				}
			}
			loading_initialize.create = true;
			// Positions are assigned only after all parties are in PartieDoGry.
			before_game();
			Application.LoadLevel ("POLITICAL");
		}
	}
	
	/// <summary>
	/// Moves the wizard back one screen. The ifs are not chained with else, but each block sets a
	/// step that an earlier block already tested, so one call still moves exactly one step.
	/// </summary>
	public void pop_new_game_back_external(){
		// && binds tighter than ||, so this reads (player1 and scenario) or control_players. Both
		// return to the type screen, because the scenario path reached player 1 directly.
		if(new_game_step == "player1" && scenario || new_game_step == "control_players"){
			new_game_step = "scenario";
			pop_new_game_control_players = 1;
			pop_new_game_computer_players = 1;
			pop_new_game_text.text = string.Empty;
			pop_new_game_partia.gameObject.SetActive(true);
			if(Language=="PL"){
					header.text = "WYBIERZ RODZAJ GRY";
				}
			if(Language== "EN"){
					header.text = "SELECT TYPE OF GAME";
				}
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta1");
			if(scenario){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("political/scenario");
				if(Language=="PL"){
					pop_new_game_scenario.text = "SCENARIUSZE (WYGRANA , UMOŻLIWIA ODBLOKOWANIE DODATKOWEJ ZAWARTOŚCI GRY)";
				}
				if(Language =="EN"){
					pop_new_game_scenario.text ="SCENARIOS (WIN, ALLOWS TO UNLOCK THE ADDITIONAL CONTENT)";
				}
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("political/mygame");
				if(Language=="PL"){
					 pop_new_game_scenario.text = "WŁASNA GRA";
				}
				if(Language =="EN"){
					pop_new_game_scenario.text = "MY GAME";
				}
			}
			ColorPanel = new Color32(11, 1, 150, 255);
			pop_new_game_panel.color = ColorPanel;
		}
	
		// Back from the computer count to the human count. The human count block comes earlier in
		// this method, so it is not entered again in the same call.
		if(new_game_step == "computer_players"){
			new_game_step = "control_players";
			pop_new_game_text.text = pop_new_game_control_players.ToString();
			if(Language =="PL"){
				header.text = "LICZBA KONTROLOWANYCH GRACZY";
			}
			if(Language =="EN"){
				header.text = "Controlled players";
			}
			ColorPanel = new Color32(231, 6, 182, 255);
			pop_new_game_panel.color = ColorPanel;
		}
		// Back from rounds to the computer count, restoring that screen's colour and background.
		if(new_game_step == "rounds"){
			new_game_step = "computer_players";
			if(Language =="PL"){
				header.text = "LICZBA GRACZY KOMPUTERA";
			}
			if(Language =="EN"){
				header.text = "Computer players";
			}
			pop_new_game_text.text = pop_new_game_computer_players.ToString();
			ColorPanel = new Color32(231, 255, 255, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta1");
		}
		
		// Reached only when scenario is false, since the first block already took player 1 with
		// scenario. It returns to the rounds screen and hides the party image.
		if(new_game_step == "player1"){
			new_game_step = "rounds";
			if(Language =="PL"){
				header.text = "ILOŚĆ RUND";
			}
			if(Language =="EN"){
				header.text = "NUMBER OF ROUNDS";
			}
			pop_new_game_text.text = pop_new_game_rounds.ToString();
			ColorPanel = new Color32(135, 255, 148, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_partia.gameObject.SetActive(false);
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta1");
			
		}
		// Saves the party player 2 is viewing before going back, so it comes up first when the
		// player moves forward again. It then rebuilds player 1's list with player 1's pick at the
		// front.
		if(new_game_step == "player2"){
			p2 =partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p1.name != "q"){
					partie_temp.Add(p1.id,p1);
			}
			parties_free();
			new_game_step = "player1";
			if(Language =="PL"){
				header.text = "GRACZ 1: WYBIERZ PARTIE";
			}
			if(Language =="EN"){
				header.text = "PLAYER 1: CHOOSE THE POLITICAL PARTIES";
			}
			pop_new_game_text.text = string.Empty;
			ColorPanel = new Color32(0, 0, 62, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");
			pop_new_game_partia.gameObject.SetActive(true);
			if(p1.name == "q"){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p1.logo);
			}
		}
		// Back from player 3 to player 2, keeping player 3's current view as that slot's pick.
		if(new_game_step == "player3"){
			p3 =  partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p2.name != "q"){
					partie_temp.Add(p2.id,p2);
			}
			parties_free();
			new_game_step = "player2";
			if(Language =="PL"){
				header.text = "GRACZ 2: WYBIERZ PARTIE";
			}
			if(Language =="EN"){
				header.text = "PLAYER 2: CHOOSE THE POLITICAL PARTIES";
			}
			pop_new_game_text.text = string.Empty;
			ColorPanel = new Color32(0, 0, 62, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");
			pop_new_game_partia.gameObject.SetActive(true);
			if(p2.name == "q"){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p2.logo);
			}
		}
		// Back from player 4 to player 3, keeping player 4's current view as that slot's pick.
		if(new_game_step == "player4"){
			p4 = partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p3.name != "q"){
					partie_temp.Add(p3.id,p3);
			}
			parties_free();
			new_game_step = "player3";
			if(Language =="PL"){
				header.text = "GRACZ 3: WYBIERZ PARTIE";
			}
			if(Language =="EN"){
				header.text = "PLAYER 3: CHOOSE THE POLITICAL PARTIES";
			}
			pop_new_game_text.text = string.Empty;
			ColorPanel = new Color32(0, 0, 62, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");
			pop_new_game_partia.gameObject.SetActive(true);
			if(p3.name == "q"){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p3.logo);
			}
		}
		// Back from player 5 to player 4, keeping player 5's current view as that slot's pick.
		if(new_game_step == "player5"){
			p5 = partie_temp.ElementAt(partia_temp).Value;
			partia_temp=0;
			partie_temp.Clear();
			if(p4.name != "q"){
					partie_temp.Add(p4.id,p4);
			}
			parties_free();
			new_game_step = "player4";
			if(Language =="PL"){
				header.text = "GRACZ 4: WYBIERZ PARTIE";
			}
			if(Language =="EN"){
				header.text = "PLAYER 4: CHOOSE THE POLITICAL PARTIES";
			}
			pop_new_game_text.text = string.Empty;
			ColorPanel = new Color32(0, 0, 62, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");
			pop_new_game_partia.gameObject.SetActive(true);
			if(p4.name == "q"){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p4.logo);
			}
		}
		
		// From the summary, always returns to player 1's choice whatever the human count is.
		// Buttons and the party image come back through ukryj_podsumowanie.
		if(new_game_step == "summary"){
			//SHOW NEW PARTIE
			ukryj_podsumowanie();
			
			partia_temp = 0;
			partie_temp.Clear();
			if(p1.name != "q"){
				partie_temp.Add(p1.id,p1);
			}
			parties_free();
			new_game_step = "player1";
			if(Language == "PL"){
				header.text = "GRACZ 1: WYBIERZ PARTIE";
			}
			if(Language == "EN"){
				header.text = "PLAYER 1: CHOOSE THE POLITICAL PARTIES";
			}
			pop_new_game_text.text = string.Empty;
			ColorPanel = new Color32(0, 0, 62, 255);
			pop_new_game_panel.color = ColorPanel;
			pop_new_game_panel.sprite = Resources.Load<Sprite>("backgrounds/tapeta2");
			pop_new_game_partia.gameObject.SetActive(true);
			if(p1.name == "q"){
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ partie_temp.ElementAt(0).Value.logo);
			} else {
				pop_new_game_partia.sprite = Resources.Load<Sprite>("partie/"+ p1.logo);
			}
		}
	}

	/// <summary>
	/// Appends to partie_temp every party of partie_kraju whose name matches none of the six slots.
	/// Example: if p1 is already in the list at index 0 and p2 holds another party, neither is
	/// added again, so Add never meets a key already in the list. The caller must clear partie_temp
	/// and add the slot's own pick first.
	/// </summary>
	private void parties_free(){
		foreach(KeyValuePair<int,Partia> partia in partie_kraju){
			if(p1.name!=partia.Value.name && p2.name!=partia.Value.name && p3.name!=partia.Value.name && p4.name!=partia.Value.name && p5.name!=partia.Value.name&& p6.name!=partia.Value.name ){
				partie_temp.Add(partia.Value.id,partia.Value);
			}
		}
	}
	
	/// <summary>
	/// Returns the position in partie_temp of the first party whose logo equals n. When nothing
	/// matches it returns partie_temp.Count, which is one past the last valid index.
	/// </summary>
	public int parties_temp_place(string n){
		int i = 0;
		foreach(KeyValuePair<int,Partia> partia in partie_temp){
			if(partia.Value.logo == n){
				return i;
			}
			i++;
		}return i;
	}
	
	/// <summary>
	/// Returns the position in partie_kraju of the party named name. A missing name also returns 0,
	/// which cannot be told apart from a match on the first entry.
	/// </summary>
	public int find_place_partietemp(string name){
		int i = 0;
		foreach(KeyValuePair<int,Partia> partia in partie_kraju){
			if(partia.Value.name == name){
				return i;
			}
			i++;
		}
		return 0;
	}
	
	public void pokaz_buttony(){
		pop_new_game_button1.SetActive(true);
		pop_new_game_button2.SetActive(true);
	}
	
	public void ukryj_buttony(){
		pop_new_game_button1.SetActive(false);
		pop_new_game_button2.SetActive(false);
	}
	
	/// <summary>
	/// Switches to the summary screen. PartieDoGry is emptied here, so the summary step can add
	/// parties without meeting keys left over from an earlier visit. Scenario and random games
	/// always show and use 15 rounds; only the custom path keeps the value the player chose.
	/// </summary>
	public void pokaz_podsumowanie(){
		if(scenario){
			pop_new_game_rounds =15;
		}
		if(random_game){
			pop_new_game_rounds = 15;
		}
		PartieDoGry.Clear();
		new_game_step = "summary";
		ukryj_buttony();
		pop_new_game_partia.gameObject.SetActive(false);
		pop_new_game_text.text = string.Empty;
        if(Language == "PL" ){
			pop_new_game_text_podsumowanie.text = "Liczba kontrolowanych graczy: "+pop_new_game_control_players.ToString()+"\nLiczba graczy komputera: " + pop_new_game_computer_players.ToString()+ "\nIlosc rund: "+ pop_new_game_rounds.ToString();
		}
		if(Language == "EN"){
			pop_new_game_text_podsumowanie.text ="Controlled players: "+pop_new_game_control_players.ToString()+"\nComputer players: " + pop_new_game_computer_players.ToString()+ "\nNumber of rounds: "+ pop_new_game_rounds.ToString();
		}
		if(Language == "PL" ){
			header.text = "PODSUMOWANIE";
		}
		if(Language == "EN"){
			header.text = "SUMMARY";
		}
		
	}
	
	/// <summary>
	/// Undoes the summary view: buttons and party image come back and the summary text is cleared.
	/// </summary>
	public void ukryj_podsumowanie(){
		pokaz_buttony();
		pop_new_game_partia.gameObject.SetActive(true);
		pop_new_game_text_podsumowanie.text = string.Empty;
	}
	
	/// <summary>
	/// Called just before loading the game scene, after PartieDoGry is complete.
	/// </summary>
	public void before_game(){
		UstawPozycje();
	}

	 /// <summary>
	 /// Opens the map picker for a custom game. It always starts on the USA page, which matches
	 /// country being set to 0.
	 /// </summary>
	 public void select_city_show(){
		set_usa();
		city_pop.SetActive(true);
		random_game = false;
		country =0;
		if(Language=="PL"){
			map_select_header.text = "WYBIERZ MAPE";
		}
		if(Language =="EN"){
			map_select_header.text = "CHOOSE THE MAP";
		}
	}
	
	/// <summary>
	/// Same as select_city_show but marks the picker as opened for a random game.
	/// </summary>
	public void select_city_show_random_game(){
		if(Language=="PL"){
			map_select_header.text = "WYBIERZ MAPE";
		}
		if(Language =="EN"){
			map_select_header.text = "CHOOSE THE MAP";
		}
		set_usa();
		city_pop.SetActive(true);
		random_game = true;	
		country =0;
	}
	
	public void select_city_hide(){
		city_pop.SetActive(false);
	}
	
	/// <summary>
	/// Shows the Polish page of the map picker and unlocks map buttons from the "PL" pref. For
	/// example, a stored 1 enables city_2 but leaves city_3 disabled. Both buttons are disabled
	/// first, so a page never inherits another country's unlocks.
	/// </summary>
	private void set_poland(){
		unlocked_city = PlayerPrefs.GetInt ("PL");
		city_pop_flag.sprite = Resources.Load<Sprite>("political/poland");
		if(Language == "PL"){
			city_pop_text_country.text ="POLSKA";
			city_pop_text_1.text ="Polska mapa 1";
			city_pop_text_2.text = "Polska mapa 2";
			city_pop_text_3.text = "Polska mapa 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/krakow");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/warszawa");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/szczecin");
		}
		if(Language =="EN"){
			city_pop_text_country.text = "POLAND";
			city_pop_text_1.text ="POLAND - 1";
			city_pop_text_2.text = "POLAND - 2";
			city_pop_text_3.text = "POLAND - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/krakow");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/warszawa");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/szczecin");
		}
		city_2.interactable = false;
		city_3.interactable = false;
		if(unlocked_city > 0){
			city_2.interactable = true;
		}
		if(unlocked_city > 1){
			city_3.interactable = true;
		}
	}

	/// <summary>
	/// United Kingdom page, using the "UK" pref with the same unlock rule as set_poland.
	/// </summary>
	private void set_uk(){
		unlocked_city = PlayerPrefs.GetInt ("UK");
		print (unlocked_city);
		city_pop_flag.sprite = Resources.Load<Sprite>("political/uk2");
		if(Language == "PL"){
			city_pop_text_country.text ="WIELKA BRYTANIA";
			city_pop_text_1.text ="UK - 1";
			city_pop_text_2.text = "UK - 2";
			city_pop_text_3.text = "UK - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/Hull");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/London");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/Liverpool");
		}
		if(Language =="EN"){
			city_pop_text_country.text = "UNITED KINGDOM";
			city_pop_text_1.text ="UK - 1";
			city_pop_text_2.text = "UK - 2";
			city_pop_text_3.text = "UK - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/Hull");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/London");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/Liverpool");
		}
		city_2.interactable = false;
		city_3.interactable = false;
		if(unlocked_city > 0){
			city_2.interactable = true;
		}
		if(unlocked_city > 1){
			city_3.interactable = true;
		}
	}

	/// <summary>
	/// USA page, using the "US" pref with the same unlock rule.
	/// </summary>
	private void set_usa(){
		unlocked_city = PlayerPrefs.GetInt("US");
		city_pop_flag.sprite = Resources.Load<Sprite>("political/usa");
		if(Language == "PL"){
			city_pop_text_country.text ="USA";
			city_pop_text_1.text ="USA - 1";
			city_pop_text_2.text = "USA - 2";
			city_pop_text_3.text = "USA - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/lasvegas");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/Chicago");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/Miami");
		}
		if(Language =="EN"){
			city_pop_text_country.text = "USA";
			city_pop_text_1.text ="USA - 1";
			city_pop_text_2.text = "USA - 2";
			city_pop_text_3.text = "USA - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/lasvegas");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/Chicago");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/Miami");
		}
		city_2.interactable = false;
		city_3.interactable = false;
		if(unlocked_city > 0){
			city_2.interactable = true;
		}
		if(unlocked_city > 1){
			city_3.interactable = true;
		}
	}

	/// <summary>
	/// Germany page, using the "DE" pref with the same unlock rule.
	/// </summary>
	private void set_germany(){
		unlocked_city = PlayerPrefs.GetInt("DE");
		city_pop_flag.sprite = Resources.Load<Sprite>("political/GermanyFlag");
		if(Language == "PL"){
			city_pop_text_country.text ="Niemcy";
			city_pop_text_1.text ="Niemcy - 1";
			city_pop_text_2.text = "Niemcy - 2";
			city_pop_text_3.text = "Niemcy - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/President of Germany");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/Hamburg");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/Berlin");
		}
		if(Language =="EN"){
			city_pop_text_country.text = "Germany";
			city_pop_text_1.text ="Germany - 1";
			city_pop_text_2.text = "Germany - 2";
			city_pop_text_3.text = "Germany - 3";
			city_pop_image1.sprite =  Resources.Load<Sprite>("miasta/President of Germany");
			city_pop_image2.sprite =  Resources.Load<Sprite>("miasta/Hamburg");
			city_pop_image3.sprite =  Resources.Load<Sprite>("miasta/Berlin");
		}
		city_2.interactable = false;
		city_3.interactable = false;
		if(unlocked_city > 0){
			city_2.interactable = true;
		}
		if(unlocked_city > 1){
			city_3.interactable = true;
		}
	}
	
	/// <summary>
	/// Steps the map picker forward through 0 to 3. The else-if chain makes one press advance one
	/// country; from 3 it wraps to 0 and the USA page.
	/// </summary>
	public void next_country(){
		if(country == 0){
			country++;
			set_poland();
		} else if(country == 1){
			country++;
			set_uk();
		} else if(country == 2){
			country++;
			set_germany();
		} else if(country == 3){
			country = 0;
			set_usa();
		}
	}
	
	/// <summary>
	/// Steps the map picker back; from 0 it wraps to 3 and the Germany page.
	/// </summary>
	public void back_country(){
		if(country == 1){
			country--;
			set_usa();
		} else if(country == 2){
			country--;
			set_poland();
		}else if(country == 3){
			country--;
			set_uk();
		}else if(country == 0){
			country = 3;
			set_germany();
		}
	}

	/// <summary>
	/// Called with the chosen map number. It rebuilds the country's parties and deck, then opens
	/// either the party picker (random game) or the setup wizard (custom game). Both collections
	/// are cleared before rebuilding because the builders use Dictionary.Add. A country outside
	/// 0..3 would leave the previous collections in place.
	/// </summary>
	public void select_city_gotogame(int i){
		selected_parties = 0;
		city_selected = i;
		if(random_game){
			if(country == 0){
				partie_kraju.Clear();
				CreatePartiesUS();//US
				cards.Clear();
				free_card.Clear();
				CreateCardsUS();//US
			}
			if(country == 1){
				partie_kraju.Clear();
				CreatePartiesPL();//PL
				cards.Clear();
				free_card.Clear();
				CreateCardsPL();//PL
			}
			if(country == 2){
				partie_kraju.Clear();
				CreatePartiesUK();//UK
				cards.Clear();
				free_card.Clear();
				CreateCardsUK();//UK
			}
			if(country == 3){
				partie_kraju.Clear();
				CreatePartiesGermany();//Germany
				cards.Clear();
				free_card.Clear();
				CreateCardsGermany();//Germany
			}
			
			pop_select_parties_show();
		} else {
				if(country == 0){
				partie_kraju.Clear();
				CreatePartiesUS();//US
				cards.Clear();
				free_card.Clear();
				CreateCardsUS();//US
			}
			if(country == 1){
				partie_kraju.Clear();
				CreatePartiesPL();//PL
				cards.Clear();
				free_card.Clear();
				CreateCardsPL();//PL
			}
			if(country == 2){
				partie_kraju.Clear();
				CreatePartiesUK();//UK
				cards.Clear();
				free_card.Clear();
				CreateCardsUK();//UK
			}
			if(country == 3){
				partie_kraju.Clear();
				CreatePartiesGermany();//Germany
				cards.Clear();
				free_card.Clear();
				CreateCardsGermany();//Germany
			}
			show_new_game();
		}
	}
	
	/// <summary>
	/// Restores a match from the first saved game that SaveLoad holds and loads the game scene with
	/// Political_GameManager.LoadGame set. At least one save must exist, or ElementAt(0) throws.
	/// </summary>
	public void LoadGame(){
		loading_initialize.create = true;
		PartieDoGry.Clear();
		print ("wczytuje");
		SaveLoad.Load();
		
		foreach (KeyValuePair<int,PartiaSave> zapis in SaveLoad.savedGames.ElementAt(0).partie){
			Partia nowa = new Partia();
			// Convert.ToByte throws when a saved component lies outside 0..255.
			nowa.color = new Color32(System.Convert.ToByte(zapis.Value.r), System.Convert.ToByte(zapis.Value.g), System.Convert.ToByte(zapis.Value.b), 255);
			nowa.kopiuj(zapis.Value);
			PartieDoGry.Add(nowa.id, nowa);
			// Tags each card of the saved party with the id of the Partia just rebuilt for it.
			foreach (KeyValuePair<int,Card> karta in zapis.Value.cards){
				karta.Value.id_parti = nowa.id;
			}
		}
		// The deck built for a map is replaced by the saved collections, so cards and free_card
		// now refer to the save's objects.
		cards = SaveLoad.savedGames.ElementAt(0).cards;
		free_card = SaveLoad.savedGames.ElementAt(0).free_card;
		scenario = SaveLoad.savedGames.ElementAt(0).scenario;
		Political_GameManager.LoadGame = true;
		Application.LoadLevel("POLITICAL");		
	}
	
	/// <summary>
	/// Numbers the parties in PartieDoGry's enumeration order and resets pozycja_karta. With three
	/// parties, pozycja_karta_miejsce becomes 0, 1 and 2.
	/// </summary>
	public void UstawPozycje(){
		int miejsce =0;
		foreach (KeyValuePair<int,Partia> partia in PartieDoGry) {
			partia.Value.pozycja_karta=0;
			partia.Value.pozycja_karta_miejsce=miejsce;
			miejsce++;
		}
	}
	
	/// <summary>
	/// Opens statistics on the USA page. It shares the static country with the map picker, so it
	/// resets it to 0 first.
	/// </summary>
	public void show_statistics(){
		country =0;
		set_usa_stat ();
		statistics.SetActive(true);
		if(Language == "PL"){
			stat_header.text = "STATYSTYKI";
		}
		if(Language == "EN"){
			stat_header.text = "STATISTICS";
		}
	}
	
	public void hide_statistics(){
		statistics.SetActive(false);
	} 

	/// <summary>
	/// Steps the statistics page forward through 0 to 3, wrapping from 3 to the USA page.
	/// </summary>
	public void next_country_stat(){
		if(country == 0){
			country++;
			set_poland_stat();
		} else if(country == 1){
			country++;
			set_uk_stat();
		} else if(country == 2){
			country++;
			set_germany_stat();
		} else if(country == 3){
			country = 0;
			set_usa_stat();
		}
	}

	/// <summary>
	/// Steps the statistics page back, wrapping from 0 to the Germany page.
	/// </summary>
	public void back_country_stat(){
		if(country == 1){
			country--;
			set_usa_stat();
		} else if(country == 2){
			country--;
			set_poland_stat();
		}else if(country == 3){
			country--;
			set_uk_stat();
		}else if(country == 0){
			country = 3;
			set_germany_stat();
		}
	}
	/// <summary>
	/// Shows the Polish statistics from the prefs "PL_win_wybory", "PL_win" and "PL". Labels are
	/// reset before the numbers are appended, so repeated visits do not pile up text.
	/// </summary>
	private void set_poland_stat(){
		int win_election=0;
		int win =0;
		win_election=PlayerPrefs.GetInt("PL_win_wybory");
		win = PlayerPrefs.GetInt("PL_win");
		unlocked_city = PlayerPrefs.GetInt ("PL");
		stat_country_flag.sprite = Resources.Load<Sprite>("political/poland");
		if(Language == "PL"){
			stat_country.text = "POLSKA";
			stat_unlocked_city.text ="Odblokowane miasta:   ";
			stat_win_games.text = "Wygrane gry:   ";
			stat_win_election.text = "Wygrane wybory:   ";
			stat_twoj_poziom.text = "Twój poziom: ";
		}
		if(Language == "EN"){
			stat_country.text = "POLAND";
			stat_unlocked_city.text ="Unlocked cities:   ";
			stat_win_games.text = "Win games:   ";
			stat_win_election.text = "Elections won:   ";
			stat_twoj_poziom.text = "Your level: ";
		}
		// The stored value counts unlocks beyond the first map. A stored 0 is shown as 1 unlocked
		// city.
		unlocked_city ++;
		stat_unlocked_city.text += unlocked_city.ToString();
		stat_win_games.text += win.ToString();
		stat_win_election.text += win_election.ToString();
		// These ifs are not chained, so the last true one wins. With win = 3, the checks for more
		// than 0, 1 and 2 all pass and the fourth portrait tier is shown. Six or more wins reach
		// the last tier.
		if(win <1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/DonaldTrump");
			stat_polityk_imie.text = "Donald Trump";
		}
		if(win >0){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/HClinton");
			stat_polityk_imie.text = "Hillary Clinton";
		}
		if(win >1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Eisenhover");
			stat_polityk_imie.text = "Dwight Eisenhower";
		}
		if(win >2){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/John-F-Kennedy");
			stat_polityk_imie.text = "John Fitzgerald Kennedy";
		}
		if(win >3){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/obama");
			stat_polityk_imie.text = "Barack Obama";
		}
		if(win >4){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/stalin");
			stat_polityk_imie.text = "Joseph Stalin";
		}
		if(win > 5){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Churchill");
			stat_polityk_imie.text = "Winston Churchill";
		}
		
	}
	 /// <summary>
	 /// United Kingdom statistics from the "UK_" prefs, with the same labels, unlock count and
	 /// portrait tiers as set_poland_stat.
	 /// </summary>
	 private void set_uk_stat(){
		int win_election=0;
		int win =0;
		win_election=PlayerPrefs.GetInt("UK_win_wybory");
		win = PlayerPrefs.GetInt("UK_win");
		unlocked_city = PlayerPrefs.GetInt ("UK");
		stat_country_flag.sprite = Resources.Load<Sprite>("political/uk2");
		if(Language == "PL"){
			stat_country.text =  "WIELKA BRYTANIA";
			stat_unlocked_city.text ="Odblokowane miasta:   ";
			stat_win_games.text = "Wygrane gry:   ";
			stat_win_election.text = "Wygrane wybory:   ";
			stat_twoj_poziom.text = "Twój poziom: ";
		}
		if(Language == "EN"){
			stat_country.text = "UNITED KINGDOM";
			stat_unlocked_city.text ="Unlocked cities:   ";
			stat_win_games.text = "Win games:   ";
			stat_win_election.text = "Elections won:   ";
			stat_twoj_poziom.text = "Your level: ";
		}
		unlocked_city ++;
		stat_unlocked_city.text += unlocked_city.ToString();
		stat_win_games.text += win.ToString();
		stat_win_election.text += win_election.ToString();
		if(win <1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/DonaldTrump");
			stat_polityk_imie.text = "Donald Trump";
		}
		if(win >0){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/HClinton");
			stat_polityk_imie.text = "Hillary Clinton";
		}
		if(win >1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Eisenhover");
			stat_polityk_imie.text = "Dwight Eisenhower";
		}
		if(win >2){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/John-F-Kennedy");
			stat_polityk_imie.text = "John Fitzgerald Kennedy";
		}
		if(win >3){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/obama");
			stat_polityk_imie.text = "Barack Obama";
		}
		if(win >4){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/stalin");
			stat_polityk_imie.text = "Joseph Stalin";
		}
		if(win > 5){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Churchill");
			stat_polityk_imie.text = "Winston Churchill";
		}
		
	}
	 /// <summary>
	 /// USA statistics from the "US_" prefs, following set_poland_stat.
	 /// </summary>
	 private void set_usa_stat(){
		int win_election=0;
		int win =0;
		win_election=PlayerPrefs.GetInt("US_win_wybory");
		win = PlayerPrefs.GetInt("US_win");
		unlocked_city = PlayerPrefs.GetInt ("US");
		stat_country_flag.sprite = Resources.Load<Sprite>("political/usa");
		if(Language == "PL"){
			stat_country.text =  "USA";
			stat_unlocked_city.text ="Odblokowane miasta:   ";
			stat_win_games.text = "Wygrane gry:   ";
			stat_win_election.text = "Wygrane wybory:   ";
			stat_twoj_poziom.text = "Twój poziom: ";
		}
		if(Language == "EN"){
			stat_country.text = "USA";
			stat_unlocked_city.text ="Unlocked cities:   ";
			stat_win_games.text = "Win games:   ";
			stat_win_election.text = "Elections won:   ";
			stat_twoj_poziom.text = "Your level: ";
		}
		unlocked_city ++;
		stat_unlocked_city.text += unlocked_city.ToString();
		stat_win_games.text += win.ToString();
		stat_win_election.text += win_election.ToString();
		if(win <1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/DonaldTrump");
			stat_polityk_imie.text = "Donald Trump";
		}
		if(win >0){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/HClinton");
			stat_polityk_imie.text = "Hillary Clinton";
		}
		if(win >1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Eisenhover");
			stat_polityk_imie.text = "Dwight Eisenhower";
		}
		if(win >2){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/John-F-Kennedy");
			stat_polityk_imie.text = "John Fitzgerald Kennedy";
		}
		if(win >3){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/obama");
			stat_polityk_imie.text = "Barack Obama";
		}
		if(win >4){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/stalin");
			stat_polityk_imie.text = "Joseph Stalin";
		}
		if(win > 5){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Churchill");
			stat_polityk_imie.text = "Winston Churchill";
		}
		
	}
	/// <summary>
	/// Germany statistics from the "DE_" prefs, following set_poland_stat.
	/// </summary>
	private void set_germany_stat(){
		int win_election=0;
		int win =0;
		win_election=PlayerPrefs.GetInt("DE_win_wybory");
		win = PlayerPrefs.GetInt("DE_win");
		unlocked_city = PlayerPrefs.GetInt ("DE");
		stat_country_flag.sprite = Resources.Load<Sprite>("political/GermanyFlag");
		if(Language == "PL"){
			stat_country.text =  "NIEMCY";
			stat_unlocked_city.text ="Odblokowane miasta:   ";
			stat_win_games.text = "Wygrane gry:   ";
			stat_win_election.text = "Wygrane wybory:   ";
			stat_twoj_poziom.text = "Twój poziom: ";
		}
		if(Language == "EN"){
			stat_country.text = "GERMANY";
			stat_unlocked_city.text ="Unlocked cities:   ";
			stat_win_games.text = "Win games:   ";
			stat_win_election.text = "Elections won:   ";
			stat_twoj_poziom.text = "Your level: ";
		}
		unlocked_city ++;
		stat_unlocked_city.text += unlocked_city.ToString();
		stat_win_games.text += win.ToString();
		stat_win_election.text += win_election.ToString();
		if(win <1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/DonaldTrump");
			stat_polityk_imie.text = "Donald Trump";
		}
		if(win >0){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/HClinton");
			stat_polityk_imie.text = "Hillary Clinton";
		}
		if(win >1){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Eisenhover");
			stat_polityk_imie.text = "Dwight Eisenhower";
		}
		if(win >2){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/John-F-Kennedy");
			stat_polityk_imie.text = "John Fitzgerald Kennedy";
		}
		if(win >3){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/obama");
			stat_polityk_imie.text = "Barack Obama";
		}
		if(win >4){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/stalin");
			stat_polityk_imie.text = "Joseph Stalin";
		}
		if(win > 5){
			stat_polityk.sprite = Resources.Load<Sprite>("politycy/Churchill");
			stat_polityk_imie.text = "Winston Churchill";
		}
		
	}
	
	/// <summary>
	/// Application.Quit has no effect inside the Unity editor; it closes built players.
	/// </summary>
	public void app_exit(){
		Application.Quit();
	}
	
	/// <summary>
	/// Switches to Polish and stores pref 1. Update reads that pref every frame, so the choice
	/// sticks and is still there on the next launch.
	/// </summary>
	public void language_pl(){
		Language = "PL";
		menu_new_game.text = "NOWA GRA";
		menu_load_game.text = "WCZYTAJ GRE";
		menu_exit.text ="WYJDŹ";
		menu_random_game.text = "LOSOWA GRA";
		menu_stats.text = "STATYSTYKI";
		PlayerPrefs.SetInt("Language",1);
	}
	
	/// <summary>
	/// Switches to English and stores pref 0, which Update maps back to "EN".
	/// </summary>
	public void language_en(){
		Language = "EN";
		menu_new_game.text = "NEW GAME";
		menu_load_game.text = "LOAD GAME";
		menu_exit.text ="EXIT";
		menu_random_game.text = "RANDOM GAME";
		menu_stats.text = "STATS";
		PlayerPrefs.SetInt("Language",0);
	}
	
	/// <summary>
	/// Flips the static sound flag, sets the matching MenuMusic flag and swaps the icon. Only one
	/// branch runs per call because of the else.
	/// </summary>
	public void sound_on_off(){
		print (audio_stan);
		if(audio_stan){
			MenuMusic.AudioOff = true;
			audio_stan = false;
			audio_image.sprite =  Resources.Load<Sprite>("icon/off");
		} else
		if(!audio_stan){
			MenuMusic.Audiostart = true;
			audio_stan = true;
			audio_image.sprite =  Resources.Load<Sprite>("icon/on");
		}
	}
}
