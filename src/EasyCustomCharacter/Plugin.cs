/*
 * Replaces a character skin when the plugin loads. It reads a JSON file from the plugin's folder
 * that gives the column and line counts for two sprite sheets. It then loads the matching idle and
 * run textures and passes each texture with its grid size to ModGenesia.ReplaceRogSkin.
 */
namespace EasyCustomCharacter;

using BepInEx;
using BepInEx.Unity.IL2CPP;

using JaLib;

using System.IO;
using System.Text.Json;

using UnityEngine;

public static class MyPluginInfo
{
    public const string PLUGIN_GUID = "EasyCustomCharacter";
    public const string PLUGIN_NAME = "EasyCustomCharacter";
    public const string PLUGIN_VERSION = "1.0.0";
}

[BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
[BepInDependency("JaLib", BepInDependency.DependencyFlags.HardDependency)]
[BepInProcess("Rogue Genesia.exe")]
public class Plugin : BasePlugin
{
    public override void Load()
    {
        var configText = File.ReadAllText(Path.Combine(Paths.PluginPath, "EasyCustomCharacter", "config.json"));
        // System.Text.Json matches property names case-sensitively by default, so the JSON keys
        // must be spelled exactly Idle, Run, NumberOfColumns and NumberOfLines.
        var config = JsonSerializer.Deserialize<CustomCharacterShema>(configText);

        global::ModGenesia.ModGenesia.ReplaceRogSkin(
            JaLib.AssetUtils.LoadTextureFromFile(Path.Combine("EasyCustomCharacter", "idle.png")),
            new Vector2(config!.Idle.NumberOfColumns, config!.Idle.NumberOfLines),
            JaLib.AssetUtils.LoadTextureFromFile(Path.Combine("EasyCustomCharacter", "run.png")),
            new Vector2(config!.Run.NumberOfColumns, config!.Run.NumberOfLines)
        );
    }
}

/// <summary>
/// Describes a sprite sheet grid as a count of columns and a count of lines.
/// </summary>
public class SpriteSheetInfos
{
    public int NumberOfColumns { get; set; }
    public int NumberOfLines { get; set; }
}

public class CustomCharacterShema
{
    public SpriteSheetInfos Idle { get; set; }
    public SpriteSheetInfos Run { get; set; }
}
