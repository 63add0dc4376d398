/*
 * A serializable record of one game: cards, cities, parties, messages and turn counters. The
 * static current field holds the game that SaveLoad.Save appends.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class GameSave
{
    public static GameSave current;

    public Dictionary<int, Card> cards;
    public List<Card> free_card;
    public List<string> message;
    public Dictionary<int, Miasta> miasta;
    public Dictionary<int, PartiaSave> partie = new Dictionary<int, PartiaSave>();
    public int actual_player;
    public int MAX_ROUND;
    public int round;
    public int id_parti;
    public int selected_id;
    public int wybory_rodzaj;
    public int przejscia_przez_start;
    public bool scenario;
}
