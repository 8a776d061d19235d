/*
 * Plays levels through the LevelScene and MenuScene helpers, checking the order in which hidden
 * objects can be clicked, the words they carry and how level 7 fetches its scene from the asset
 * server. Each test loads a level from its name file, runs it, then clicks through with
 * PlayThrough, which reads objects, activity and words back from the scene's controller. The level
 * 7 tests also look at the scene files in persistentDataPath and the saved version key.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    // The asset-server stand-in, as the example points its setting at it.
    static readonly string assetServer = new System.Uri(Path.Combine(System.AppContext.BaseDirectory, "asset-server")).AbsoluteUri;

    public LevelTests()
    {
        // xUnit builds a new instance for each test, so every test starts from cleared saved data
        // and static state.
        SavedGame.Clear();
    }

    static string[] Names(int level)
    {
        // One name per line, in slot order, read from the levels folder beside the test program.
        return File.ReadAllLines(Path.Combine(System.AppContext.BaseDirectory, "levels", "level" + level + ".txt"));
    }

    /// <summary>
    /// Clicks whichever object is clickable until none is; returns the found objects' names and words.
    /// </summary>
    static List<string> PlayThrough(LevelScene scene)
    {
        List<string> found = new List<string>();
        for (GameObject next; (next = scene.Clickable()) != null;)
        {
            Engine.Click(next);
            // Each found object must be hidden as soon as it is clicked.
            Assert.False(next.activeSelf);
            found.Add(next.name + ": " + next.GetComponent<HiddenObject>().translatedWord);
        }
        return found;
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    [InlineData(10)]
    public void ObjectsComeUpInSlotOrderWithTheirWords(int level)
    {
        string[] names = Names(level);
        LevelScene scene = LevelScene.Load(level, names, assetServer);
        MenuScene.Run(0.1f);

        // The last slot is not current yet, so clicking its object must leave it active and not
        // count as found.
        GameObject last = scene.controller.hiddenObjectsInThisGame.Last();
        Engine.Click(last);
        Assert.True(last.activeSelf);

        // Levels 4 to 8 show LanguageManager's words, spelled right; the others the scene's.
        IEnumerable<string> words = names.Select(name => level == 7 && name == "Chest Jewerly Box" ? "Chest Jewelry Box" : name);
        // Each name is paired with the word it should show, so "Chest Jewerly Box" in level 7 must
        // read "Chest Jewerly Box: Chest Jewelry Box"; the whole list must also match the order of
        // the name file.
        Assert.Equal(names.Zip(words, (name, word) => name + ": " + word), PlayThrough(scene));
        // Every name is removed from the dictionary once its object is found.
        Assert.Empty(scene.controller.hiddenObjectsDictionary);

        // Levels 4 to 8 are registered as their own level and its _TA pair.
        LevelXGameXBaseClass sceneScript = Object.FindObjectOfType<LevelXGameXBaseClass>();
        // The other levels are not checked for these fields.
        if (level >= 4 && level <= 8)
            Assert.Equal("LEVEL_" + level + " LEVEL_" + level + "_TA", sceneScript.level + " " + sceneScript.levelTA);
    }

    [Fact]
    public void SceneScriptsOfLevelsFourToEightSetTheWords()
    {
        LevelScene scene = LevelScene.Load(4, Names(4), assetServer);
        // Blanking every word before the run shows that the level 4 scene script fills the words
        // in itself.
        foreach (GameObject hiddenObject in scene.controller.hiddenObjectsInThisGame)
            hiddenObject.GetComponent<HiddenObject>().translatedWord = "";
        MenuScene.Run(0.1f);

        Assert.Equal(LanguageManager.PotOfFlowers, scene.controller.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord);
        Assert.Equal("Pot of Flowers: Pot of Flowers", PlayThrough(scene)[1]);
    }

    [Fact]
    public void ANameNoCaseMatchesEnablesNothingAndIsDropped()
    {
        LevelScene scene = LevelScene.Load(1, new[] { "Locomotive", "Steam Engine", "Camel" }, assetServer);
        MenuScene.Run(0.1f);

        // "Steam Engine" matches no object in level 1, so only Locomotive can be found.
        Assert.Equal(new[] { "Locomotive: Locomotive" }, PlayThrough(scene));
        // Camel stays in the dictionary because it is never reached.
        Assert.Equal(new[] { "Camel" }, scene.controller.hiddenObjectsDictionary.Keys);
    }

    [Fact]
    public void LevelSevenDownloadsItsSceneOnceWhenNewer()
    {
        string scene8 = Path.Combine(Application.persistentDataPath, "scene8");
        // The first load finds no saved version, downloads scene8 into persistentDataPath and
        // saves its version as 1.
        LevelScene.Load(7, Names(7), assetServer);
        MenuScene.Run(0.1f);
        Assert.True(File.Exists(scene8));
        Assert.Equal(1, PlayerPrefs.GetInt("scene8Version"));

        // With version 1 already saved, deleting the file and loading again must download nothing,
        // so the file stays missing.
        File.Delete(scene8);
        LevelScene.Load(7, Names(7), assetServer);
        MenuScene.Run(0.1f);
        Assert.False(File.Exists(scene8));
    }

    [Fact]
    public void AnUnreachableAssetServerChangesNothingAndTheLevelPlaysOn()
    {
        // The "-missing" suffix points at a folder that does not exist; WWW records the error
        // instead of throwing.
        LevelScene scene = LevelScene.Load(7, Names(7), assetServer + "-missing");
        MenuScene.Run(0.1f);

        // All 44 objects of level 7 can still be found without the download.
        Assert.Equal(44, PlayThrough(scene).Count);
        Assert.Empty(Directory.GetFiles(Application.persistentDataPath, "scene*"));
        // GetInt returns its default of 0 because the key was never saved.
        Assert.Equal(0, PlayerPrefs.GetInt("scene8Version"));
    }

    [Fact]
    public void OnlyTheFirstGameOfALevelChecksItsScene()
    {
        // SavedGame.Clear sets the game number to 1; 2 makes this a later game of the same level.
        GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] = 2;
        LevelScene.Load(6, Names(6), assetServer);
        MenuScene.Run(0.1f);

        // No scene file means the second game made no download.
        Assert.Empty(Directory.GetFiles(Application.persistentDataPath, "scene*"));
    }
}
