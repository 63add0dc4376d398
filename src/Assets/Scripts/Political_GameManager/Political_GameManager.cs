/*
 * Prepares the shared state of a political board-game scene and keeps it in static fields that
 * other classes read. Awake clears the static collections, takes the party set chosen in the menu
 * and builds the cards. It then either restores the first saved game or starts a new one, building
 * the cities for the chosen country and city pair. Start queues welcome messages and copies the
 * parties, sorted by descending poparcie, into partie_temp. Update watches the screen size, calls
 * change_resolution when it changes and raises a flag for Political_Controller_Game.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public partial class Political_GameManager : MonoBehaviour
{
	public static bool CreateCityPL = false;

	Partia nowa_partia;
	Miasta miasto;
	Pozycja pozycja;
	/// <summary>
	/// Read in Awake to choose between restoring the first saved game and setting up a new one.
	/// </summary>
	public static bool LoadGame;
	public static bool CreateGame = false;
	/// <summary>
	/// The default of 10 is always overwritten in Awake, either from the save or from
	/// DEMOCRACY_MENU.pop_new_game_rounds.
	/// </summary>
	public static int MAX_ROUND = 10;
	/// <summary>
	/// Reset to 0 in Start each time the scene begins.
	/// </summary>
	public static int karty_wykorzystane = 0;
	public static int round = 0;
	public static int actual_player = 0;
	/// <summary>
	/// Reset to 1 in Start, together with karty_wykorzystane.
	/// </summary>
	public static int id = 1;
	public static int id_parti = 0;
	public static int selected_id = 0;
	public static int city_id;
	public static int card_info_id;

	/// <summary>
	/// Cleared in Awake. On load it is replaced by the saved list, and Start then appends the
	/// welcome lines after any restored messages.
	/// </summary>
	public static List<string> message = new List<string> ();
	/// <summary>
	/// Assigned in CreateParties to the same dictionary object held by DEMOCRACY_MENU.PartieDoGry,
	/// so changes to its parties are seen through both fields.
	/// </summary>
	public static Dictionary<int, Partia> partie = new Dictionary<int, Partia> ();
	/// <summary>
	/// Rebuilt in Start as a new dictionary ordered by poparcie, highest first. For example,
	/// supports 30, 50 and 20 are stored in the order 50, 30, 20.
	/// </summary>
	public static Dictionary<int, Partia> partie_temp = new Dictionary<int, Partia> ();
	public static Dictionary<int,Miasta> miasta = new Dictionary<int, Miasta> ();
	public static Dictionary<int,Card> cards = new Dictionary<int, Card> ();
	public static Dictionary<int,Card> temp_card = new Dictionary<int, Card> ();
	public static List<Card> free_card = new List<Card> ();

	// Odwołania do obiektów na planszy
	public GameObject Karta0_position1;
	public GameObject Karta0_position2;
	public GameObject Karta0_position3;
	public GameObject Karta0_position4;
	public GameObject Karta0_position5;
	public GameObject Karta0_position6;

	public GameObject Karta1_position1;
	public GameObject Karta1_position2;
	public GameObject Karta1_position3;
	public GameObject Karta1_position4;
	public GameObject Karta1_position5;
	public GameObject Karta1_position6;

	public GameObject Karta2_position1;
	public GameObject Karta2_position2;
	public GameObject Karta2_position3;
	public GameObject Karta2_position4;
	public GameObject Karta2_position5;
	public GameObject Karta2_position6;

	public GameObject Karta3_position1;
	public GameObject Karta3_position2;
	public GameObject Karta3_position3;
	public GameObject Karta3_position4;
	public GameObject Karta3_position5;
	public GameObject Karta3_position6;

	public GameObject Karta4_position1;
	public GameObject Karta4_position2;
	public GameObject Karta4_position3;
	public GameObject Karta4_position4;
	public GameObject Karta4_position5;
	public GameObject Karta4_position6;

	public GameObject Karta5_position1;
	public GameObject Karta5_position2;
	public GameObject Karta5_position3;
	public GameObject Karta5_position4;
	public GameObject Karta5_position5;
	public GameObject Karta5_position6;

	public GameObject Karta6_position1;
	public GameObject Karta6_position2;
	public GameObject Karta6_position3;
	public GameObject Karta6_position4;
	public GameObject Karta6_position5;
	public GameObject Karta6_position6;

	public GameObject Karta7_position1;
	public GameObject Karta7_position2;
	public GameObject Karta7_position3;
	public GameObject Karta7_position4;
	public GameObject Karta7_position5;
	public GameObject Karta7_position6;

	public GameObject Karta8_position1;
	public GameObject Karta8_position2;
	public GameObject Karta8_position3;
	public GameObject Karta8_position4;
	public GameObject Karta8_position5;
	public GameObject Karta8_position6;

	public GameObject Karta9_position1;
	public GameObject Karta9_position2;
	public GameObject Karta9_position3;
	public GameObject Karta9_position4;
	public GameObject Karta9_position5;
	public GameObject Karta9_position6;

	public GameObject Karta11_position1;
	public GameObject Karta11_position2;
	public GameObject Karta11_position3;
	public GameObject Karta11_position4;
	public GameObject Karta11_position5;
	public GameObject Karta11_position6;

	public GameObject Karta12_position1;
	public GameObject Karta12_position2;
	public GameObject Karta12_position3;
	public GameObject Karta12_position4;
	public GameObject Karta12_position5;
	public GameObject Karta12_position6;

	public GameObject Karta13_position1;
	public GameObject Karta13_position2;
	public GameObject Karta13_position3;
	public GameObject Karta13_position4;
	public GameObject Karta13_position5;
	public GameObject Karta13_position6;

	public GameObject Karta14_position1;
	public GameObject Karta14_position2;
	public GameObject Karta14_position3;
	public GameObject Karta14_position4;
	public GameObject Karta14_position5;
	public GameObject Karta14_position6;

	public GameObject Karta15_position1;
	public GameObject Karta15_position2;
	public GameObject Karta15_position3;
	public GameObject Karta15_position4;
	public GameObject Karta15_position5;
	public GameObject Karta15_position6;

	public GameObject Karta16_position1;
	public GameObject Karta16_position2;
	public GameObject Karta16_position3;
	public GameObject Karta16_position4;
	public GameObject Karta16_position5;
	public GameObject Karta16_position6;

	public GameObject Karta17_position1;
	public GameObject Karta17_position2;
	public GameObject Karta17_position3;
	public GameObject Karta17_position4;
	public GameObject Karta17_position5;
	public GameObject Karta17_position6;

	public GameObject Karta18_position1;
	public GameObject Karta18_position2;
	public GameObject Karta18_position3;
	public GameObject Karta18_position4;
	public GameObject Karta18_position5;
	public GameObject Karta18_position6;

	public GameObject Karta19_position1;
	public GameObject Karta19_position2;
	public GameObject Karta19_position3;
	public GameObject Karta19_position4;
	public GameObject Karta19_position5;
	public GameObject Karta19_position6;

	public GameObject Karta20_position1;
	public GameObject Karta20_position2;
	public GameObject Karta20_position3;
	public GameObject Karta20_position4;
	public GameObject Karta20_position5;
	public GameObject Karta20_position6;

	public GameObject Karta21_position1;
	public GameObject Karta21_position2;
	public GameObject Karta21_position3;
	public GameObject Karta21_position4;
	public GameObject Karta21_position5;
	public GameObject Karta21_position6;

	/// <summary>
	/// Holds the last width plus height. It starts at 0, so the first Update on a non-zero screen
	/// always calls change_resolution. For example, 1920x1080 gives 3000, and resizing to 1280x720
	/// gives 2000, which triggers it again.
	/// </summary>
	private float resolution;

	void Awake ()
	{
		// Static fields keep their values across scene loads, so these collections are emptied
		// before being refilled. partie is not cleared because CreateParties reassigns it.
		message.Clear ();
		cards.Clear ();
		free_card.Clear ();
		miasta.Clear ();
		partie_temp.Clear ();
		CreateParties ();
		CreateCards ();

		// Parties and cards are built in both branches, and only the remaining game state comes
		// from the save.
		if (LoadGame) {
			// Only the first saved game is used. ElementAt throws if SaveLoad.savedGames is empty.
			// The cleared miasta is replaced by the saved dictionary.
			miasta = SaveLoad.savedGames.ElementAt (0).miasta;
			actual_player = SaveLoad.savedGames.ElementAt (0).actual_player;
			round = SaveLoad.savedGames.ElementAt (0).round;
			MAX_ROUND = SaveLoad.savedGames.ElementAt (0).MAX_ROUND;
			selected_id = SaveLoad.savedGames.ElementAt (0).selected_id;
			id_parti = SaveLoad.savedGames.ElementAt (0).id_parti;
			Political_Controller_Game.wybory_rodzaj = SaveLoad.savedGames.ElementAt (0).wybory_rodzaj;
			Political_Controller_Game.przejscia_przez_start = SaveLoad.savedGames.ElementAt (0).przejscia_przez_start;
			message = SaveLoad.savedGames.ElementAt (0).message;
		} else {
			// A new game resets the round, player, selection and city counters. It takes its round
			// limit from the menu.
			round = 0;
			actual_player = 0;
			MAX_ROUND = DEMOCRACY_MENU.pop_new_game_rounds;
			selected_id = 0;
			city_id = 0;
			// At most one of these twelve checks matches. For example, country 1 with
			// city_selected 2 calls CreateMiastaPL2. A pair outside countries 0 to 3 and cities 1
			// to 3 leaves miasta empty.
			if (DEMOCRACY_MENU.country == 1 && DEMOCRACY_MENU.city_selected == 1) {
				CreateMiastaPL1 ();
			}
			if (DEMOCRACY_MENU.country == 1 && DEMOCRACY_MENU.city_selected == 2) {
				CreateMiastaPL2 ();
			}
			if (DEMOCRACY_MENU.country == 1 && DEMOCRACY_MENU.city_selected == 3) {
				CreateMiastaPL3 ();
			}
			if (DEMOCRACY_MENU.country == 0 && DEMOCRACY_MENU.city_selected == 1) {
				CreateMiastaUS1 ();
			}
			if (DEMOCRACY_MENU.country == 0 && DEMOCRACY_MENU.city_selected == 2) {
				CreateMiastaUS2 ();
			}
			if (DEMOCRACY_MENU.country == 0 && DEMOCRACY_MENU.city_selected == 3) {
				CreateMiastaUS3 ();
			}
			if (DEMOCRACY_MENU.country == 2 && DEMOCRACY_MENU.city_selected == 1) {
				CreateMiastaUK1 ();
			}
			if (DEMOCRACY_MENU.country == 2 && DEMOCRACY_MENU.city_selected == 2) {
				CreateMiastaUK2 ();
			}
			if (DEMOCRACY_MENU.country == 2 && DEMOCRACY_MENU.city_selected == 3) {
				CreateMiastaUK3 ();
			}
			if (DEMOCRACY_MENU.country == 3 && DEMOCRACY_MENU.city_selected == 1) {
				CreateMiastaGER1 ();
			}
			if (DEMOCRACY_MENU.country == 3 && DEMOCRACY_MENU.city_selected == 2) {
				CreateMiastaGER2 ();
			}
			if (DEMOCRACY_MENU.country == 3 && DEMOCRACY_MENU.city_selected == 3) {
				CreateMiastaGER3 ();
			}

			// Cleared only in the new-game branch. A loaded game leaves its current value
			// unchanged.
			CreateGame = false;
		}
	}

	void Start ()
	{
		// Only "PL" and "EN" queue welcome text. Any other language value adds no messages here.
		if (DEMOCRACY_MENU.Language == "PL") {
			message.Add ("Witamy w grze! Mi\u0142ej zabawy ");
			message.Add ("Na ko\u0144cowy wynik gry wp\u0142ywaj\u0105 wszystkie zgromadzone wp\u0142ywy i ilo\u015b\u0107 wygranych wybor\u00f3w. Powodzenia!");
		}
		if (DEMOCRACY_MENU.Language == "EN") {
			message.Add ("Welcome to the game! Have fun!");
			message.Add ("On the final score of the game affect the reputation and the number of winning the elections. Good luck!");
		}

		// Raises the static create flag of message_political_initialize after the welcome lines
		// are queued.
		message_political_initialize.create = true;
		// sortowanie partii w poparciu

		partie_temp = partie.OrderByDescending (x => x.Value.poparcie).ToDictionary (x => x.Key, x => x.Value);

		karty_wykorzystane = 0;
		id = 1;

		// Writes the current player index to the Unity console.
		print (actual_player);
	}

	// Update is called once per frame
	void Update ()
	{
		// Only the sum of width and height is compared, not each dimension separately.
		if (resolution != Screen.width + Screen.height) {
			change_resolution ();
			// Political_Controller_Game.resolution_changed is raised before the new sum is stored,
			// so the flag goes up once for each detected change.
			Political_Controller_Game.resolution_changed = true;
			resolution = Screen.width + Screen.height;
		}

	}

	void CreateParties ()
	{
		// No copy is made here: partie points to the menu's dictionary.
		partie = DEMOCRACY_MENU.PartieDoGry;
		// Takes the id of the first party in the dictionary's enumeration order. ElementAt throws
		// if the menu supplied no parties.
		id_parti = partie.ElementAt (0).Value.id;

	}
}
