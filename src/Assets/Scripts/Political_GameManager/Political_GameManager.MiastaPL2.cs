/*
 * Builds one fixed set of 21 board entries as Miasta objects, adds each to the miasta collection
 * under its own id, and gives each exactly six Pozycja slots. The first five entries get
 * hard-coded slot coordinates laid out as a two-column, three-row grid, and each entry sits about
 * 200 units further right than the one before. Entries six to twenty-one all reuse the same six
 * slots, read from the current world positions of the Karta5_position1 to Karta5_position6
 * objects. Some entries are renamed in English whenever the menu language is anything other than
 * "PL". change_resolution() is called only once the whole set is built.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Political_GameManager : MonoBehaviour
{
    /// <summary>
    /// Builds the entries one at a time through the class-level miasto and pozycja, so when it
    /// returns both still refer to entry 21 and that entry's last slot. Slot order is the same for
    /// every entry: top-left, top-right, middle-left, middle-right, bottom-left, bottom-right. The
    /// Karta5_position objects must already exist when this runs, because their transforms are read
    /// directly.
    /// </summary>
    private void CreateMiastaPL2()
    {
        // Each entry is stored in miasta under miasto.id before its slots are added, so slots
        // added afterwards still belong to the stored entry. The numbered prefix in the name ("1."
        // to "21.") follows creation order.
        miasto = new Miasta("1. Palac prezydencki", "palac", 10, 1);
        miasta.Add(miasto.id, miasto);
        // Grid for entry 1: the columns are at x 43.7 and 142.7, 99 apart, and the rows are at y
        // 704.7, 642.1 and 580.1, which gives steps of 62.6 and then 62.0 going down.
        pozycja= new Pozycja(43.7f,704.7f);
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
        // The comparison is ordinal and case-sensitive, so "pl", an empty string or null all get
        // the English name. Only "PL" keeps the Polish text.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "1. Presidential palace";
        }
        // Same three rows as entry 1, with both columns moved 200 to the right (243.7 and 342.7).
        // This entry has no language branch, so the Polish name is shown in every language.
        miasto = new Miasta("2. Tychy", "tychy", 3, 2);
        miasta.Add(miasto.id, miasto);
        pozycja = new Pozycja(243.7f,704.7f);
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
       
        // Columns at 443.6 and 542.6 are 199.9 to the right of entry 2, not exactly 200. The rows
        // stay the same.
        miasto = new Miasta("3. Najwyższa izba kontroli", "NIK", 6, 3);
        miasta.Add(miasto.id,miasto);
        // Every hard-coded slot pairs one column x with one of the three shared row y values.
        // Moving a whole entry only means changing its two x values.
        pozycja= new Pozycja(443.6f,704.7f);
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
        // The rename runs after the entry has already been added to miasta, and it acts on the
        // same miasto reference.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "3. Supreme Audit Office";
        }
        // From here the columns are 100 apart (642.9 and 742.9), not 99 as in entries 1 to 3. The
        // left column is 199.3 to the right of entry 3.
        miasto = new Miasta("4. Radom", "radom", 7, 2);
        miasta.Add(miasto.id, miasto);
        pozycja= new Pozycja(642.9f,704.7f);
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
        // Last entry with hard-coded slots: columns at 842.9 and 942.9, the same rows as before,
        // and no language branch.
        miasto = new Miasta("5. Sosnowiec", "sosnowiec", 6, 2);
        miasta.Add(miasto.id, miasto);
        pozycja= new Pozycja(842.9f,704.7f);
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

        /** KARTA 5**/

        miasto = new Miasta("6. Toruń", "torun", 6, 2);
        // From this entry on, slots come from scene objects instead of literals. Every later entry
        // gets the same six points, so on this layout they all occupy one shared set of slot
        // positions.
        miasta.Add(miasto.id, miasto);
        // Only x and y of transform.position are copied, as floats, into the new Pozycja, and z is
        // dropped. The values are a snapshot taken when this method runs, so moving
        // Karta5_position1 later does not change the stored slot.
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
        // Karta5_position6 supplies the sixth slot. Reordering these six calls changes which scene
        // point each slot index maps to.
        pozycja = new Pozycja(Karta5_position6.transform.position.x, Karta5_position6.transform.position.y);
        miasto.pozycje.Add(pozycja);
        // Entries with "pytajnik" as the second argument appear at 7, 10, 12, 14, 16 and 18. The
        // collection key is miasto.id, not this argument, so sharing it does not by itself clash
        // in miasta.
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
        // The renamed label keeps the numeric prefix of the Polish one ("7. KARTA" becomes "7.
        // Event"), so the number in the name still matches creation order.
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "7. Event";
        }
        // Same six shared slots as the entries before it. It is renamed to English when the
        // language is not "PL".
        miasto = new Miasta("8. Prokuratura generalna", "prokuratura_generalna", 10, 3);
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
            miasto.name = "8. Public Prosecutor General";
        }
        // No language branch follows this entry, so "9. LOT" is shown unchanged in every language.
        miasto = new Miasta("9. LOT", "LOT", 10, 3);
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
        // Second event entry. It is built like entry 7 except for the third constructor argument,
        // which is 3 here instead of 2.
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
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "10. Event";
        }
        // City entries from here on (Gliwice, Rzeszów, Zabrze, Bytom, Tarnów) have no language
        // branch and keep their Polish names.
        miasto = new Miasta("11. Gliwice", "gliwice", 5, 2);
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
        // Event entries 12, 14, 16 and 18 use the same constructor arguments as entry 10 and
        // differ only in their name prefix.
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
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "12. Event";
        }
        // Rzeszów: same slot set as every entry from 6 on, read again from the Karta5 transforms
        // instead of reusing earlier Pozycja objects, so each entry gets its own Pozycja
        // instances.
        miasto = new Miasta("13. Rzeszów", "rzeszow", 5, 2);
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
        // Each event entry is followed by its own language check. The check after an event entry
        // renames only that entry, because miasto still points at it at that moment.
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
        // Zabrze uses the same constructor arguments as Gliwice and Rzeszów, apart from its name
        // and second argument.
        miasto = new Miasta("15. Zabrze", "zabrze", 5, 2);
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
        // The event entry after Zabrze, renamed to "16. Event" outside Polish.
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
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "16. Event";
        }
        // Bytom's third argument is 4, between Zabrze's 5 and Tarnów's 3. The slots are the same
        // shared six.
        miasto = new Miasta("17. Bytom", "bytom", 4, 2);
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
        // Last event entry. After this, entries 19 to 21 end the set.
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
        if (DEMOCRACY_MENU.Language != "PL")
        {
            miasto.name = "18. Event";
        }
        // Tarnów has no language branch. The next entry starts straight away, so no rename check
        // falls between them.
        miasto = new Miasta("19. Tarnów", "tarnow", 3, 2);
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
        // Entries 20 and 21 pass 3 as the fourth argument, like entries 3, 8 and 9. Both get
        // English names outside Polish.
        miasto = new Miasta("20. Lasy państwowe", "lasy_panstwowe", 6, 3);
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
            miasto.name = "20. State Forests";
        }
        // Last entry built. After the method returns, the class-level miasto and pozycja still
        // refer to this entry and its sixth slot.
        miasto = new Miasta("21. Poczta Polska", "poczta_polska", 8, 3);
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
            miasto.name = "21. Polish Post";
        }
        // Called only after all 21 entries and their slots exist, so anything it does to miasta or
        // the slots sees the complete set, including the English names already applied.
        change_resolution();
    }

}
