// Pomocnik testów: gra startuje i klika przez tego samego gospodarza co program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Gra
{
    public static List<string> Start(int seed = 1)
    {
        // Each Start gets a new folder, so no save or setting from another test is seen. Restart
        // keeps the folder, which is how saves and the chosen language outlive a restart.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "democracy-tests", Guid.NewGuid().ToString());
        // Seeding fixes the sequence of random values, such as dice rolls, for a given seed.
        UnityEngine.Random.InitState(seed);
        return Restart();
    }

    // jak nowe uruchomienie programu: te same pliki, statyki od nowa
    public static List<string> Restart()
    {
        // Language is reset to EN here, yet MenuTests expects PL after a restart once PL was
        // chosen, so starting the menu reads the stored choice back.
        DEMOCRACY_MENU.scenario = false;
        DEMOCRACY_MENU.audio_stan = true;
        DEMOCRACY_MENU.Language = "EN";
        SaveLoad.savedGames.Clear();
        return Gospodarz.Uruchom("MENU");
    }

    /// <summary>
    /// Takes the first matching party. Komputer gives only the first computer party when there are
    /// several, and both throw if none matches.
    /// </summary>
    public static Partia Moja { get { return Political_GameManager.partie.Values.First(p => p.moja); } }

    public static Partia Komputer { get { return Political_GameManager.partie.Values.First(p => !p.moja); } }

    public static T Skrypt<T>() where T : MonoBehaviour
    {
        return Engine.Scripts().OfType<T>().First();
    }

    // numer wiersza listy, który pokazuje tę kartę
    public static int Wiersz<T>(Card karta) where T : Prinovio.Examples.DynamicHeightCell
    {
        // Returns -1 when no row shows the card.
        return Engine.Scripts().OfType<T>().ToList().FindIndex(c => c.id.text == karta.id.ToString());
    }

    // rzut kostką: start, stop, ruch
    public static List<string> Rzut()
    {
        // The first stop_losowanie shows the thrown number; the second moves the pawn and opens
        // the landing popup, as TuraTests checks.
        return Klik("Political_Controller_Game.click_newround", "Political_Controller_Game.stop_losowanie", "Political_Controller_Game.stop_losowanie");
    }

    public static List<string> Klik(params string[] linie)
    {
        List<string> wynik = new List<string>();
        foreach (string linia in linie)
        {
            wynik.AddRange(Gospodarz.Klik(linia));
        }
        return wynik;
    }

    // własna gra: 1 gracz, 1 komputer, 15 rund, pierwsza wolna partia
    public static List<string> NowaGra(int kraj = 0, int mapa = 1)
    {
        Klik("DEMOCRACY_MENU.select_city_show");
        for (int i = 0; i < kraj; i++)
        {
            Klik("DEMOCRACY_MENU.next_country");
        }
        Klik("DEMOCRACY_MENU.select_city_gotogame " + mapa);
        // Five external next clicks accept each wizard step's default; the sixth starts the game,
        // and only its lines are returned.
        for (int i = 0; i < 5; i++)
        {
            Klik("DEMOCRACY_MENU.pop_new_game_next_external");
        }
        return Klik("DEMOCRACY_MENU.pop_new_game_next_external");
    }
}
