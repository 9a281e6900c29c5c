// Stand-in for Easy Save 3's ES3 API: keys and values in one JSON file per path on disk, images as PNG files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using ES3Internal;
using UnityEngine;

public static class ES3
{
    /// <summary>Finds the custom ES3Types of the loaded assemblies, so the first save does not pay for it.</summary>
    public static void Init() => ES3TypeTable.Refresh();

    /// <summary>Writes the value under the key in the default file; each entry keeps its type's name.</summary>
    public static void Save<T>(string key, T value)
    {
        string path = ES3File.Resolve(ES3Settings.defaultSettings.path);
        JsonObject file = ES3File.Read(path) ?? new JsonObject();
        Type type = value == null ? typeof(T) : value.GetType();
        file[key] = new JsonObject { ["__type"] = type.AssemblyQualifiedName, ["value"] = ES3Json.Write(value, type) };
        ES3File.Write(path, file);
    }

    /// <summary>Reads the key from the default file; throws KeyNotFoundException when it is not there.</summary>
    public static T Load<T>(string key)
    {
        JsonObject entry = Entry(key) ?? throw new KeyNotFoundException(
            "Key \"" + key + "\" was not found in file \"" + ES3Settings.defaultSettings.path + "\".");
        Type type = typeof(T);
        Type stored = entry["__type"] is JsonValue name ? Type.GetType(name.GetValue<string>()) : null;
        if (stored != null && type.IsAssignableFrom(stored)) type = stored;
        return (T)ES3Json.Read(entry["value"], type);
    }

    public static T Load<T>(string key, T defaultValue) => KeyExists(key) ? Load<T>(key) : defaultValue;

    public static string LoadString(string key, string defaultValue) => Load(key, defaultValue);

    public static bool KeyExists(string key) => Entry(key) != null;

    public static bool FileExists(string filePath) => File.Exists(ES3File.Resolve(filePath));

    public static void SaveImage(Texture2D texture, string imagePath)
    {
        string path = ES3File.Resolve(imagePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, texture.EncodeToPNG());
    }

    /// <summary>Reads a PNG file into a new texture; a missing file throws FileNotFoundException.</summary>
    public static Texture2D LoadImage(string imagePath) => ES3Png.Decode(File.ReadAllBytes(ES3File.Resolve(imagePath)));

    static JsonObject Entry(string key)
    {
        JsonObject file = ES3File.Read(ES3File.Resolve(ES3Settings.defaultSettings.path));
        return file != null && file.TryGetPropertyValue(key, out JsonNode entry) ? entry as JsonObject : null;
    }
}

/// <summary>Where ES3 calls without their own path read and write.</summary>
public class ES3Settings
{
    public static ES3Settings defaultSettings = new ES3Settings();

    /// <summary>Relative paths are under Application.persistentDataPath.</summary>
    public string path = "SaveFile.es3";
}

/// <summary>Names the members a custom ES3Type writes, in order.</summary>
[AttributeUsage(AttributeTargets.Class)]
public class ES3PropertiesAttribute : Attribute
{
    public readonly string[] members;

    public ES3PropertiesAttribute(params string[] members) { this.members = members; }
}

namespace ES3Internal
{
    /// <summary>Reads and writes the JSON save files.</summary>
    internal static class ES3File
    {
        internal static string Resolve(string path) =>
            Path.IsPathRooted(path) ? path : Path.Combine(Application.persistentDataPath, path);

        internal static JsonObject Read(string fullPath) =>
            File.Exists(fullPath) ? JsonNode.Parse(File.ReadAllText(fullPath)) as JsonObject : null;

        internal static void Write(string fullPath, JsonObject file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            File.WriteAllText(fullPath, file.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
