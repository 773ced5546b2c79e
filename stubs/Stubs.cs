// Stand-ins for BepInEx, Unity, JaLib and ModGenesia.
namespace BepInEx
{
    using System;

    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }

    public class BepInProcess : Attribute { public BepInProcess(string processName) { } }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }
        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public static class Paths { public static string PluginPath; }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin { public abstract void Load(); }
}

namespace UnityEngine
{
    public record Vector2(float x, float y);

    /// <summary>
    /// As a record, this Texture2D compares equal by width and height, which the test's tuple check
    /// relies on. Unity's Texture2D is a class compared by reference.
    /// </summary>
    public record Texture2D(int width, int height);
}

namespace JaLib
{
    using BepInEx;

    using System.IO;

    using UnityEngine;

    using static System.Buffers.Binary.BinaryPrimitives;

    public static class AssetUtils
    {
        public static Texture2D LoadTextureFromFile(string path)
        {
            var bytes = File.ReadAllBytes(Path.Combine(Paths.PluginPath, path));
            return new Texture2D(ReadInt32BigEndian(bytes[16..]), ReadInt32BigEndian(bytes[20..]));
        }
    }
}

namespace ModGenesia
{
    using UnityEngine;

    public static class ModGenesia
    {
        public static object RogSkin;
        public static void ReplaceRogSkin(Texture2D idle, Vector2 idleFrames, Texture2D run, Vector2 runFrames) => System.Console.WriteLine(RogSkin = (idle, idleFrames, run, runFrames));
    }
}
