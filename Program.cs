// Does the engine's part: loads the asset's serialized entries from JSON into an AudioMap and prints its map.
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Audio;

public static class Program
{
    public static AudioMap Load(string json)
    {
        var map = new AudioMap();
        var entries = typeof(AudioMap).GetField("_entries", BindingFlags.NonPublic | BindingFlags.Instance);
        entries.SetValue(map, JsonSerializer.Deserialize(json, entries.FieldType, new JsonSerializerOptions { IncludeFields = true }));
        return map;
    }

    public static void Main(string[] args)
    {
        foreach (var group in Load(File.ReadAllText(args[0])).GetMap())
            Console.WriteLine($"{group.Key}: {group.Value.ClipList.Length} clips");
    }
}
