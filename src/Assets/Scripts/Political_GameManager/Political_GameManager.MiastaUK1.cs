/*
 * Builds the data for one map: twenty-one Miasta entries, numbered 1 to 21 in their display names,
 * each registered in the shared miasta collection under its own id and given six Pozycja slots.
 * The first five entries take hard-coded coordinates laid out as a two-column, three-row grid. The
 * other sixteen copy the current x and y of the six Karta5_position objects, so those objects must
 * already be placed when the method runs. Entries built with the second argument "pytajnik" are
 * renamed from "KARTA" to "Event" for any language other than "PL". The method ends by calling
 * change_resolution once every entry exists.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Political_GameManager : MonoBehaviour
{
	 /// <summary>
	 /// Uses the class-level fields miasto and pozycja as scratch variables rather than locals.
	 /// Once the method returns, miasto still refers to the last entry built (Luton) and pozycja to
	 /// its sixth slot, and any code that reads those fields afterwards sees that leftover state.
	 /// </summary>
	 void CreateMiastaUK1()
	{
		 // Every block follows the same order: construct, register under miasto.id, then append
		 // exactly six positions. Registration comes before the positions are appended, and the
		 // key is whatever id the constructor assigned, not the display name.
		 miasto = new Miasta("1. Number 10", "uk1", 10, 1);
		miasta.Add(miasto.id, miasto);
		// The hard-coded grid fills slots left column then right column, row by row with y
		// falling. For this entry that gives (43.7, 704.7), (142.7, 704.7), (43.7, 642.1), (142.7,
		// 642.1), (43.7, 580.1), (142.7, 580.1). The row gaps are 62.6 and then 62.0, and the
		// columns sit 99 apart.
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

		// Same grid shifted 200 to the right of the first entry: 43.7 + 200 = 243.7 and 142.7 +
		// 200 = 342.7. The rows stay at 704.7, 642.1 and 580.1.
		miasto = new Miasta("2. London", "London", 10, 2);
		miasta.Add(miasto.id, miasto);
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

		// Third column pair at 443.6 and 542.6, again 99 apart. The x values end in .6 rather than
		// .7, so the step from the second entry is 443.6 − 243.7 = 199.9 rather than exactly 200.
		miasto = new Miasta("3. York", "USDA", 3, 2);
		miasta.Add(miasto.id, miasto);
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

		// Fourth column pair at 642.9 and 742.9, a full 100 apart. Only this entry and the fifth
		// use that spacing; the first three use 99.
		miasto = new Miasta("4. Worthing", "Worthing", 3, 2);
		miasta.Add(miasto.id, miasto);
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

		// This is the last entry with literal coordinates, and its right column at 942.9 is the
		// largest hard-coded x. It is also one of only three entries whose second number is 3,
		// alongside the two department entries.
		miasto = new Miasta("5. Barclays", "Barclays", 10, 3);
		miasta.Add(miasto.id, miasto);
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

		// From here on, every entry reads its six slots from Karta5_position1 to Karta5_position6
		// in that order. All sixteen of these entries therefore share identical coordinates, taken
		// at the moment this method runs.
		miasto = new Miasta("6. Birmingham", "Birmingham", 8, 2);
		miasta.Add(miasto.id, miasto);
		// transform.position is a world-space Vector3, and only x and y are copied into Pozycja as
		// floats. The z value is dropped, and later moves of the Karta5 objects do not change the
		// stored numbers. An unassigned Karta5 reference throws here and stops the method partway
		// through.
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

		// First of six placeholder entries that share the second argument "pytajnik", the base
		// name "KARTA" and a second number of 4. They sit at positions 7, 10, 12, 14, 16 and 18.
		// This one alone is built with 2 as its first number; the other five use 3.
		miasto = new Miasta("7. KARTA", "pytajnik", 2, 4);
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
		// The check is a plain string inequality, so any value other than exactly "PL", including
		// "pl" or null, selects the English name. It runs after the six slots are appended, so
		// only the name changes and the second string and both numbers stay as constructed.
		if(DEMOCRACY_MENU.Language != "PL")
		{
			// The numeric prefix "7." is kept in the new name so the numbering matches between the
			// two languages.
			miasto.name = "7. Event";
		}

		// The two department entries both use the pair (8, 3). The city entries after the fifth
		// use a second number of 2 throughout.
		miasto = new Miasta("8. Department for Culture", "Department_for_Culture", 8, 3);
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

		miasto = new Miasta("9. Department for Business", "Department_for_Business", 8, 3);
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

		// Apart from its number prefix and a first number of 3 instead of 2, this placeholder is
		// built exactly like the seventh entry.
		miasto = new Miasta("10. KARTA", "pytajnik", 3, 4);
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
		// The language check is repeated for each placeholder rather than done once. A new
		// placeholder block needs its own copy of this check, or it keeps the Polish "KARTA" name
		// in every language.
		if(DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "10. Event";
		}

		// Manchester repeats Birmingham's pair (8, 2); Liverpool later uses the same pair.
		miasto = new Miasta("11. Manchester", "Manchester", 8, 2);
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

		miasto = new Miasta("12. KARTA", "pytajnik", 3, 4);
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
		if(DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "12. Event";
		}

		// Swindon, Sunderland, Ipswich and Luton all use the pair (5, 2). Northampton alone uses
		// (4, 2).
		miasto = new Miasta("13. Swindon", "Swindon", 5, 2);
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
		if(DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "14. Event";
		}

		miasto = new Miasta("15. Sunderland", "Sunderland", 5, 2);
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

		miasto = new Miasta("16. KARTA", "pytajnik", 3, 4);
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
		if(DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "16. Event";
		}

		miasto = new Miasta("17. Ipswich", "Ipswich", 5, 2);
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

		miasto = new Miasta("18. KARTA", "pytajnik", 3, 4);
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
		// This is the last rename in the table. Entries 19 to 21, which follow, are plain city
		// entries with no language handling.
		if(DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "18. Event";
		}

		miasto = new Miasta("19. Northampton", "Northampton", 4, 2);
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

		miasto = new Miasta("20. Liverpool", "Liverpool", 8, 2);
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

		// After this block's six slots are appended, miasta holds all twenty-one entries from this
		// method, each with six positions.
		miasto = new Miasta("21. Luton", "Luton", 5, 2);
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

		// Called last, so it runs only after every entry and slot above is in place. An entry
		// added below this call would not yet exist when change_resolution runs.
		change_resolution();
	}
}
