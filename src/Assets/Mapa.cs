/*
 * Keeps a board of city cards and the captions around it in step with game state. Start runs once
 * and writes fixed captions in Polish or English, chosen by the static DEMOCRACY_MENU.Language,
 * with one caption also depending on DEMOCRACY_MENU.country. Update then runs every frame and
 * copies each entry of Political_GameManager.miasta at positions 0 to 20 into the matching card
 * widgets: its name, a star sprite chosen by its power, its logo sprite and the text returned by
 * rzadzacy(). The class only reads these statics and never writes them. Every widget field must be
 * assigned in the scene, and miasta must be filled before the first frame.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each card number groups the widgets for one board slot. The _name and _owner fields are text.
/// The _poziom image shows a star sprite picked by the city's power. The _image field shows the
/// logo. The _level field is a caption that Start writes once. Card numbers skip 12, so the number
/// is not always the miasta position plus one.
/// </summary>
public class Mapa : MonoBehaviour {

    public Text Karta1_name;
    public Image Karta1_poziom;
    public Text Karta1_owner;
    public Image Karta1_image;
    public Image Karta1_header;
    public Text Karta1_level;

    public Text Karta2_name;
    public Image Karta2_poziom;
    public Text Karta2_owner;
    public Image Karta2_image;
    public Text Karta2_level;


    public Text Karta3_name;
    public Image Karta3_poziom;
    public Text Karta3_owner;
    public Image Karta3_image;
    public Text Karta3_level;


    public Text Karta4_name;
    public Image Karta4_poziom;
    public Text Karta4_owner;
    public Image Karta4_image;
    public Text Karta4_level;


    public Text Karta5_name;
    public Image Karta5_poziom;
    public Text Karta5_owner;
    public Image Karta5_image;
    public Text Karta5_level;

    public Text Karta6_name;
    public Image Karta6_poziom;
    public Text Karta6_owner;
    public Image Karta6_image;
    public Text Karta6_level;


    /// <summary>
    /// Karta7 has only name and image widgets, so Update writes no power or owner for position 6.
    /// </summary>
    public Text Karta7_name;
    public Image Karta7_image;

    public Text Karta8_name;
    public Image Karta8_poziom;
    public Text Karta8_owner;
    public Image Karta8_image;
    public Text Karta8_level;

    public Text Karta9_name;
    public Image Karta9_poziom;
    public Text Karta9_owner;
    public Image Karta9_image;
    public Text Karta9_level;


    /// <summary>
    /// Karta10 likewise has only name and image widgets, so position 9 gets no star or owner.
    /// </summary>
    public Text Karta10_name;
    public Image Karta10_image;



    public Text Karta11_name;
    public Image Karta11_poziom;
    public Text Karta11_owner;
    public Image Karta11_image;
    public Text Karta11_level;

    /// <summary>
    /// Karta13 shows miasta position 11, because there is no Karta12. This offset of two between
    /// card number and position holds through Karta22 at position 20.
    /// </summary>
    public Text Karta13_name;
    public Image Karta13_poziom;
    public Text Karta13_owner;
    public Image Karta13_image;
    public Text Karta13_level;

    public Text Karta14_name;
    public Image Karta14_poziom;
    public Text Karta14_owner;
    public Image Karta14_image;
    public Text Karta14_level;

    public Text Karta15_name;
    public Image Karta15_poziom;
    public Text Karta15_owner;
    public Image Karta15_image;
    public Text Karta15_level;

    public Text Karta16_name;
    public Image Karta16_poziom;
    public Text Karta16_owner;
    public Image Karta16_image;
    public Text Karta16_level;


    public Text Karta17_name;
    public Image Karta17_poziom;
    public Text Karta17_owner;
    public Image Karta17_image;
    public Text Karta17_level;

    public Text Karta18_name;
    public Image Karta18_poziom;
    public Text Karta18_owner;
    public Image Karta18_image;
    public Text Karta18_level;

    /// <summary>
    /// Karta19 to Karta22 have no _level caption, so Start sets no level text for them.
    /// </summary>
    public Text Karta19_name;
    public Image Karta19_poziom;
    public Text Karta19_owner;
    public Image Karta19_image;

    public Text Karta20_name;
    public Image Karta20_poziom;
    public Text Karta20_owner;
    public Image Karta20_image;

    public Text Karta21_name;
    public Image Karta21_poziom;
    public Text Karta21_owner;
    public Image Karta21_image;

    public Text Karta22_name;
    public Image Karta22_poziom;
    public Text Karta22_owner;
    public Image Karta22_image;


    /// <summary>
    /// These three level captions sit outside the numbered card groups. Start writes them alongside
    /// the per-card captions, and Update never touches them.
    /// </summary>
    public Text Karta_level1;
    public Text Karta1_level2;
    public Text Karta1_level3;

    /// <summary>
    /// This class writes the captions from here down only in Start, so it does not refresh them
    /// during the scene.
    /// </summary>
    public Text rzut_message_header;
    public Text rzut_b1_header;
    public Text rzut_b2_header;

    /// <summary>
    /// Groups u1 to u4 hold three labels each: a header, a cost and an effect. The cost numbers
    /// exist here only as text.
    /// </summary>
    public Text u_header;
    public Text u1_header;
    public Text u1_cost;
    public Text u1_profit;
    public Text u2_header;
    public Text u2_cost;
    public Text u2_profit;
    public Text u3_header;
    public Text u3_cost;
    public Text u3_profit;
    public Text u4_header;
    public Text u4_cost;
    public Text u4_profit;

    /// <summary>
    /// wyniki_wyb3_m is the only caption in this class whose text depends on DEMOCRACY_MENU.country
    /// as well as on the language.
    /// </summary>
    public Text wyniki_wyb1;
    public Text wyniki_wyb2;
    public Text wyniki_wyb2_m;
    public Text wyniki_wyb3;
    public Text wyniki_wyb3_m;

    public Text ruch;
    public Text info_rzut2_header;
    public Text avaible_select_politcian;
    public Text header1;
    public Text header2;

    public Text wyn;
    public Text n_card_header;
    public Text event_header;




    /// <summary>
    /// Unity calls Start once, before this object's first Update. A language change after that
    /// point is not reflected here until the component starts again.
    /// </summary>
    public void Start()
    {

        // The language is compared as an exact, case-sensitive string. "PL" selects this block and
        // "EN" the next one. Any other value, such as null or "pl", matches neither, and every
        // caption keeps the text authored in the scene.
        if (DEMOCRACY_MENU.Language == "PL")
        {
            event_header.text = "ZDARZENIE";
            n_card_header.text = "NOWA KARTA";
            wyn.text = "WYNIKI";
            avaible_select_politcian.text = "BRAK DOSTĘPNYCH POLITYKÓW";
            info_rzut2_header.text = "INFORMACJA";
            header1.text = "INFORMACJA";
            header2.text = "INFORMACJA";
            ruch.text = "WYKONYWANIE RUCHU...";
            rzut_message_header.text = "INFORMACJA";
            rzut_b1_header.text = "POLITYCY";
            rzut_b2_header.text = "ULEPSZENIA";
            wyniki_wyb1.text = "WYNIKI WYBORÓW";
            wyniki_wyb2.text = "WYNIKI WYBORÓW";
            wyniki_wyb2_m.text = "WYBORY PARLAMENTARNE";
            wyniki_wyb3.text = "WYNIKI WYBORÓW";
         
            // When country equals 2, this caption gets the prime minister text; every other value
            // gets the presidential election text. The English block repeats the same test, so
            // changing this rule needs an edit in both places.
            if (DEMOCRACY_MENU.country==2)
            {
                wyniki_wyb3_m.text = "PREMIER";
            }
            else
            {
                wyniki_wyb3_m.text = "WYBORY PREZYDENCKIE";
            }

            // Every level caption is written here. A new card with a level label needs a line in
            // this block and in the English block, or it keeps its scene text.
            Karta_level1.text = "POZIOM";
            Karta1_level2.text = "POZIOM";
            Karta1_level3.text = "POZIOM";
            Karta1_level.text = "POZIOM";
            Karta2_level.text = "POZIOM";
            Karta3_level.text = "POZIOM";
            Karta4_level.text = "POZIOM";
            Karta5_level.text = "POZIOM";
            Karta6_level.text = "POZIOM";
            Karta8_level.text = "POZIOM";
            Karta9_level.text = "POZIOM";
            Karta11_level.text = "POZIOM";
            Karta13_level.text = "POZIOM";
            Karta14_level.text = "POZIOM";
            Karta15_level.text = "POZIOM";
            Karta16_level.text = "POZIOM";
            Karta17_level.text = "POZIOM";
            Karta18_level.text = "POZIOM";

            // The costs 10, 20, 30 and 40 are literal text, repeated in both language blocks.
            // Nothing here reads them from game data, so both blocks must be edited together if a
            // cost changes.
            u_header.text = "ULEPSZENIA";
            u1_header.text = "SIEDZIBA PARTI";
            u1_cost.text = "KOSZT: 10 WPŁYWÓW";
            u1_profit.text = "PODWAJA UZYSKIWANE WPŁYWY";
            u2_header.text = "STRUKTURY";
            u2_cost.text = "KOSZT: 20 WPŁYWÓW";
            u2_profit.text = "ZWIĘKSZA WYNIK WYBORCZY POLITYKA";
            u3_header.text = "LOKALNE MEDIA";
            u3_cost.text = "KOSZT: 30 WPŁYWÓW";
            u3_profit.text = "ZWIĘKSZA SIŁĘ RZĄDZĄCEGO POLITYKA";
            u4_header.text = "FUNDACJA CHARYTATYWNA";
            u4_cost.text = "KOSZT: 40 WPŁYWÓW";
            u4_profit.text = "POTRAJA UZYSKIWANE WPŁYWY";
        }

        // This is a separate if rather than an else. One string cannot equal both "PL" and "EN",
        // so at most one of the two blocks runs.
        if (DEMOCRACY_MENU.Language == "EN")
        {
            event_header.text = "EVENT";
            n_card_header.text = "NEW CARD";
            wyn.text = "RESULTS";
           
            header1.text = "INFORMATION";
            header2.text = "INFORMATION";
            avaible_select_politcian.text = "NO AVAILABLE POLITICS";
            info_rzut2_header.text = "INFORMATION";
            ruch.text = "SIMULATION MOVEMENT...";
            rzut_message_header.text = "INFORMATION";
            rzut_b1_header.text = "POLITICS";
            rzut_b2_header.text = "UPGRADES";
            wyniki_wyb1.text = "ELECTION RESULTS";
            wyniki_wyb2.text = "ELECTION RESULTS";
            wyniki_wyb2_m.text = "ELECTION RESULTS";
            wyniki_wyb3.text = "ELECTION RESULTS";

            // This is the same country test as in the Polish block, so both languages agree on
            // which kind of caption is shown.
            if (DEMOCRACY_MENU.country == 2)
            {
                wyniki_wyb3_m.text = "PRIME MINISTER";
            }
            else
            {
                wyniki_wyb3_m.text = "PRESIDENTIAL ELECTION";
            }

            // This is the English counterpart of the Polish level captions. It must match that
            // list field for field, or a card keeps its scene text in one language.
            Karta_level1.text = "LEVEL";
            Karta1_level2.text = "LEVEL";
            Karta1_level3.text = "LEVEL";
            Karta1_level.text = "LEVEL";
            Karta2_level.text = "LEVEL";
            Karta3_level.text = "LEVEL";
            Karta4_level.text = "LEVEL";
            Karta5_level.text = "LEVEL";
            Karta6_level.text = "LEVEL";
            Karta8_level.text = "LEVEL";
            Karta9_level.text = "LEVEL";
            Karta11_level.text = "LEVEL";
            Karta13_level.text = "LEVEL";
            Karta14_level.text = "LEVEL";
            Karta15_level.text = "LEVEL";
            Karta16_level.text = "LEVEL";
            Karta17_level.text = "LEVEL";
            Karta18_level.text = "LEVEL";

            // These are the same four upgrade slots as in the Polish block, with the same cost
            // figures. The unit word differs by language, but the numbers must stay equal.
            u_header.text = "IMPROVEMENTS";
            u1_header.text = "HEADQUARTERS PARTY";
            u1_cost.text = "COST: 10 REPUTATION";
            u1_profit.text = "DOUBLES GETTING REPUTATION";
            u2_header.text = "POLITICAL STRUCTURE";
            u2_cost.text = "COST: 20 REPUTATION";
            u2_profit.text = "INCREASES ELECTION RESULT POLITICIAN";
            u3_header.text = "LOCAL MEDIA";
            u3_cost.text = "COST: 30 REPUTATION";
            u3_profit.text = "INCREASES THE POWER OF THE RULING POLITICIAN";
            u4_header.text = "CHARITABLE FOUNDATION";
            u4_cost.text = "COST: 40 REPUTATION";
            u4_profit.text = "TRIPLES GETTING REPUTATION";
        }


    }



    // Update is called once per frame
    public void Update() {

        // Each position is read with ElementAt, so card order follows the enumeration order of
        // miasta, not its keys. If miasta has fewer than 21 entries, ElementAt throws
        // ArgumentOutOfRangeException at the first missing position, and the cards after it are
        // not updated in that frame.
        Karta1_name.text = Political_GameManager.miasta.ElementAt(0).Value.name;
        // The sprite path is "star/" joined with power, so a power of 3 loads "star/3".
        // Resources.Load returns null when no sprite exists at that path, which leaves the image
        // without a sprite.
        Karta1_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(0).Value.power);
        // The logo path works the same way, under "miasta/" plus the entry's logo value. A missing
        // asset gives a null sprite rather than an error.
        Karta1_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(0).Value.logo);
        // The owner text is whatever rzadzacy() returns. It is recomputed every frame, so changes
        // in the game state show up on the next frame.
        Karta1_owner.text = Political_GameManager.miasta.ElementAt(0).Value.rzadzacy();

        Karta2_name.text = Political_GameManager.miasta.ElementAt(1).Value.name;
        Karta2_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(1).Value.power);
        Karta2_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(1).Value.logo);
        Karta2_owner.text = Political_GameManager.miasta.ElementAt(1).Value.rzadzacy();

        Karta3_name.text = Political_GameManager.miasta.ElementAt(2).Value.name;
        Karta3_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(2).Value.power);
        Karta3_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(2).Value.logo);
        Karta3_owner.text = Political_GameManager.miasta.ElementAt(2).Value.rzadzacy();

        Karta4_name.text = Political_GameManager.miasta.ElementAt(3).Value.name;
        Karta4_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(3).Value.power);
        Karta4_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(3).Value.logo);
        Karta4_owner.text = Political_GameManager.miasta.ElementAt(3).Value.rzadzacy();

        Karta5_name.text = Political_GameManager.miasta.ElementAt(4).Value.name;
        Karta5_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(4).Value.power);
        Karta5_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(4).Value.logo);
        Karta5_owner.text = Political_GameManager.miasta.ElementAt(4).Value.rzadzacy();


        Karta6_name.text = Political_GameManager.miasta.ElementAt(5).Value.name;
        Karta6_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(5).Value.power);
        Karta6_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(5).Value.logo);
        Karta6_owner.text = Political_GameManager.miasta.ElementAt(5).Value.rzadzacy();

        // Position 6 fills only name and logo, since Karta7 has no star or owner widgets.
        Karta7_name.text = Political_GameManager.miasta.ElementAt(6).Value.name;
        Karta7_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(6).Value.logo);

        Karta8_name.text = Political_GameManager.miasta.ElementAt(7).Value.name;
        Karta8_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(7).Value.power);
        Karta8_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(7).Value.logo);
        Karta8_owner.text = Political_GameManager.miasta.ElementAt(7).Value.rzadzacy();


        Karta9_name.text = Political_GameManager.miasta.ElementAt(8).Value.name;
        Karta9_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(8).Value.power);
        Karta9_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(8).Value.logo);
        Karta9_owner.text = Political_GameManager.miasta.ElementAt(8).Value.rzadzacy();

        // Position 9 also fills only name and logo, matching the widgets that Karta10 has.
        Karta10_name.text = Political_GameManager.miasta.ElementAt(9).Value.name;
        Karta10_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(9).Value.logo);

        Karta11_name.text = Political_GameManager.miasta.ElementAt(10).Value.name;
        Karta11_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(10).Value.power);
        Karta11_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(10).Value.logo);
        Karta11_owner.text = Political_GameManager.miasta.ElementAt(10).Value.rzadzacy();


        // From here on, the card number runs two ahead of the position: position 11 goes to
        // Karta13. Only name and logo are written for this position.
        Karta13_name.text = Political_GameManager.miasta.ElementAt(11).Value.name;
        Karta13_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(11).Value.logo);

        // Position 12 goes to Karta14 and gets all four values: name, star, logo and owner.
        Karta14_name.text = Political_GameManager.miasta.ElementAt(12).Value.name;
        Karta14_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(12).Value.power);
        Karta14_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(12).Value.logo);
        Karta14_owner.text = Political_GameManager.miasta.ElementAt(12).Value.rzadzacy();

        // Position 13 goes to Karta15, and only its name and logo are written.
        Karta15_name.text = Political_GameManager.miasta.ElementAt(13).Value.name;
        Karta15_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(13).Value.logo);

        Karta16_name.text = Political_GameManager.miasta.ElementAt(14).Value.name;
        Karta16_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(14).Value.power);
        Karta16_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(14).Value.logo);
        Karta16_owner.text = Political_GameManager.miasta.ElementAt(14).Value.rzadzacy();

        // Position 15 goes to Karta17, and only its name and logo are written.
        Karta17_name.text = Political_GameManager.miasta.ElementAt(15).Value.name;
        Karta17_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(15).Value.logo);

        Karta18_name.text = Political_GameManager.miasta.ElementAt(16).Value.name;
        Karta18_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(16).Value.power);
        Karta18_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(16).Value.logo);
        Karta18_owner.text = Political_GameManager.miasta.ElementAt(16).Value.rzadzacy();

        // Position 17 goes to Karta19, and only its name and logo are written.
        Karta19_name.text = Political_GameManager.miasta.ElementAt(17).Value.name;
        Karta19_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(17).Value.logo);

        // Positions 18 to 20 each get all four values again, on Karta20 to Karta22.
        Karta20_name.text = Political_GameManager.miasta.ElementAt(18).Value.name;
        Karta20_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(18).Value.power);
        Karta20_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(18).Value.logo);
        Karta20_owner.text = Political_GameManager.miasta.ElementAt(18).Value.rzadzacy();

        Karta21_name.text = Political_GameManager.miasta.ElementAt(19).Value.name;
        Karta21_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(19).Value.power);
        Karta21_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(19).Value.logo);
        Karta21_owner.text = Political_GameManager.miasta.ElementAt(19).Value.rzadzacy();

        // Position 20 is the highest index read, so miasta needs at least 21 entries. Any entries
        // past position 20 are not shown on the board.
        Karta22_name.text = Political_GameManager.miasta.ElementAt(20).Value.name;
        Karta22_poziom.sprite = Resources.Load<Sprite>("star/" + Political_GameManager.miasta.ElementAt(20).Value.power);
        Karta22_image.sprite = Resources.Load<Sprite>("miasta/" + Political_GameManager.miasta.ElementAt(20).Value.logo);
        Karta22_owner.text = Political_GameManager.miasta.ElementAt(20).Value.rzadzacy();
    }






}
