/*
 * Command-line driver for the two scene builders, printing what each scene ends up showing. Main
 * accepts "menu" with up to nine stars:points pairs, or "level N" for N from 1 to 10; any other
 * input prints usage and returns 2. Menu zero-fills the missing levels, builds the menu and runs
 * three seconds of frames. It prints each level's texts, lock, stars and animation, plus the open
 * menus, sounds, analytics events and scroll position, then presses play. Level reads the object
 * names from standard input and first clicks an object before its turn. It then keeps clicking the
 * clickable object until none is left and reports the files the asset check wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's start: loads a scene as Unity would, runs its frames and prints what it shows.
///   menu S:P S:P ...   the world-one main menu, with the saved stars and points of levels 1 to 9
///   level N            level N (1 to 10), with its hidden objects' names on standard input
/// </summary>
public static class Program
{
    /// <summary>
    /// The keys are the state hashes the menu may play. A key of 0 stands for an animator whose
    /// Play was never called. Any other hash would throw KeyNotFoundException when the line is
    /// printed.
    /// </summary>
    static readonly Dictionary<int, string> levelStates = new Dictionary<int, string>
    {
        { Animator.StringToHash("Base Layer.UnlockLevels"), "unlock" },
        { Animator.StringToHash("Base Layer.UnlockedLevelAnimation"), "unlocked" },
        { 0, "none" }
    };

    public static int Main(string[] args)
    {
        // The length limit of 10 allows "menu" plus nine pairs. A pair that is not two integers
        // throws instead of printing usage.
        if (args.Length > 0 && args[0] == "menu" && args.Length <= 10)
            Menu(args.Skip(1).Select(arg => arg.Split(':').Select(int.Parse).ToArray()).ToList());
        else if (args.Length == 2 && args[0] == "level" && int.TryParse(args[1], out int level) && level >= 1 && level <= 10)
            Level(level);
        else
        {
            Console.Error.WriteLine("usage: menu [stars:points ...] | level N (1-10), names on standard input");
            return 2;
        }
        Application.Quit();
        return 0;
    }

    static void Menu(List<int[]> saved)
    {
        // Levels without a pair keep 0 stars and 0 points. For example, "menu 3:16000" sets only
        // level one.
        int[] stars = new int[9], points = new int[9];
        for (int i = 0; i < saved.Count; i++)
        {
            stars[i] = saved[i][0];
            points[i] = saved[i][1];
        }
        MenuScene scene = MenuScene.Load(stars, points);
        // 180 frames run the pending Start methods and resume coroutines for three seconds of
        // clock.
        MenuScene.Run(3);

        GameControllerMainMenu menu = scene.controller;
        for (int i = 0; i < 9; i++)
        {
            Transform bigStars = menu.mainMenuLevelOneBigStars[i].transform;
            // Level one has no unlock text or lock, so the later levels read slot i−1.
            string unlockText = i > 0 ? menu.unlockNextLevelText[i - 1].text : "";
            string lockShown = i == 0 ? "none" : menu.locks[i - 1].activeSelf ? "shown" : "hidden";
            string lockAnimation = i > 0 && scene.lockAnimations[i - 1].isPlaying ? ", lock animation played" : "";
            Console.WriteLine($"Level {i + 1}: unlock text \"{unlockText}\", next star \"{menu.pointsToNextStarText[i].text}\", stars \"{menu.numberOfStars[i].text}\", lock {lockShown}, "
                + $"big stars on {Enumerable.Range(0, 5).Count(star => bigStars.GetChild(star).gameObject.activeSelf)}, star fill {menu.mainMenuStarsInLevel[i].fillAmount}, "
                + $"animation {levelStates[scene.levelAnimators[i].playedStateHash]}{lockAnimation}");
        }
        Menus menus = menu.gameControllerMenu.menus;
        Console.WriteLine("Open menus: " + string.Join(", ", new[] { menus.characterMenu, menus.settingsSubMenu, menus.rateUsMenu }.Where(m => m.activeSelf).Select(m => m.name)));
        if (menus.characterMenu.activeSelf)
            Console.WriteLine("Character menu phase: " + menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        // The stub's isPlaying never resets, so this lists every sound played since the scene
        // loaded.
        Console.WriteLine("Sounds played: " + string.Join(", ", new[] { scene.levelUnlockSound, scene.clickSound }.Where(s => s.isPlaying).Select(s => s.gameObject.name)));
        Console.WriteLine("Analytics events: " + string.Join(", ", BannerAndInterstital.Instance.sentEvents));
        Console.WriteLine("Scroll container: " + menu._horizontalScrollSnap.ScreensContainer.localPosition);

        // currentLevel is zero-based, hence the +1 in the message.
        menu.LoadLevel(GeneralSettings.currentLevel);
        Console.WriteLine($"Play on level {GeneralSettings.currentLevel + 1}: scene \"{SceneManager.GetActiveScene().name}\" loaded");
    }

    static void Level(int level)
    {
        // The ASSET_SERVER variable overrides the default, which is the file URI of an
        // "asset-server" folder beside the program.
        string assetServer = Environment.GetEnvironmentVariable("ASSET_SERVER") ?? new Uri(Path.Combine(AppContext.BaseDirectory, "asset-server")).AbsoluteUri;
        // The write times snapshotted before the level are compared afterwards to detect files the
        // asset check created or rewrote.
        Dictionary<string, DateTime> savedFiles = Directory.GetFiles(Application.persistentDataPath).ToDictionary(file => file, File.GetLastWriteTimeUtc);
        List<string> names = new List<string>();
        // Every line until end of input becomes one name, in slot order, including empty lines.
        for (string line; (line = Console.ReadLine()) != null;)
            names.Add(line);

        LevelScene scene = LevelScene.Load(level, names, assetServer);
        // The 0.1 s of frames lets the scene script's Start fill the search list and enable the
        // first collider.
        MenuScene.Run(0.1f);

        // An object whose collider is still disabled should ignore the click, so it should stay
        // active.
        GameObject notYet = scene.controller.hiddenObjectsInThisGame.FirstOrDefault(hiddenObject => !scene.IsClickable(hiddenObject));
        if (notYet != null)
        {
            Engine.Click(notYet);
            Console.WriteLine($"Clicked {notYet.name} before its turn: {(notYet.activeSelf ? "nothing happened" : "it was found")}");
        }
        // The loop ends only when no object is both active and collider-enabled. Each click
        // synchronously hides the object and asks the controller to enable the next one.
        for (GameObject next; (next = scene.Clickable()) != null;)
        {
            Engine.Click(next);
            Engine.Step(1 / 60f);
            Console.WriteLine($"Found {next.name}: {next.GetComponent<HiddenObject>().translatedWord}");
        }
        // Found objects are the ones that became inactive.
        Console.WriteLine($"Nothing is clickable; {scene.controller.hiddenObjectsInThisGame.Count(hiddenObject => !hiddenObject.activeSelf)} of {names.Count} objects found.");

        // The query is lazy, so it re-reads the directory when it is printed. PlayerPrefs is
        // skipped because saving the version rewrites it.
        IEnumerable<string> downloaded = Directory.GetFiles(Application.persistentDataPath)
            .Where(file => Path.GetFileName(file) != "PlayerPrefs" && (!savedFiles.TryGetValue(file, out DateTime written) || written != File.GetLastWriteTimeUtc(file)));
        Console.WriteLine("Asset check downloaded: " + (downloaded.Any() ? string.Join(", ", downloaded.Select(Path.GetFileName)) : "nothing"));
    }
}
