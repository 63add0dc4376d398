// Część gospodarza (w grze robi to Unity): sceny MENU i POLITICAL z ich skryptami, prefabami list
// i popupami (ukrytymi na starcie), tak jak stałyby w plikach scen.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Prinovio.Examples;

public static class Sceny
{
    // przyciski, które kod blokuje: kliknięcie, które przez nie idzie, i sam przycisk
    public static Dictionary<string, Button> Przyciski = new Dictionary<string, Button>();

    public static void Zarejestruj()
    {
        // Engine.Load runs the registered builder when that scene becomes active.
        Engine.RegisterScene("MENU", Menu);
        Engine.RegisterScene("POLITICAL", Plansza);
    }

    static T Skrypt<T>() where T : Component, new()
    {
        // The GameObject constructor adds the object to the scene, so the script is found by
        // Engine.Scripts and is later wired and woken by Engine.Load.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static void Menu()
    {
        DEMOCRACY_MENU menu = Skrypt<DEMOCRACY_MENU>();
        // Wiring inside the builder gives the menu's unset UI fields objects right away, so the
        // texts below can be set. Fields that are already set are kept.
        Engine.Wire(menu, false);
        // napisy przycisków pierwszego ekranu, jak w pliku sceny
        menu.menu_new_game.text = "NEW GAME";
        menu.menu_random_game.text = "RANDOM GAME";
        menu.menu_load_game.text = "LOAD GAME";
        menu.menu_stats.text = "STATS";
        menu.menu_exit.text = "EXIT";
        // Klik refuses select_city_gotogame with argument 2 while city_2 is not interactable.
        Przyciski["DEMOCRACY_MENU.select_city_gotogame 2"] = menu.city_2;
        Przyciski["DEMOCRACY_MENU.select_city_gotogame 3"] = menu.city_3;
        Skrypt<MenuMusic>();
        // Prefab takes the loading object out of the scene, so it serves only as a template for
        // Instantiate.
        Skrypt<loading_initialize>().license_to_instiate = Engine.Prefab(new GameObject("loading"));
    }

    static void Plansza()
    {
        Skrypt<Political_GameManager>();
        Political_Controller_Game gra = Skrypt<Political_Controller_Game>();
        Menu_political menu = Skrypt<Menu_political>();
        Skrypt<Mapa>();
        Skrypt<Mapa_Colors>();

        // Each list script gets a list prefab whose row template is the given cell type. The same
        // cell type can serve more than one list.
        Skrypt<cards_initialize>().license_to_instiate = Lista<DynamicHeightCell_cards>();
        Skrypt<cards_initialize_in_select>().license_to_instiate = Lista<DynamicHeightCell_cards_in_select>();
        Skrypt<cards_initialize_in_city>().license_to_instiate = Lista<DynamicHeightCell_cards_in_city>();
        Skrypt<cards_initialize_in_firma>().license_to_instiate = Lista<DynamicHeightCell_cards_in_firma>();
        Skrypt<sondaz_initialize>().license_to_instiate = Lista<DynamicHeightCell_partia>();
        Skrypt<score_initialize>().license_to_instiate = Lista<DynamicHeightCell_partia_score>();
        Skrypt<score_initialize2>().license_to_instiate = Lista<DynamicHeightCell_partia_score>();
        Skrypt<wyniki_parlamentarne_initialize>().license_to_instiate = Lista<DynamicHeightCell_wyniki_partia>();
        Skrypt<wyniki_partia_in_miasto_initialize>().license_to_instiate = Lista<DynamicHeightCell_wyniki_partia>();
        Skrypt<karty_in_wyniki_initialize>().license_to_instiate = Lista<DynamicHeightCell_cards_in_wyniki>();
        Skrypt<karty_in_miasto_wyniki_initialize>().license_to_instiate = Lista<DynamicHeightCell_cards_in_miasto_wyniki>();
        Skrypt<karty_in_prezydent_wyniki_initialize>().license_to_instiate = Lista<DynamicHeightCell_cards_in_miasto_wyniki>();
        Skrypt<message_political_initialize>().license_to_instiate = Lista<DynamicHeightCell_message_political>();

        // Wiring must come before the Popup calls, which read popup fields that stay null until
        // Wire creates them. Engine.Load wires again later but keeps these objects.
        Engine.Wire(gra, false);
        Engine.Wire(menu, false);
        Popup<Popup_rzut>(gra.popup_rzut);
        Popup<wyniki_controller>(gra.wyniki_popup);
        Popup<new_card_controller>(gra.new_card_panel);
        Popup<ulepszenia_controller>(menu.ulepsz_popup);
        Popup<select_politic>(menu.poup_select_politic);
        foreach (GameObject ukryty in new[] { gra.popup_rzut2, gra.popup_rzut3, gra.pytajnik, gra.wyniki_parlament, gra.wyniki_prezydent,
            gra.score_final, gra.new_card, gra.wyniki_button, menu.menu, menu.info_save_game,
            gra.pionek1, gra.pionek2, gra.pionek3, gra.pionek4, gra.pionek5, gra.pionek6 })
        {
            // Hidden objects stay in the scene, and Frame runs no Start or Update for their
            // scripts until they are shown.
            ukryty.SetActive(false);
        }
    }

    // prefab listy: GameManager, którego wzorem wiersza jest komórka T
    static GameObject Lista<T>() where T : DynamicHeightCell, new()
    {
        GameObject lista = Engine.Prefab(new GameObject("Lista_" + typeof(T).Name));
        // Both the list and its row template are prefabs, so neither the GameManager nor the cell
        // runs in the scene until Instantiate copies them.
        lista.AddComponent<GameManager>().wiersz = Engine.Prefab(new GameObject(typeof(T).Name)).AddComponent<T>();
        return lista;
    }

    static void Popup<T>(GameObject popup) where T : Component, new()
    {
        // The controller lives on the popup object itself, which Wire placed under the script that
        // owns the field. The popup is then hidden at once.
        popup.AddComponent<T>();
        popup.SetActive(false);
    }
}
