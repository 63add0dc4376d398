/*
 * Fills the shared miasta collection with 21 board entries for the US2 map, each carrying six
 * Pozycja slot coordinates. CreateMiastaUS2 reuses the class-level miasto and pozycja variables as
 * scratch. It builds an entry, stores it under its id, then adds its slots. The first five entries
 * get fixed, hand-placed coordinates. Entries 6 to 21 copy the current positions of the six
 * Karta5_position objects. The "pytajnik" entries get an English name when the menu language is
 * not "PL", and change_resolution runs only once the whole set exists.
 */
using UnityEngine;


public partial class Political_GameManager : MonoBehaviour

{
    /// <summary>
    /// Builds the entries in the order their number prefixes give, 1 to 21, so iteration order over
    /// miasta, if it follows insertion, matches the numbering. Preconditions: miasta must already
    /// exist, and Karta5_position1 through Karta5_position6 must be assigned and placed in the
    /// scene, because entries 6 to 21 read their transforms during this call. After it returns,
    /// miasto still points at the last entry built (Milwaukee) and pozycja at its last slot, since
    /// both are shared fields rather than locals.
    /// </summary>
    private void CreateMiastaUS2()
    {

        // OBSZAR1
        miasto = new Miasta("1. White house", "wh2",10,1);
        // The entry is stored before its slots are added. The later pozycje.Add calls and the name
        // overrides below reach the stored entry only because miasto still refers to the same
        // object that miasta holds.
        miasta.Add(miasto.id, miasto);
        // Within this method, u1 is set only on this first entry. Every other entry keeps whatever
        // value the Miasta constructor gives it.
        miasto.u1 = true;

        // The first five entries lay their six slots out as a two-column, three-row grid. For this
        // entry the columns are x = 43.7 and 142.7, 99 apart. The rows are y = 704.7, 642.1 and
        // 580.1, which are 62.6 and 62.0 apart.
        pozycja = new Pozycja(43.7f, 704.7f);
        // Slots go in row by row, left then right, from the top row down. Index 0 is the top-left
        // slot (43.7, 704.7) and index 5 is the bottom-right slot (142.7, 580.1).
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

        //OBSZAR2
        miasto = new Miasta("2. New York", "Nowy_jork",10,2);
        miasta.Add(miasto.id, miasto);

        // The same grid, shifted right by 200. The columns are 243.7 and 342.7, and the three y
        // rows are unchanged.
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

        //OBSZAR3
        miasto = new Miasta("3. Phoenix", "Phoenix",9,2);
        miasta.Add(miasto.id, miasto);

        // Columns 443.6 and 542.6, on the same three rows. This block sits 199.9 to the right of
        // the previous one.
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

        // OBSZAR4
        miasto = new Miasta("4. NSA", "National_Security_Agency", 8,3);
        miasta.Add(miasto.id, miasto);

        // Columns 642.9 and 742.9, 100 apart here, on the same three rows.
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

        // OBSZAR5
        miasto = new Miasta("5. Princeton University", "Princeton",5,3);
        miasta.Add(miasto.id, miasto);

        // This is the last hand-placed block, with columns 842.9 and 942.9. From the next entry
        // on, slot coordinates come from scene objects instead of literals.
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

        // OBSZAR6
        miasto = new Miasta("6. Charlotte", "Charlotte",7,2);
        miasta.Add(miasto.id, miasto);


        // Entries 6 to 21 take their slots from the Karta5_position objects' transform.position at
        // the moment this runs. That is world space, and only x and y are kept. Moving those
        // objects later does not update the stored Pozycja values, and each entry gets its own six
        // new Pozycja built from the same six points.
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
        // OBSZAR7

        miasto = new Miasta("7. KARTA", "pytajnik",2,4);
        // This is the first of six entries built with "pytajnik" and a fourth argument of 4. Every
        // other entry uses 1, 2 or 3 there. These entries are the ones renamed by the language
        // checks below.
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
        // The check is an exact, case-sensitive comparison. Only the value "PL" keeps the Polish
        // "KARTA" name, while any other value, including null or "pl", switches to "Event". It
        // runs after the slots are added, so it changes only the name.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            // The override keeps the entry's number prefix, so "7. KARTA" becomes "7. Event" and
            // the numbering stays the same in both languages.
            miasto.name = "7. Event";
        }
        
