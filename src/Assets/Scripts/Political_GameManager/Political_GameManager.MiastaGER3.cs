/*
 * Fills the shared miasta collection with 21 Miasta entries, each added under its id and given six
 * Pozycja positions, then calls change_resolution once every entry is built. The method reuses the
 * class-level miasto and pozycja variables as scratch references, so after it returns miasto still
 * points at the last entry, "21. Bundesbank". The first five entries get literal coordinates laid
 * out as two columns by three rows. Every later entry instead copies the current world positions
 * of the six Karta5_position objects. Six entries named "N. KARTA" are event cards, renamed "N.
 * Event" whenever the menu language is not "PL".
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Political_GameManager : MonoBehaviour {









	/// <summary>
	/// Reads Karta5_position1 through Karta5_position6 while it runs, so those references must be
	/// assigned and placed first. If one is unassigned, the first read of its transform throws.
	/// Entry 6 has already been added to miasta with no positions by then, so the table is left
	/// holding six entries and change_resolution is never reached.
	/// </summary>
	private void CreateMiastaGER3 (){

		
		// Entry 1 is the only one whose last argument is 1: every named city uses 2, the
		// ministries and the bank use 3 and the event cards use 4. It is also the only one whose
		// second argument differs from the text after its name's number, apart from the cards'
		// "pytajnik".
		miasto = new Miasta ("1. Bellevue Palace","President of Germany", 10, 1) ;
		// The key comes from the id the Miasta carries; the number written at the front of the
		// name is not used as the key here.
		miasta.Add (miasto.id, miasto);
		
		// Positions go in the order upper-left, upper-right, middle-left, middle-right,
		// lower-left, lower-right. The two x values are 99 apart (43.7 and 142.7), and the y rows
		// step down 704.7, 642.1, 580.1, gaps of 62.6 and 62.0.
		pozycja = new Pozycja (43.7f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (142.7f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (43.7f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (142.7f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (43.7f,580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (142.7f,580.1f);
		miasto.pozycje.Add(pozycja);
		
		miasto = new Miasta ("2. Essen","Essen", 8, 2) ;
		miasta.Add (miasto.id, miasto);
		
		// Each literal block shifts x by about 200 from the previous entry and keeps the same
		// three y rows: entry 2 starts at 243.7, 200 to the right of entry 1's 43.7.
		pozycja = new Pozycja (243.7f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (342.7f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (243.7f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (342.7f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (243.7f,580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (342.7f,580.1f);
		miasto.pozycje.Add(pozycja);
		
		miasto = new Miasta ("3. Bremen","Bremen", 8, 2) ;
		miasta.Add (miasto.id, miasto);
		
		// Entry 3 starts at 443.6 rather than 443.7, so its column pair is 443.6 and 542.6, still
		// 99 apart.
		pozycja = new Pozycja (443.6f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (542.6f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (443.6f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (542.6f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (443.6f,580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (542.6f,580.1f);
		miasto.pozycje.Add(pozycja);
		
		miasto = new Miasta ("4. Dresden","Dresden", 7, 2) ;
		miasta.Add (miasto.id, miasto);
		
		// From entry 4 the gap between the two columns widens to 100: 642.9 and 742.9.
		pozycja = new Pozycja (642.9f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (742.9f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (642.9f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (742.9f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (642.9f,580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (742.9f,580.1f);
		miasto.pozycje.Add(pozycja);
		
		miasto = new Miasta ("5. Leipzig","Leipzig", 7, 2) ;
		miasta.Add (miasto.id, miasto);
		
		// Entry 5 is the last with hard-coded coordinates; its right column at 942.9 is the
		// largest x in the literal grid.
		pozycja = new Pozycja (842.9f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (942.9f,704.7f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (842.9f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (942.9f,642.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (842.9f,580.1f);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (942.9f,580.1f);
		miasto.pozycje.Add(pozycja);
		
		miasto = new Miasta ("6. Hanover","Hanover", 7, 2) ;
		miasta.Add (miasto.id, miasto);
		
		// From here on every entry, event cards included, gets the six positions of
		// Karta5_position1 to Karta5_position6 in that order, so index 0 of pozycje matches
		// Karta5_position1. Only x and y are read, as floats, at the moment this runs. Moving
		// those objects afterwards does not change what these entries hold, and z is dropped.
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		
		// event card 
		miasto = new Miasta ("7. KARTA","pytajnik", 2, 4) ;
		// Event cards pass "pytajnik" as the second argument and 4 as the last one; this first
		// card passes 2 as its third argument, while every later card passes 3.
		miasta.Add (miasto.id, miasto);

		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		// The name is overwritten after the entry was added, so the key taken from id is
		// unaffected. The test is an exact, case-sensitive string comparison, so any language
		// value other than "PL", including "pl" or null, selects the English name.
		if(DEMOCRACY_MENU.Language!="PL")
			miasto.name="7. Event";



		// end "event card"


		miasto = new Miasta ("8. Nuremberg","Nuremberg", 7, 2) ;
		// Nuremberg ends up with the same six coordinates as Hanover and the card before it, since
		// all three read the same transforms.
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// Entries 9 and 11 share the third argument 5, and entry 13 has 4, the lowest of all the
		// non-card entries.
		miasto = new Miasta ("9. Duisburg","Duisburg", 5, 2) ;
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// event card 
		miasto = new Miasta ("10. KARTA","pytajnik", 3, 4) ;
		// Entries 10, 12, 14, 16 and 18 repeat entry 7's construction except for the number in the
		// name and the third argument 3.
		miasta.Add (miasto.id, miasto);

		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		// Each card's English name carries its own number. The check therefore has to sit after
		// that card is created and before the next new Miasta replaces the miasto reference;
		// placed later, it would rename the wrong entry.
		if(DEMOCRACY_MENU.Language!="PL")
			miasto.name="10. Event";
		// end "event card"

		miasto = new Miasta ("11. Bochum","Bochum", 5, 2) ;
		miasta.Add (miasto.id, miasto);
		
		// Like every Karta5-based entry, Bochum gets six new Pozycja objects built from the same
		// coordinates rather than sharing the instances created for the entries above.
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// event card 
		miasto = new Miasta ("12. KARTA","pytajnik", 3, 4) ;
		// From 9 to 19, cards alternate with regular entries, so a card sits at every even number
		// from 10 to 18.
		miasta.Add (miasto.id, miasto);

		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		if(DEMOCRACY_MENU.Language!="PL")
			miasto.name="12. Event";
		// end "event card"

		miasto = new Miasta ("13. Wuppertal","Wuppertal", 4, 2) ;
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// event card 
		miasto = new Miasta ("14. KARTA","pytajnik", 3, 4) ;
		miasta.Add (miasto.id, miasto);

		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		if(DEMOCRACY_MENU.Language!="PL")
			miasto.name="14. Event";
		// end "event card"

		miasto = new Miasta ("15. Ministry of Transport","Ministry of Transport", 8, 3) ;
		// Entries 15, 17, 19, 20 and 21 all pass 8 and 3 as their last two arguments.
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// event card 
		miasto = new Miasta ("16. KARTA","pytajnik", 3, 4) ;
		miasta.Add (miasto.id, miasto);

		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		if(DEMOCRACY_MENU.Language!="PL")
			miasto.name="16. Event";
		// end "event card"

		miasto = new Miasta ("17. Ministry of Education","Ministry of Education", 8, 3) ;
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// event card 
		miasto = new Miasta ("18. KARTA","pytajnik", 3, 4) ;
		miasta.Add (miasto.id, miasto);

		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);

		if(DEMOCRACY_MENU.Language!="PL")
			miasto.name="18. Event";
		// end "event card"

		miasto = new Miasta ("19. Ministry of Health","Ministry of Health", 8, 3) ;
		// Entries 19, 20 and 21 follow one another with no card between them, so the table ends
		// with three entries that all pass 3 last.
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		miasto = new Miasta ("20. Ministry of the Interior","Ministry of the Interior", 8, 3) ;
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		// Once this block runs, 21 entries exist, 15 regular and 6 cards. Each has six positions,
		// 126 Pozycja objects in all.
		miasto = new Miasta ("21. Bundesbank","Bundesbank", 8, 3) ;
		miasta.Add (miasto.id, miasto);
		
		pozycja = new Pozycja (Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position5.transform.position.x, Karta5_position5.transform.position.y);
		miasto.pozycje.Add(pozycja);
		pozycja = new Pozycja (Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
		miasto.pozycje.Add(pozycja);
		
		
		// Runs once, after the last position has been added; any exception earlier in the method,
		// such as an unassigned Karta5_position reference, skips this call.
		change_resolution ();
		
	}

}
