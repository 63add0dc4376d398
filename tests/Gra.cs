// Pomocnik testów: gra startuje i klika przez tego samego gospodarza co program.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Gra
{
    public static List<string> Start(int seed = 1)
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "democracy-tests", Guid.NewGuid().ToString());
        UnityEngine.Random.InitState(seed);
        DEMOCRACY_MENU.scenario = false;
        return Gospodarz.Uruchom("MENU");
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
        for (int i = 0; i < 5; i++)
        {
            Klik("DEMOCRACY_MENU.pop_new_game_next_external");
        }
        return Klik("DEMOCRACY_MENU.pop_new_game_next_external");
    }
}