        // OBSZAR8
        miasto = new Miasta("8. San Antonio", "San_Antonio",8,2);
        // An ordinary entry using the same six Karta5 points. Its third and fourth arguments, 8
        // and 2, go straight to the Miasta constructor.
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
        // OBSZAR9
        miasto = new Miasta("9. Detroit", "Detroit",5,2);
        // Detroit takes the same copied slot layout. It differs from San Antonio only in its
        // constructor arguments (5, 2).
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

        //OBSZAR10
        miasto = new Miasta("10. KARTA", "pytajnik", 3, 4);
        // The second card entry. Unlike "7. KARTA", which passes 2, it passes 3 as its third
        // argument, as do the later card entries 12, 14, 16 and 18.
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
        // Same language rule as entry 7. Leaving this check out would show the Polish name "10.
        // KARTA" in every language.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "10. Event";
        }
        

        // OBSZAR11
        miasto = new Miasta("11. St. Louis", "St_Louis",3,2);
        // St. Louis passes 3 as its third argument, the lowest value among the city entries.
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

        // OBSZAR12
        miasto = new Miasta("12. KARTA", "pytajnik", 3, 4);
        // The third card entry. Unlike the others, there is no blank line between the Add and its
        // slots, but the steps are the same.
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
        // Renames this entry to "12. Event" for any language other than "PL".
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "12. Event";
        }


        // OBSZAR13
        miasto = new Miasta("13. Seattle", "Seattle",6,2);
        // Seattle, built with arguments 6 and 2 and the shared Karta5 slots.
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

        // OBSZAR14
        miasto = new Miasta("14. KARTA", "pytajnik", 3, 4);
        // The fourth card entry, with arguments 3 and 4 like entries 10, 12, 16 and 18.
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
        // Renames this entry to "14. Event" outside "PL". The number prefix must match the one in
        // the constructor call so the two language variants line up.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "14. Event";
        }

        // OBSZAR15
        miasto = new Miasta("15. Memphis", "Memphis",5,2);
        // Memphis, built with arguments 5 and 2 and the shared Karta5 slots.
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

        // OBSZAR16
        miasto = new Miasta("16. KARTA", "pytajnik", 3, 4);
        // The fifth card entry. It follows the same pattern: store, add six slots, then maybe
        // rename.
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
        // Renames this entry to "16. Event" when the language is anything other than "PL".
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "16. Event";
        }


        // OBSZAR17
        miasto = new Miasta("17. Boston", "Boston",7,2);
        // Boston, built with arguments 7 and 2, the same pair Charlotte uses.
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

        // OBSZAR18
        miasto = new Miasta("18. KARTA", "pytajnik", 3, 4);
        // The sixth and last card entry. After this point only ordinary city entries remain.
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
        // The last language override. Any new card entry added later needs its own check like
        // this, because the rename is written out per entry rather than applied in a loop.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "18. Event";
        }

        // OBSZAR19
        miasto = new Miasta("19. Portland", "Portland",5,2);
        // Portland, built with arguments 5 and 2 and the shared Karta5 slots.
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
 
        // OBSZAR20
        miasto = new Miasta("20. Louisville", "Louisville",5,2);
        // Louisville, built with the same arguments as Portland and the same six copied points.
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
        // OBSZAR21
        miasto = new Miasta("21. Milwaukee", "Milwaukee",4,2);
        // Milwaukee is the last entry. miasto keeps pointing at it after the method returns.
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

        // Called only after all 21 entries and their slots have been stored, so whatever it reads
        // or changes sees the complete set, including the hand-placed coordinates of entries 1 to
        // 5.
        change_resolution();
    }
}
