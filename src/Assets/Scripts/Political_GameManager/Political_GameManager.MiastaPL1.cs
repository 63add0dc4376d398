/*
 * Builds the PL1 board. CreateMiastaPL1 creates twenty-one Miasta entries, numbered 1 to 21 in
 * their display names, and stores each one in the miasta collection under its id. Each entry then
 * gets six Pozycja slots. The first five entries use fixed coordinates, while every later entry
 * copies the world positions of the six Karta5_position objects as they are when the method runs.
 * The class fields miasto and pozycja act as scratch variables and end up pointing at the last
 * entry and the last slot. Unless DEMOCRACY_MENU.Language is exactly "PL", several names are
 * replaced with English ones, and change_resolution runs once after every entry exists.
 */
using UnityEngine;

public partial class Political_GameManager : MonoBehaviour
{
	/// <summary>
	/// Run this only after the six Karta5_position objects are placed in the scene, because entries
	/// 6 to 21 read their transform positions at this moment. The Pozycja constructor receives
	/// plain float copies of x and y, so moving those objects later does not change slots that
	/// already exist.
	/// </summary>
	private void CreateMiastaPL1()
	{

		//start
		miasto = new Miasta("1. Start", "start", 10, 1);
		// The entry is stored before its slots are added. The slots below still reach the stored
		// entry because they are added through the same miasto reference. This holds as long as
		// Miasta is a class, and every later block depends on it in the same way.
		miasta.Add(miasto.id, miasto);

		// The slots form two columns and three rows, listed left then right with the top row
		// first. The columns are at x 43.7 and 142.7, which are 99 apart, and the rows are at y
		// 704.7, 642.1 and 580.1. For example, slot index 3 is the right column of the middle row,
		// (142.7, 642.1).
		pozycja = new Pozycja(43.7f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(142.7f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(43.7f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(142.7f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(43.7f, 580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(142.7f, 580.1f);
		miasto.pozycje.Add(pozycja);

		//warszawa
		miasto = new Miasta("2. Warszawa", "warszawa", 10, 2);

		// This is an exact, case-sensitive string comparison, so any other value selects the
		// English name, including "pl", "EN" or null. For this city the rename happens before the
		// Add.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "2. Warsaw";
		}
		miasta.Add(miasto.id, miasto);
		// This is the start grid shifted 200 to the right: 43.7 + 200 = 243.7 and 142.7 + 200 =
		// 342.7. The three row heights stay the same.
		pozycja = new Pozycja(243.7f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(342.7f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(243.7f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(342.7f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(243.7f, 580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(342.7f, 580.1f);
		miasto.pozycje.Add(pozycja);

		//Bialystok
		miasto = new Miasta("3. Bialystok", "bialystok", 5, 2);
		miasta.Add(miasto.id, miasto);
		// The third entry continues the row of grids, with columns at 443.6 and 542.6, still 99
		// apart. This city keeps the same name in both languages, so it has no language check.
		pozycja = new Pozycja(443.6f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(542.6f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(443.6f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(542.6f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(443.6f, 580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(542.6f, 580.1f);
		miasto.pozycje.Add(pozycja);

		//ZUS
		miasto = new Miasta("4. ZUS", "zus", 8, 3);
		// The fourth constructor argument is 3 here and also for PKP, PGE and PKN ORLEN. City
		// entries use 2, card entries use 4, and the start uses 1.
		miasta.Add(miasto.id, miasto);
		// The columns are 642.9 and 742.9, about 200 further right than the previous entry.
		pozycja = new Pozycja(642.9f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(742.9f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(642.9f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(742.9f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(642.9f, 580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(742.9f, 580.1f);
		miasto.pozycje.Add(pozycja);

		//Olsztyn
		miasto = new Miasta("5. Olsztyn", "olsztyn", 2, 2);
		miasta.Add(miasto.id, miasto);
		// Olsztyn is the last entry with literal coordinates, at columns 842.9 and 942.9. This
		// completes five grids side by side on the same three rows.
		pozycja = new Pozycja(842.9f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(942.9f, 704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(842.9f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(942.9f, 642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(842.9f, 580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(942.9f, 580.1f);
		miasto.pozycje.Add(pozycja);

		//Gdansk
		miasto = new Miasta("6. Gdansk", "gdansk", 7, 2);
		miasta.Add(miasto.id, miasto);
		// From this entry on, every entry takes its six slots from Karta5_position1 through
		// Karta5_position6 in that order. Only x and y of each world position are kept, and z is
		// dropped. As a result, entries 6 to 21 all start with the same six slot coordinates.
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Karta
		miasto = new Miasta("7. KARTA", "pytajnik", 2, 4);
		// This card entry shares the second argument "pytajnik" with the five later card entries
		// and uses 2 as its third argument. The other card entries use 3.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		// The rename runs after the entry and its slots are already stored, and only the name
		// field changes. The number prefix is kept, so "7. KARTA" becomes "7. Event".
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "7. Event";
		}

		//Bydgoszcz
		miasto = new Miasta("8. BYDGOSZCZ", "bydgoszcz", 3, 2);
		// This is a city entry with third argument 3. It has no English override, so its
		// upper-case Polish name is shown in every language.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Szczecin
		miasto = new Miasta("9. SZCZECIN", "szczecin", 8, 2);
		// Szczecin uses third argument 8, the same value as ZUS, PKP, PGE and PKN ORLEN, although
		// its fourth argument is the city value 2.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Karta
		miasto = new Miasta("10. KARTA", "pytajnik", 3, 4);
		// This is the second card entry. From here on every card entry uses 3 as its third
		// argument, unlike the 2 of the card at number 7.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		// The override follows the same pattern as entry 7: the number prefix is kept and KARTA
		// becomes Event.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "10. Event";
		}

		//Zielona Gora
		miasto = new Miasta("11. ZIELONA GÓRA", "zielona", 2, 2);
		// The display name contains the non-ASCII letter Ó, while the second argument "zielona"
		// stays ASCII.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Karta
		miasto = new Miasta("12. KARTA", "pytajnik", 3, 4);
		// Card entries alternate with other entries from number 10 to 18, so the even numbers 10,
		// 12, 14, 16 and 18 are all cards.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "12. Event";
		}

		//Poznan
		miasto = new Miasta("13. POZNAN", "poznan", 9, 2);
		// Poznan uses third argument 9, the same as Kraków and the highest value among the city
		// entries.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Karta
		miasto = new Miasta("14. KARTA", "pytajnik", 3, 4);
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "14. Event";
		}

		//PKP
		miasto = new Miasta("15. PKP", "pkp", 8, 3);
		// PKP uses the same 8 and 3 argument pair as ZUS, PGE and PKN ORLEN. Like them, it gets no
		// English override.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Karta
		miasto = new Miasta("16. KARTA", "pytajnik", 3, 4);
		// Only this entry's number differs from card entries 10 through 18. Its arguments, shared
		// slots and rename pattern are the same.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "16. Event";
		}

		//Wroclaw
		miasto = new Miasta("17. WROCLAW", "wroclaw", 7, 2);
		// Wrocław has third argument 7, the same as Gdansk.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Karta
		miasto = new Miasta("18. KARTA", "pytajnik", 3, 4);
		// This is the last card entry in the list, and it is renamed to "18. Event" outside
		// Polish.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "18. Event";
		}

		//Krakow
		miasto = new Miasta("19. KRAKÓW", "krakow", 9, 2);
		// The display name contains the non-ASCII letter Ó. The English override below replaces
		// the whole string, including that letter.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		// As with Warsaw, this rename changes a city name. Here it comes after the Add and after
		// the slots, so the stored entry holds the Polish name until this line runs. Nothing in
		// this method reads it in between.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "19. Cracow";
		}

		//PGE
		miasto = new Miasta("20. PGE", "pge", 8, 3);
		// This is one of the two entries after the last card. It uses the same 8 and 3 arguments
		// as ZUS and PKP.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		//Orlen
		miasto = new Miasta("21. PKN ORLEN", "orlen", 8, 3);
		// This is entry 21, the last one created. When the method returns, the miasto field still
		// refers to it, and pozycja refers to its sixth slot.
		miasta.Add(miasto.id, miasto);
		pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		// change_resolution is called only once all twenty-one entries and their slots exist, so
		// any work it does on miasta sees the complete set.
		change_resolution();
	}
}
