/*
 * Keeps saved games both in memory and in savedGames.gd under the persistent data path. Save
 * appends GameSave.current and rewrites the whole list, and Load replaces the list from the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using UnityEngine;

public static class SaveLoad
{
    public static List<GameSave> savedGames = new List<GameSave>();

    public static void Save()
    {
        savedGames.Add(GameSave.current);
        using (FileStream file = File.Create(Path.Combine(Application.persistentDataPath, "savedGames.gd")))
        {
            serializer().WriteObject(file, savedGames);
        }
    }

    public static void Load()
    {
        string path = Path.Combine(Application.persistentDataPath, "savedGames.gd");
        // When there is no file, the list in memory is left as it is.
        if (File.Exists(path))
        {
            using (FileStream file = File.OpenRead(path))
            {
                savedGames = (List<GameSave>)serializer().ReadObject(file);
            }
        }
    }

    static DataContractSerializer serializer() // karta w partii, mieście i w cards zostaje jednym obiektem
    {
        return new DataContractSerializer(typeof(List<GameSave>), new DataContractSerializerSettings { PreserveObjectReferences = true });
    }
}
