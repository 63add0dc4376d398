/*
 * Builds the German board: twenty-one Miasta entries, each registered in the miasta collection
 * under its id and given six Pozycja points. Every entry follows the same sequence, using the
 * class fields miasto and pozycja as scratch: construct the entry, add it, append six positions,
 * optionally rename it, then overwrite miasto with the next entry. The first five entries get
 * literal coordinates on a two-column, three-row grid. The other sixteen copy the current x and y
 * of the same six Karta5_position objects. Entries labelled KARTA are renamed to Event unless the
 * menu language is PL, and change_resolution runs once at the very end.
 */
using UnityEngine;
public partial class Political_GameManager : MonoBehaviour
{
    //1. President of Germany
    private void CreateMiastaGER1()
    {
        // miasto and pozycja are not declared in this method, so they are class fields, and other
        // methods of the class can see their values. When this method returns they still point at
        // Krefeld and its last position. The fourth constructor value sorts the entries into four
        // groups: 1 is used only here, 2 for the cities, 3 for the three ministries, and 4 for the
        // KARTA entries.
        miasto = new Miasta("1. President of Germany", "President of Germany", 10, 1);
        // The entry is registered before any positions are added, and the later calls append to
        // miasto.pozycje. Calling this method a second time without first emptying miasta would
        // add the same ids again. If miasta is a Dictionary, that Add throws on the first repeated
        // key.
        miasta.Add(miasto.id, miasto);
        // The first five entries share one hand-placed grid of two columns and three rows. Within
        // an entry the right column is about 99 to 100 units to the right of the left one. The
        // rows sit at y 704.7, 642.1 and 580.1, so each row is roughly 62 units below the one
        // above.
        pozycja = new Pozycja(43.7f, 704.7f);
        // Positions are appended row by row, left column before right, so index 0 is top-left and
        // index 5 is bottom-right. Code that reads pozycje by index depends on this order, so keep
        // it when adding or moving points.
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
        // This is the sixth and last point of the entry. Each entry in this method gets exactly
        // six positions, and an entry with fewer would break any caller that indexes all six.
        miasto.pozycje.Add(pozycja);
        //2. Berlin
        miasto = new Miasta("2. Berlin", "Berlin", 10, 2);
        miasta.Add(miasto.id, miasto);
        // Berlin is the same grid shifted 200 units to the right. Its points are (243.7, 704.7),
        // (342.7, 704.7), (243.7, 642.1), (342.7, 642.1), (243.7, 580.1) and (342.7, 580.1).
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
        //3. Hamburg
        miasto = new Miasta("3. Hamburg", "Hamburg", 9, 2);
        miasta.Add(miasto.id, miasto);
        // Hamburg's left column is at 443.6 and its right column at 542.6. The literals are used
        // exactly as written, so the gap from Berlin's left column is 199.9 rather than 200.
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
        //4. Rostock
        miasto = new Miasta("4. Rostock", "Rostock", 3, 2);
        miasta.Add(miasto.id, miasto);
        // Rostock's columns are 642.9 and 742.9, which are 100 units apart instead of the 99 used
        // for the first three entries. The row values are unchanged.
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
        //5. Oberhausen
        miasto = new Miasta("5. Oberhausen", "Oberhausen", 3, 2);
        miasta.Add(miasto.id, miasto);
        // Oberhausen continues the row at 842.9 and 942.9. It is the last entry with literal
        // coordinates, and every entry after it takes its points from scene objects.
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
        //6. Foreign Office
        miasto = new Miasta("6. Foreign Office", "Foreign Office", 8, 3);
        miasta.Add(miasto.id, miasto);
        // From here on, each point is read from a Karta5_position object's world-space
        // transform.position at the moment this runs. Only x and y are kept and z is dropped. The
        // floats are copied into Pozycja, so moving those objects later does not change the stored
        // points.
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
        //7. KARTA
        miasto = new Miasta("7. KARTA", "pytajnik", 2, 4);
        // KARTA entries pass "pytajnik" as the second string and use group 4. Apart from that they
        // are built and positioned exactly like the other entries.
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
        // The comparison is an exact, case-sensitive string check, so any Language value other
        // than "PL", including "pl" or null, takes the rename branch. It runs after the positions
        // are added and before miasto moves on to the next entry.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            // Only the name field is replaced, and the number prefix is kept, so "7. KARTA"
            // becomes "7. Event". The second constructor string stays "pytajnik" in every
            // language.
            miasto.name = "7. Event";
        }
        //8. Ministry of Justice
        miasto = new Miasta("8. Ministry of Justice", "Ministry of JusticeDE", 8, 3);
        // The second string here is "Ministry of JusticeDE", while the first string without its
        // number prefix is "Ministry of Justice". The second string is therefore not always
        // derived from the first, and any lookup by it must use it exactly as written.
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
        //9. Munich
        miasto = new Miasta("9. Munich", "Munich", 9, 2);
        miasta.Add(miasto.id, miasto);
        // Munich receives the same six Karta5 points as the Foreign Office and every other entry
        // from 6 onward. All sixteen of these entries start with identical coordinates, in the
        // same index order as the hand-placed grid.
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
        //10. KARTA
        miasto = new Miasta("10. KARTA", "pytajnik", 3, 4);
        // This KARTA entry uses 3 as its third value, while entry 7 uses 2. Each entry passes its
        // own literal here.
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
        // This is the same language check as for entry 7. Every KARTA entry repeats the check
        // itself, so a new KARTA entry needs its own copy to be renamed.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "10. Event";
        }
        //11. Cologne
        miasto = new Miasta("11. Cologne", "Cologne", 9, 2);
        // Cologne follows the city pattern with group 2. Its id comes from the constructor, not
        // from its place in this sequence.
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
        //12. KARTA
        miasto = new Miasta("12. KARTA", "pytajnik", 3, 4);
        // KARTA entries alternate with cities and ministries from entry 10 onward, at 10, 12, 14,
        // 16 and 18. Each is renamed to Event on its own outside PL.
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
        //13. Freiburg
        miasto = new Miasta("13. Freiburg", "Freiburg", 4, 2);
        // Freiburg uses 4 as its third value. It gets the same six scene-derived points as its
        // neighbours.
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
        //14. KARTA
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
        //15. Magdeburg
        miasto = new Miasta("15. Magdeburg", "Magdeburg", 4, 2);
        // Magdeburg follows the same pattern: it is added first, then given the six copied points.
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
        //16. KARTA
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
        // In non-PL languages this check renames the entry to "16. Event".
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "16. Event";
        }
        //17. Halle
        miasto = new Miasta("17. Halle", "Halle", 3, 2);
        // Halle uses 3 as its third value, the same as Rostock and Oberhausen.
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
        //18. KARTA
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
        // This is the last language check in the method. Entries 19 to 21 are never renamed.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "18. Event";
        }
        //19. Frankfurt
        miasto = new Miasta("19. Frankfurt", "Frankfurt", 8, 2);
        // Frankfurt takes 8 as its third value and 2 as its group.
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
        //20. Ministry of Finance
        miasto = new Miasta("20. Ministry of Finance", "Ministry of Finance", 8, 3);
        // The Ministry of Finance is in group 3, like the Foreign Office and the Ministry of
        // Justice. Unlike the Ministry of Justice, its two strings differ only by the number
        // prefix.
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
        //21. Krefeld
        miasto = new Miasta("21. Krefeld", "Krefeld", 4, 2);
        // Krefeld is the last entry. After this block miasto still points at it.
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
        // This runs once, after all twenty-one entries and their six points each are in miasta.
        // Anything it does therefore sees the complete set, and a new entry must be added before
        // this call.
        change_resolution();
    }
}
