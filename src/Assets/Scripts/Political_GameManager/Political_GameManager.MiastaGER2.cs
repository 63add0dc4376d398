/*
 * Fills the shared miasta collection with 21 numbered entries for this set and gives each one
 * exactly six Pozycja points in its pozycje list. CreateMiastaGER2 reuses two class-level scratch
 * fields, miasto and pozycja. Each new entry is added to miasta first and then filled through
 * miasto, so the steps for one entry must stay together. Entries 1 to 5 get fixed coordinates laid
 * out in side-by-side blocks. Entries 6 to 21 all copy the current positions of the six
 * Karta5_position scene objects. Entries created as KARTA are renamed to Event for any language
 * other than PL, and change_resolution runs once all 21 exist.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Political_GameManager : MonoBehaviour
{

    /// <summary>
    /// Builds the entries strictly in numeric order from 1 to 21, so insertion order into miasta
    /// matches the number prefix in each first string. No entry is removed or checked before it is
    /// added. Whatever miasta already holds is left untouched, so calling this twice adds a second
    /// set with the same ids. Every Karta5_position object must already be assigned when this runs,
    /// because entries 6 to 21 read their transforms. An unassigned one would throw partway through
    /// and leave miasta holding only the entries added so far.
    /// </summary>
    void CreateMiastaGER2()
    {

        // The fourth constructor argument is 1 only here. It is 3 for the two Ministry entries, 4
        // for the six KARTA entries and 2 for every other entry. The third argument varies per
        // entry, from 2 up to 10. The entry is added to miasta right after construction and before
        // any positions exist. Its pozycje list is filled through the miasto field afterwards,
        // which assumes the Miasta constructor leaves pozycje as a ready, non-null list.
        miasto = new Miasta("1. Bellevue Palace", "Bellevue Palace", 10, 1);
        // Keyed by miasto.id, which the Miasta constructor derives from its arguments. Keep the
        // first strings of all 21 entries distinct so no two entries end up with the same key.
        miasta.Add(miasto.id, miasto);

        // The six fixed points form a grid of two columns and three rows, added row by row with
        // the higher y first. The order is (left, 704.7), (right, 704.7), (left, 642.1), (right,
        // 642.1), (left, 580.1), (right, 580.1). Index 0 is therefore the upper-left point and
        // index 5 the lower-right point. The rows are 62.6 apart and then 62.0 apart. The two
        // columns here are 43.7 and 142.7, which is 99.0 apart.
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

        // Same three rows as entry 1, with both columns shifted right by 200.0, from 43.7 and
        // 142.7 to 243.7 and 342.7. Each fixed block in entries 1 to 5 sits about 200 to the right
        // of the one before it.
        miasto = new Miasta("2. Kiel", "Kiel", 3, 2);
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


        // This block starts at 443.6, which is 199.9 past the previous block at 243.7. The column
        // gap stays 99.0, so the right column sits at 542.6.
        miasto = new Miasta("3. Chemnitz", "Chemnitz", 4, 2);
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




        // Like Ministry of Health later on, this entry passes 3 as the fourth argument. The second
        // string differs from the first string with its number removed, so the two strings do not
        // always mirror each other.
        miasto = new Miasta("4. Ministry of Defence", "Ministry of DefenceDE", 8, 3);
        miasta.Add(miasto.id, miasto);

        // Starts at 642.9, 199.3 past the previous block. The column gap widens to 100.0 here and
        // in entry 5, so the right column sits at 742.9.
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


        // The last block with hard-coded coordinates. Its columns are 842.9 and 942.9, and its
        // rows are the same 704.7, 642.1 and 580.1 used by every fixed block.
        miasto = new Miasta("5. Braunschweig", "Braunschweig", 3, 2);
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



        //----------------------------------------------
        miasto = new Miasta("6. Gelsenkirchen", "Gelsenkirchen", 5, 2);
        // From here on, no entry carries its own coordinates. Entries 6 through 21, sixteen in
        // all, take the same six points from the Karta5_position objects.
        miasta.Add(miasto.id, miasto);

        // Each point copies the x and y of a Karta5_position object's world position at the moment
        // this runs, and drops z. The values are floats, so the entry holds plain numbers. Moving
        // those objects later does not change positions that are already stored. Index 0 comes
        // from Karta5_position1 and index 5 from Karta5_position6, matching the one-to-six order
        // of the fixed entries.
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

        // The first of six KARTA entries, numbered 7, 10, 12, 14, 16 and 18. Each one passes
        // pytajnik as its second string and 4 as its fourth argument. Its position block is the
        // same as that of its neighbours.
        miasto = new Miasta("7. KARTA", "pytajnik", 2, 4);
        miasta.Add(miasto.id, miasto);


        // The six points are identical to those of entry 6, because both read the same six objects
        // within the same call.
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

        // Any language value other than exactly PL renames this entry to 7. Event. The comparison
        // is ordinal and case-sensitive, so pl or a null Language also triggers the rename. The
        // rename must stay before the next new Miasta, because miasto is reassigned there and
        // would then point at the next entry. The check runs after the entry has been added to
        // miasta, so it changes the name of the object already created rather than its key.
        if (DEMOCRACY_MENU.Language != "PL") {miasto.name = "7. Event";}





        //----------------------------------------------
        miasto = new Miasta("8. Aachen", "Aachen", 5, 2);
        // A regular entry again, with the second string the same as the first without its number,
        // and the fourth argument back to 2.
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

        //----------------------------------------------------------
        miasto = new Miasta("9. Augsburg", "Augsburg", 5, 2);
        // Same third and fourth arguments as Aachen, 5 and 2, and the same six anchor points.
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
        //----------------------------------------------------------
        miasto = new Miasta("10. KARTA", "pytajnik", 3, 4);
        // Its third argument is 3 where entry 7 passed 2. Otherwise it follows the same KARTA
        // pattern.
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
        // Same rename rule as entry 7, producing 10. Event. It relies on miasto still pointing at
        // entry 10 at this point.
        if (DEMOCRACY_MENU.Language != "PL") { miasto.name = "10. Event"; }

        //----------------------------------------------------------
        miasto = new Miasta("11. Wiesbaden", "Wiesbaden", 5, 2);
        // Wiesbaden sits between two KARTA entries. The fixed rhythm of one regular entry followed
        // by one KARTA entry runs from 8/9 through to 18.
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
        //----------------------------------------------------------
        miasto = new Miasta("12. KARTA", "pytajnik", 3, 4);
        // Same arguments as entry 10, with only the number prefix different.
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
        // Renames this entry to 12. Event for non-PL languages. It must stay directly after the
        // entry's positions and before entry 13 is created.
        if (DEMOCRACY_MENU.Language != "PL") { miasto.name = "12. Event"; }

        //--------------------------------------------------------------------
        miasto = new Miasta("13. Stuttgart", "Stuttgart", 8, 2);
        // The third argument rises to 8 for Stuttgart and for the regular entries 15 and 17 that
        // follow it.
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
        //------------------------------------------------
        miasto = new Miasta("14. KARTA", "pytajnik", 3, 4);
        // Another KARTA entry with third argument 3 and fourth argument 4.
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
        // Produces 14. Event for any language other than PL.
        if (DEMOCRACY_MENU.Language != "PL") { miasto.name = "14. Event"; }

        //---------------------------------------------
        miasto = new Miasta("15. Düsseldorf", "Düsseldorf", 8, 2);
        // The position block is identical to every other anchor-based entry, so any change to the
        // Karta5 objects affects all sixteen of them alike.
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
        //---------------------------------------------
        miasto = new Miasta("16. KARTA", "pytajnik", 3, 4);
        // The fifth KARTA entry, built the same way as the ones before it.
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
        // Renames to 16. Event under the same language check.
        if (DEMOCRACY_MENU.Language != "PL") { miasto.name = "16. Event"; }

        //---------------------------------------------
        miasto = new Miasta("17. Dortmund", "Dortmund", 8, 2);
        // The third argument is 8 and the fourth is 2, the same as Stuttgart and Düsseldorf.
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
        //---------------------------------------------
        miasto = new Miasta("18. KARTA", "pytajnik", 3, 4);
        // The last KARTA entry. After it, no further rename checks follow.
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
        // Produces 18. Event. After this point every remaining entry keeps the name it was
        // constructed with, whatever the language.
        if (DEMOCRACY_MENU.Language != "PL") { miasto.name = "18. Event"; }
        //------------------------------------------------------------
        miasto = new Miasta("19. Ministry of Health", "Ministry of Health", 8, 3);
        // The second Ministry entry, with 8 and 3 the same as entry 4. Its position block comes
        // from the scene objects rather than fixed numbers.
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
        //---------------------------------------------
        miasto = new Miasta("20. Münster", "Münster", 6, 2);
        // The third argument is 6 here and 7 for Karlsruhe, the only entries using those values.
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
        //---------------------------------------------
        miasto = new Miasta("21. Karlsruhe", "Karlsruhe", 7, 2);
        // The final entry. Once its six positions are added, the method calls change_resolution,
        // so that call runs only with all 21 entries and their 126 points already stored in
        // miasta.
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
        //---------------------------------------------

        change_resolution();

    }

}
