/*
 * Builds the 21 board fields of the UK map, in numbered order, as Miasta entries in the shared
 * miasta collection, each with six Pozycja slots appended to its pozycje list. Fields 1 to 5 get
 * hard-coded coordinates laid out as two columns by three rows. Fields 6 to 21 all copy the
 * current x and y of the same six Karta5_position objects, so those objects must be assigned and
 * placed before the call. Six fields created with the key pytajnik are renamed to an English Event
 * label unless DEMOCRACY_MENU.Language is "PL". The fields miasto and pozycja serve as scratch for
 * every entry, and change_resolution is called last, once the whole set exists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


// C# SCRYPT UPRZĄDZA USTAWIENIAMI POCZĄTKOWYMI GRY NA MAPIE ŚWIATA


public partial class Political_GameManager : MonoBehaviour
{   
    /// <summary>
    /// Reads and overwrites the shared miasto and pozycja fields at every step, so after it returns
    /// they refer to the last field created (21, Bradford) and its last position. It does not clear
    /// miasta first, so it adds to whatever the collection already holds.
    /// </summary>
    void CreateMiastaUK2()
    {
    //pole 1
    miasto = new Miasta("1. Number 10", "uk1", 10,1);
         // Positions are appended after this insert, so the pozycje list must already exist when
         // the Miasta constructor returns, or the first Add below throws.
         miasta.Add(miasto.id, miasto);
		// Fixed slots for fields 1 to 5 go row by row, left column then right. For field 1 the six
		// points use x 43.7 or 142.7 (99 apart) and y 704.7, 642.1 and 580.1, so the rows step
		// down by 62.6 and then 62.0.
		pozycja = new Pozycja(43.7f, 704.7f); 
        miasto.pozycje.Add (pozycja); 

        pozycja = new Pozycja(142.7f, 704.7f); 
        miasto.pozycje.Add (pozycja); 
		
        pozycja = new Pozycja(43.7f, 642.1f); 
        miasto.pozycje.Add (pozycja);
		
		 pozycja = new Pozycja(142.7f, 642.1f);
         miasto.pozycje.Add (pozycja);

		// Bottom row; its y of 580.1 is shared by the bottom rows of fields 1 to 5.
		pozycja = new Pozycja(43.7f, 580.1f); 
        miasto.pozycje.Add (pozycja); 

        pozycja = new Pozycja(142.7f, 580.1f); 
        miasto.pozycje.Add (pozycja); 
		
		//pole 2
		miasto = new Miasta("2. Leeds", "London",9,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(243.7f, 704.7f); 
        miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(342.7f, 704.7f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(243.7f, 642.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(342.7f, 642.1f);
         miasto.pozycje.Add (pozycja); 
		
        pozycja = new Pozycja(243.7f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(342.7f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		//pole 3
		miasto = new Miasta("3. Department for Communities", "Department_for_Communities", 8,3);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(443.6f, 704.7f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(542.6f, 704.7f); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(443.6f, 642.1f); 
        miasto.pozycje.Add (pozycja);

        pozycja = new Pozycja(542.6f, 642.1f); 
        miasto.pozycje.Add (pozycja); 
		
        pozycja = new Pozycja(443.6f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(542.6f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		//pole 4
		miasto = new Miasta("4. Department for Transport", "Department for Transport",8,3);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(642.9f, 704.7f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(742.9f, 704.7f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(642.9f, 642.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(742.9f, 642.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(642.9f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(742.9f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		//pole 5
		miasto = new Miasta("5. Barnsley", "Barnsley",5,2); 
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(842.9f, 704.7f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(942.9f, 704.7f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(842.9f, 642.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(942.9f, 642.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(842.9f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(942.9f, 580.1f); 
         miasto.pozycje.Add (pozycja); 
		
		//pole 6
		miasto = new Miasta("6. Wigan", "Wigan",6,2);
		miasta.Add(miasto.id, miasto); 
		
        // If Karta5_position1 is not assigned, this first read throws. miasta is then left with
        // fields 1 to 5 plus field 6 without any positions, and change_resolution is never
        // reached.
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);//od razu tu jest ustawiony punkt 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		// Slots are appended in order 1 to 6, so index i in pozycje matches Karta5_position(i+1)
		// for every field from 6 to 21.
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		
        //pole 7 Event!
		
		miasto = new Miasta("7. KARTA", "pytajnik",2,4);
		miasta.Add(miasto.id, miasto); ; 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y); 
         miasto.pozycje.Add (pozycja); 

        pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);  
         miasto.pozycje.Add (pozycja);
            // The rename runs after the entry was added and its positions were appended, and it
            // changes only name; the other constructor values stay as built. Any Language value
            // other than exactly "PL" (case-sensitive) gives the English label, e.g. "EN" turns
            // "7. KARTA" into "7. Event".
            if (DEMOCRACY_MENU.Language != "PL")
            {
                miasto.name = "7. Event";
            }


        //pole 8
        miasto = new Miasta("8. Southampton", "Southampton",7,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		//pole 9
		miasto = new Miasta("9. Derby", "Derby",6,2);
		miasta.Add(miasto.id, miasto);
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		//pole 10 EVENT
		miasto = new Miasta("10. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto); ; 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);  
         miasto.pozycje.Add (pozycja);
            // The English label repeats the board number by hand, so changing a field's number
            // means editing both the constructor name and this string.
            if (DEMOCRACY_MENU.Language != "PL")
            {
                miasto.name = "10. Event";
            }

        //pole11
        miasto = new Miasta("11. Preston", "Preston",6,2);
		miasta.Add(miasto.id, miasto); ;  
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
        miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		// pole 12 Event
		miasto = new Miasta("12. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja); 

        pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);  
         miasto.pozycje.Add (pozycja);
            // Same check as for fields 7 and 10: the KARTA name stays only when Language is
            // exactly "PL".
            if (DEMOCRACY_MENU.Language != "PL")
            {
                miasto.name = "12. Event";
            }

        // pole 13
        miasto = new Miasta("13. Hull", "Hull",6,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja);
		
		// pole 14 Event
		
		miasto = new Miasta("14. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);   
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);    
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y);  
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja);
            if (DEMOCRACY_MENU.Language != "PL")
            {
                miasto.name = "14. Event";
            }

        // pole 15
        miasto = new Miasta("15. Plymouth", "Plymouth",6,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja);
		
		 pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja);
		
		//pole 16 EVENT
		
		miasto = new Miasta("16. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);     
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);  
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja); 
            if (DEMOCRACY_MENU.Language != "PL")
            {
                miasto.name = "16. Event";
            }

        
            // pole 17
        miasto = new Miasta("17. Bolton", "Bolton",6,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja);
		
		 pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja);
		
		//pole 18 EVENT
		
		miasto = new Miasta("18. KARTA", "pytajnik",3,4);
		miasta.Add(miasto.id, miasto);
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja);
            if (DEMOCRACY_MENU.Language != "PL")
            {
                miasto.name = "18. Event";
            }

        //pole 19
        miasto = new Miasta("19. Ministry of Justice", "Ministry of Justice",8,3);
		miasta.Add(miasto.id, miasto);
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y);  
         miasto.pozycje.Add (pozycja);

        pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y);  
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y);   
         miasto.pozycje.Add (pozycja);
		
		//pole 20
		miasto = new Miasta("20. Newcastle", "Newcastle",6,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y);
         miasto.pozycje.Add (pozycja); 
		
		 pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x , Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x , Karta5_position6.transform.position.y); 
         miasto.pozycje.Add (pozycja);
		
		// pole 21
		miasto = new Miasta("21. Bradford", "Bradford",7,2);
		miasta.Add(miasto.id, miasto); 
		
        pozycja = new Pozycja(Karta5_position1.transform.position.x, Karta5_position1.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position2.transform.position.x, Karta5_position2.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position3.transform.position.x, Karta5_position3.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position4.transform.position.x, Karta5_position4.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position5.transform.position.x, Karta5_position5.transform.position.y); 
         miasto.pozycje.Add (pozycja); 
		
		pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y); 
         miasto.pozycje.Add (pozycja);
        // change_resolution runs only after all 21 entries and their 126 slots exist, so anything
        // it does with miasta sees the full board. An exception earlier in the method skips this
        // call.
        change_resolution();
    }
}
