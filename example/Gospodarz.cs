// Część gospodarza (w grze robi to Unity): ładuje MENU, czyta kliknięcia ze standardowego wejścia
// ("Skrypt.metoda [arg]", "Skrypt[n].metoda [arg]"), po każdym puszcza 5 klatek i wypisuje, co gracz
// zobaczył lub usłyszał: zmienione teksty, pokazane i ukryte obiekty, obrazki, przyciski, muzykę.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Gospodarz
{
    const int Klatki = 5;

    /// <summary>
    /// Prints the MENU screen, then runs one click for each non-blank input line and prints what
    /// changed. It stops when input ends or when the game requests a quit.
    /// </summary>
    public static void Main()
    {
        foreach (string wiersz in Uruchom("MENU"))
        {
            Console.WriteLine(wiersz);
        }
        string linia;
        while (!Engine.QuitRequested && (linia = Console.ReadLine()) != null)
        {
            if (linia.Trim().Length == 0)
            {
                continue;
            }
            foreach (string wiersz in Klik(linia))
            {
                Console.WriteLine(wiersz);
            }
        }
    }

    /// <summary>
    /// LoadScene only marks the scene as pending, and Engine.Frame builds it at the end of its
    /// pass. So the single Frame here creates and wakes the scene, and the following frames run
    /// Start and Update before the screen is read.
    /// </summary>
    public static List<string> Uruchom(string scena)
    {
        Sceny.Zarejestruj();
        Engine.QuitRequested = false;
        Engine.LoadScene(scena);
        Engine.Frame();
        PuscKlatki(Klatki);
        return Ekran();
    }

    public static List<string> Klik(string linia)
    {
        // The regex has four groups: 1 is the script type, 2 an optional index among scripts of
        // that type, 3 the method and 4 an optional argument. For example,
        // "DEMOCRACY_MENU.select_city_gotogame 2" gives type DEMOCRACY_MENU, index 0, method
        // select_city_gotogame and argument "2".
        Match m = Regex.Match(linia.Trim(), @"^(\w+)(?:\[(\d+)\])?\.(\w+)(?:\s+(.*))?$");
        MonoBehaviour skrypt = null;
        MethodInfo metoda = null;
        if (m.Success)
        {
            int n = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
            // Index n counts scripts of exactly that type in Engine.Scripts order, which is the
            // same order Stan uses for its [n] labels. An index past the end gives null, and the
            // line is reported as unknown.
            skrypt = Engine.Scripts().Where(s => s.GetType().Name == m.Groups[1].Value).ElementAtOrDefault(n);
            // The method is matched by name and by arity: one parameter when an argument was
            // typed, none otherwise. Among public instance methods of that shape, the first one
            // found is taken.
            metoda = skrypt?.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(x => x.Name == m.Groups[3].Value && x.GetParameters().Length == (m.Groups[4].Success ? 1 : 0));
        }
        if (metoda == null)
        {
            Console.Error.WriteLine("unknown: " + linia.Trim());
            return new List<string>();
        }
        Button przycisk;
        // The key leaves out the index and, with no argument, ends in a space, so it must match
        // the keys Sceny.Przyciski stores. A click through a non-interactable button calls nothing
        // and runs no frames.
        if (Sceny.Przyciski.TryGetValue(m.Groups[1].Value + "." + m.Groups[3].Value + " " + m.Groups[4].Value.Trim(), out przycisk) && !przycisk.interactable)
        {
            Console.Error.WriteLine("not interactable: " + linia.Trim());
            return new List<string>();
        }

        string scena = Engine.ActiveScene;
        // The snapshot is taken before the call so that Zmiany reports only what the click and the
        // following frames altered.
        Dictionary<Object, string[]> przed = Stan();
        try
        {
            object[] args = null;
            if (m.Groups[4].Success)
            {
                Type typ = metoda.GetParameters()[0].ParameterType;
                // An int parameter gets the parsed argument, and any other parameter type gets the
                // trimmed text. A non-number for an int throws inside the try and is reported like
                // an exception from the method itself.
                args = new object[] { typ == typeof(int) ? (object)int.Parse(m.Groups[4].Value.Trim()) : m.Groups[4].Value.Trim() };
            }
            metoda.Invoke(skrypt, args);
        }
        catch (Exception e)
        {
            // Invoke wraps exceptions thrown by the method, so the inner one is the real cause.
            // Frames still run after a failure.
            Exception powod = e is TargetInvocationException ? e.InnerException : e;
            Console.Error.WriteLine(linia.Trim() + ": " + powod.GetType().Name + ": " + powod.Message);
        }
        PuscKlatki(Klatki);
        // After a scene change the old snapshot no longer describes the same objects, so the whole
        // new screen is printed instead of a diff.
        if (Engine.ActiveScene != scena)
        {
            return Ekran();
        }
        return Zmiany(przed, Stan());
    }

    static void PuscKlatki(int ile)
    {
        for (int i = 0; i < ile && !Engine.QuitRequested; i++)
        {
            Engine.Frame();
        }
    }

    // ekran: każdy niepusty, widoczny tekst sceny
    public static List<string> Ekran()
    {
        List<string> ekran = new List<string> { "== " + Engine.ActiveScene + " ==" };
        foreach (KeyValuePair<Object, string[]> e in Stan())
        {
            // Only Text entries with non-empty content are listed, and Stan leaves content null
            // for objects that are not active in the hierarchy.
            if (e.Key is Text && !string.IsNullOrEmpty(e.Value[2]))
            {
                ekran.Add(e.Value[0] + ": " + e.Value[2]);
            }
        }
        return ekran;
    }

    // etykieta, czy obiekt jest pokazany, co widać (null gdy niewidoczny), kolor obrazka
    static Dictionary<Object, string[]> Stan()
    {
        Dictionary<Object, string[]> stan = new Dictionary<Object, string[]>();
        foreach (IGrouping<Type, MonoBehaviour> typ in Engine.Scripts().GroupBy(s => s.GetType()))
        {
            int n = 0;
            foreach (MonoBehaviour s in typ)
            {
                // Scripts of one type are numbered in the order Engine.Scripts returns them, so
                // "Type[1].field" names the same script that Klik finds with index 1. A script
                // that is alone of its type gets no index.
                string nazwa = typ.Count() > 1 ? typ.Key.Name + "[" + n++ + "]" : typ.Key.Name;
                foreach (FieldInfo f in typ.Key.GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    Object o = f.GetValue(s) as Object;
                    GameObject go = o as GameObject ?? (o as Component)?.gameObject;
                    // Fields that hold no scene object are skipped. An object reachable from two
                    // fields keeps the label of the first field met.
                    if (go == null || stan.ContainsKey(o))
                    {
                        continue;
                    }
                    string widac = null, kolor = null;
                    if (go.activeInHierarchy)
                    {
                        if (o is Text t) { widac = t.text.Replace("\n", " | "); }
                        if (o is Image i) { widac = i.sprite == null ? null : "sprite " + i.sprite.name; kolor = "colour " + i.color; }
                        if (o is Button b) { widac = b.interactable ? "interactable" : "not interactable"; }
                        if (o is AudioSource a) { widac = a.isPlaying ? "music plays" : "music stopped"; }
                    }
                    // Shown/hidden follows the object's own flag, while content was read only when
                    // the object and all its parents are active. So a shown child of a hidden
                    // panel has null content.
                    stan[o] = new[] { nazwa + "." + f.Name, go.activeSelf ? "shown" : "hidden", widac, kolor };
                }
            }
        }
        return stan;
    }

    /// <summary>
    /// Only the after-state is walked, so objects that vanished are not reported. New objects can
    /// yield content lines but never a shown/hidden line.
    /// </summary>
    static List<string> Zmiany(Dictionary<Object, string[]> przed, Dictionary<Object, string[]> po)
    {
        List<string> zmiany = new List<string>();
        foreach (KeyValuePair<Object, string[]> e in po)
        {
            string[] stary;
            bool byl = przed.TryGetValue(e.Key, out stary);
            if (byl && stary[1] != e.Value[1])
            {
                zmiany.Add(e.Value[0] + " " + e.Value[1]);
            }
            // A new object's content is compared with an empty string, so any non-null content
            // counts as a change. Content that turns null is not printed.
            if (e.Value[2] != null && (byl ? stary[2] ?? "" : "") != e.Value[2] && !(e.Key is GameObject))
            {
                zmiany.Add(e.Value[0] + ": " + e.Value[2]);
            }
            // Colour is reported only when both snapshots have a colour and they differ.
            if (e.Value[3] != null && byl && stary[3] != null && stary[3] != e.Value[3])
            {
                zmiany.Add(e.Value[0] + ": " + e.Value[3]);
            }
        }
        return zmiany;
    }
}
