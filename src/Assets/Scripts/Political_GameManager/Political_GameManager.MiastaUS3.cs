/*
 * Builds the 21 entries for this map variant and stores each one in the shared miasta collection
 * under its id, using the class-level fields miasto and pozycja as scratch variables that are
 * overwritten entry by entry. Every entry receives exactly six Pozycja points in its pozycje list.
 * The first five entries use fixed coordinates laid out as two columns by three rows. The rest
 * copy the current x and y of the six Karta5_position objects. KARTA entries are relabelled when
 * the menu language is not Polish, and change_resolution is called once, after the whole set
 * exists.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Political_GameManager : MonoBehaviour {

	/// <summary>
	/// Uses each entry as it is created: construct it, add it under miasto.id, then append its six
	/// points in a fixed order. Karta5_position1 through Karta5_position6 must already be assigned
	/// before this runs, because their transforms are read here. Calling it a second time on the
	/// same miasta collection would add every id again.
	/// </summary>
	void CreateMiastaUS3()
	{
		// The only entry in this method that sets u1. Because it comes first, it is also the first
		// one added to miasta.
		miasto = new Miasta ("1. White house", "wh3", 10,1);
		miasta.Add(miasto.id, miasto);
		// Set after the Add, on the same miasto reference that was just stored.
		miasto.u1 = true;
		// Points are appended in row-major order: left then right in the top row, then the middle
		// row, then the bottom row. For entry 1 the columns are at x 43.7 and 142.7, 99 apart. The
		// rows are at y 704.7, 642.1 and 580.1, steps of 62.6 and then 62.0. Index 0 of pozycje is
		// therefore the top-left point and index 5 the bottom-right.
		pozycja = new Pozycja (43.7f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (142.7f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (43.7f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (142.7f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		// Bottom row of the grid. Entries 1 to 5 all share the three y values 704.7, 642.1 and
		// 580.1; only their x columns differ.
		pozycja = new Pozycja (43.7f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (142.7f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		// From here miasto and pozycja point at the new entry, so every Add below goes to entry 2,
		// not entry 1. The left column moves from 43.7 to 243.7, an offset of 200. The right
		// column moves from 142.7 to 342.7.
		miasto = new Miasta ("2. Albuquerque", "Nowy_jork",6,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (243.7f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (342.7f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (243.7f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (342.7f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (243.7f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (342.7f, 580.1f);
		miasto.pozycje.Add (pozycja);
		// Entry 3 uses columns 443.6 and 542.6. That is about 200 to the right of entry 2, and
		// again 99 apart.
		miasto = new Miasta ("3. USDA", "USDA",8,3);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (443.6f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (542.6f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (443.6f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (542.6f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (443.6f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (542.6f, 580.1f);
		miasto.pozycje.Add (pozycja);
		// Entry 4 has the same trailing constructor arguments (8, 3) as entry 3. Its columns are
		// 642.9 and 742.9, 100 apart rather than 99.
		miasto = new Miasta ("4. Department of justice", "departmentofjustice",8,3);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (642.9f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (742.9f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (642.9f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (742.9f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (642.9f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (742.9f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		// Entry 5 is the last one with hard-coded coordinates, in columns 842.9 and 942.9. From
		// entry 6 onward, points come from scene objects instead of literals.
		miasto = new Miasta ("5. Sacramento", "Sacramento",7,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (842.9f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (942.9f, 704.7f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (842.9f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (942.9f, 642.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (842.9f, 580.1f);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (942.9f, 580.1f);
		miasto.pozycje.Add (pozycja);
		// From this entry through entry 21, all sixteen entries take the same six points. Each
		// point comes from Karta5_position1 to Karta5_position6, in that order. They therefore all
		// get identical pozycje values, unlike the distinct grids above.
		miasto = new Miasta ("6. Atlanta", "Atlanta",6,2);
		miasta.Add(miasto.id, miasto);
		
		// Reads transform.position, which is the world-space position, at the moment this line
		// runs, and keeps only x and y; z is dropped. Moving a Karta5_position object later does
		// not change the stored point. If the object is not assigned, this access fails before the
		// entry gets all six points.
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// A KARTA entry: the second string is "pytajnik" and the last constructor argument is 4.
		// The last argument is 4 only on KARTA entries (7, 10, 12, 14, 16, 18). Entry 7 passes 2
		// as the third argument, while the later KARTA entries pass 3.
		miasto = new Miasta ("7. KARTA", "pytajnik",2,4);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Language is compared exactly with "PL", so any other value gets the English label,
		// including a different casing, an empty string or null. The numeric prefix is kept, so
		// "7. KARTA" becomes "7. Event". The rename happens after all six points are added and
		// only touches name.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "7. Event";
		}
		// Entry 8 uses the same trailing arguments (2, 2) as entry 21, Akron, and gets the same
		// six Karta5 points as every entry from 6 on.
		miasto = new Miasta ("8. Springfield", "Springfield",2,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Entry 9 has the largest third argument (9) among entries from 6 onward. Its six points
		// are still the shared Karta5 ones.
		miasto = new Miasta ("9. Miami", "Miami",9,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Second KARTA entry. Its only difference from entry 7 is the third argument, 3 instead of
		// 2.
		miasto = new Miasta ("10. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Same language check as for entry 7. It applies to miasto while that field still refers
		// to entry 10, which is why it must stay before the next new Miasta line.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "10. Event";
		}
		// Entry 11 carries the trailing arguments 8, 3, like entries 3 and 4. The same six Karta5
		// points follow.
		miasto = new Miasta ("11. Department of Defense", "Department_of_Defense_building",8,3);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Third KARTA entry. It is renamed to "12. Event" below under the same non-"PL" rule.
		miasto = new Miasta ("12. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Placed after the last point of entry 12 and before entry 13 is created. Moving it below
		// the next constructor would rename Minneapolis instead.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "12. Event";
		}
		// Entry 13. Ordinary entries in the Karta5 section alternate with KARTA entries up to
		// entry 18.
		miasto = new Miasta ("13. Minneapolis", "Minneapolis",4,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Fourth KARTA entry, with the same arguments as entries 10, 12, 16 and 18.
		miasto = new Miasta ("14. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Renames entry 14 to "14. Event" when the language is not "PL".
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "14. Event";
		}
		
		// Entry 15 has the trailing arguments (5, 2), the same as entry 19, Pittsburgh.
		miasto = new Miasta ("15. Cleveland", "Cleveland",5,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Fifth KARTA entry.
		miasto = new Miasta ("16. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Renames entry 16 while miasto still refers to it.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "16. Event";
		}
		
		// Entry 17 ends with 3, like entries 3, 4 and 11. The only other final arguments used are
		// 1 for entry 1, 2 for the other ordinary entries and 4 for KARTA entries.
		miasto = new Miasta ("17. CIA", "cia",6,3);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Sixth and last KARTA entry. Entries 19 to 21 after it are all ordinary entries.
		miasto = new Miasta ("18. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Last language-dependent rename. The renames cover exactly entries 7, 10, 12, 14, 16 and
		// 18.
		if (DEMOCRACY_MENU.Language != "PL")
		{
			miasto.name = "18. Event";
		}
		
		// Entries 19, 20 and 21 follow back to back, without KARTA entries between them.
		miasto = new Miasta ("19. Pittsburgh", "Pittsburgh",5,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Entry 20 ends with (4, 2), the same as entry 13, Minneapolis.
		miasto = new Miasta ("20. Orlando", "Orlando",4,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		// Final entry. After the method returns, the shared miasto field still refers to this
		// Akron entry, and pozycja to its sixth point.
		miasto = new Miasta ("21. Akron", "Akron",2,2);
		miasta.Add(miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x,Karta5_position1.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position2.transform.position.x,Karta5_position2.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position3.transform.position.x,Karta5_position3.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position4.transform.position.x,Karta5_position4.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position5.transform.position.x,Karta5_position5.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja (Karta5_position6.transform.position.x,Karta5_position6.transform.position.y);
		miasto.pozycje.Add (pozycja);
		
		// Called only after all 21 entries and their six points each are in miasta, so it runs
		// with the complete set in place.
		change_resolution ();
		
		
	}
}
