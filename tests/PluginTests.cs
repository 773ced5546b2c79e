/*
 * Loads the plug-in from the source folder and checks the textures and frame counts recorded as
 * the Rog skin.
 */
namespace EasyCustomCharacter;

using UnityEngine;

[TestClass]
public class PluginTests
{
    [TestMethod]
    public void LoadGivesRogTheSkinOfItsFolder()
    {
        BepInEx.Paths.PluginPath = "../../../../src";
        new Plugin().Load();
        Assert.AreEqual((new Texture2D(128, 64), new Vector2(4, 2), new Texture2D(256, 32), new Vector2(8, 1)), ModGenesia.ModGenesia.RogSkin);
    }
}
