/*
 * Drives the main menu through the MenuScene helper with stars and points for nine levels. The
 * tests check locks, texts, star displays, unlock animations and sounds, analytics events, the
 * character and rate-us menus and level loading, and read the PlayerPrefs keys back. Calls to Run
 * within one test share saved state, because only the constructor clears it, so a repeated Run
 * shows what a second visit to the menu does. The last test starts Example.dll twice as a separate
 * process to check that an unlock carries over between runs.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MainMenuTests
{
    public MainMenuTests()
    {
        SavedGame.Clear();
        // Fixes number formatting so points print as "3,000".
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
    }

    static MenuScene Run(params int[] stars)
    {
        // Pads the stars to nine levels with zeros and gives every level 0 points, so Run(3) loads
        // {3,0,0,0,0,0,0,0,0}. More than nine values would ask for an array of negative size and
        // throw.
        MenuScene scene = MenuScene.Load(stars.Concat(new int[9 - stars.Length]).ToArray(), new int[9]);
        MenuScene.Run(3);
        return scene;
    }

    static bool BigStarOn(MenuScene scene, int level, int star)
    {
        // Child star of a level's big-star object is shown when that star is won.
        return scene.controller.mainMenuLevelOneBigStars[level].transform.GetChild(star).gameObject.activeSelf;
    }

    [Fact]
    public void ThreeStarsOnLevelOneUnlockLevelTwo()
    {
        MenuScene scene = Run(3);
        GameControllerMainMenu menu = scene.controller;

        Assert.True(menu.starsInfoCards[0].activeSelf && menu.nextStarInfoCards[0].activeSelf && menu.playButtons[0].activeSelf);
        Assert.False(menu.locks[0].activeSelf);
        // Unlocking level 2 plays UnlockLevels on the second level's animator, while the lock
        // animation at index 0 plays.
        Assert.Equal(Animator.StringToHash("Base Layer.UnlockLevels"), scene.levelAnimators[1].playedStateHash);
        Assert.True(scene.lockAnimations[0].isPlaying);
        Assert.True(scene.levelUnlockSound.isPlaying);
        Assert.Equal(new[] { "world 1 level 2" }, BannerAndInterstital.Instance.sentEvents);
        Assert.Equal(1, PlayerPrefs.GetInt("levelTwoUnlocked"));
        Assert.Equal(2, PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne"));
        // The screens container must end at x -1080 after the unlock.
        Assert.Equal(-1080, menu._horizontalScrollSnap.ScreensContainer.localPosition.x);
        Assert.False(menu.playButtons[1].activeSelf);
    }

    [Theory]
    [InlineData(2, "Stars needed to unlock: 1")]
    [InlineData(1, "Stars needed to unlock: 2")]
    [InlineData(0, "Stars needed to unlock: 3")]
    public void TheNextLevelTellsTheStarsStillNeededAndLaterOnesAreLocked(int starsOnLevelOne, string unlockText)
    {
        // The stars still needed are 3 minus those won, so 2 stars leave 1 and 0 stars leave 3.
        // Levels after the next one only say "Locked".
        GameControllerMainMenu menu = Run(starsOnLevelOne).controller;

        Assert.Equal(unlockText, menu.unlockNextLevelText[0].text);
        Assert.All(menu.unlockNextLevelText.Skip(1), text => Assert.Equal("Locked", text.text));
        Assert.True(menu.locks[0].activeSelf);
        Assert.Empty(BannerAndInterstital.Instance.sentEvents);
    }

    [Fact]
    public void UnlockedLevelsShowPointsToTheirNextStarOrThatAllAreWon()
    {
        MenuScene scene = MenuScene.Load(new[] { 3, 2, 0, 0, 0, 0, 0, 0, 0 }, new[] { 12000, 30000, 0, 0, 0, 0, 0, 0, 0 });
        MenuScene.Run(3);
        GameControllerMainMenu menu = scene.controller;

        // 12,000 points leave 3,000 to the next star. Three of five stars fill 0.6 of the bar.
        Assert.Equal("Points to next star: 3,000", menu.pointsToNextStarText[0].text);
        Assert.Equal("3/5", menu.numberOfStars[0].text);
        Assert.Equal(new[] { true, true, true, false, false }, Enumerable.Range(0, 5).Select(star => BigStarOn(scene, 0, star)));
        Assert.Equal(0.6f, menu.mainMenuStarsInLevel[0].fillAmount);

        // Level 2 was given only 2 stars, but its 30,000 points must show all five and the all-won
        // text.
        Assert.Equal("You won all stars!", menu.pointsToNextStarText[1].text);
        Assert.Equal("5/5", menu.numberOfStars[1].text);
        Assert.True(BigStarOn(scene, 1, 4));

        // Level 3 is still locked, so it gets an empty text and 0/5.
        Assert.Equal("", menu.pointsToNextStarText[2].text);
        Assert.Equal("0/5", menu.numberOfStars[2].text);
    }

    [Fact]
    public void CharacterMenuOpensOnceWhenLevelFiveAndOnceWhenLevelFiveTAUnlocks()
    {
        // Three stars on seven levels must open the character menu in phase SHOW_1 while the
        // settings submenu stays closed.
        Menus menus = Run(3, 3, 3, 3, 3, 3, 3).controller.gameControllerMenu.menus;
        Assert.True(menus.characterMenu.activeSelf);
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_1, menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.False(menus.settingsSubMenu.activeSelf);

        // The same stars on a second visit must not reopen it.
        Assert.False(Run(3, 3, 3, 3, 3, 3, 3).controller.gameControllerMenu.menus.characterMenu.activeSelf);

        // An eighth level with three stars moves the menu to SHOW_2 and saves that it has been
        // shown.
        menus = Run(3, 3, 3, 3, 3, 3, 3, 3).controller.gameControllerMenu.menus;
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_2, menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.True(menus.characterMenu.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown2x"));
    }

    [Fact]
    public void RateUsMenuOpensOnceAfterRemindMeLater()
    {
        // With remindMeLater set, unlocking level 2 opens rate-us instead of the character menu,
        // and a later unlock does not open it again.
        GeneralSettings.remindMeLater = 1;
        Menus menus = Run(3).controller.gameControllerMenu.menus;
        Assert.True(menus.rateUsMenu.activeSelf);
        Assert.False(menus.characterMenu.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("rateUsOneShown"));

        Assert.False(Run(3, 3).controller.gameControllerMenu.menus.rateUsMenu.activeSelf);
    }

    [Fact]
    public void ThirtyFiveStarsOpenTheThirdCharacterMenuOnce()
    {
        // Levels 2 to 8 are already unlocked, so 35 stars open SHOW_3 without any new unlock
        // event.
        for (int level = 1; level < 8; level++)
            Variables.isLevelUnlocked[level] = 1;
        GeneralSettings.numberOfUnlockedLevelInWorldOne = 8;

        Menus menus = Run(5, 5, 5, 5, 5, 5, 5).controller.gameControllerMenu.menus;
        Assert.True(menus.characterMenu.activeSelf);
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_3, menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown1x"));
        Assert.Empty(BannerAndInterstital.Instance.sentEvents);

        Assert.False(Run(5, 5, 5, 5, 5, 5, 5).controller.gameControllerMenu.menus.characterMenu.activeSelf);
    }

    [Fact]
    public void PlayLoadsTheLevelAndClearsRepeatKeysOnlyForAnotherLevel()
    {
        MenuScene scene = Run();
        GeneralSettings.keysToRepeat.Add("Clock");

        // currentLevel is 0 after the reset, so loading level 0 keeps the repeat keys.
        scene.controller.LoadLevel(0);
        Assert.Equal(new[] { "Clock" }, GeneralSettings.keysToRepeat);
        Assert.True(scene.clickSound.isPlaying);
        Assert.Equal("Loading", SceneManager.GetActiveScene().name);

        // Loading level 2 clears the keys and records 2 as the current level.
        Run().controller.LoadLevel(2);
        Assert.Empty(GeneralSettings.keysToRepeat);
        Assert.Equal(2, GeneralSettings.currentLevel);
    }

    [Fact]
    public void ASecondStartRemembersTheUnlockedLevel()
    {
        // The child process runs from the test folder, so both runs use the SavedData folder the
        // constructor cleared, and the second run reads what the first one saved.
        Start("menu 3:0");
        string secondRun = Start("menu 3:0");

        string levelTwo = secondRun.Split('\n').Single(line => line.StartsWith("Level 2:"));
        Assert.Contains("lock hidden", levelTwo);
        Assert.EndsWith("animation unlocked", levelTwo);
        Assert.Contains("Analytics events: \n", secondRun);
        Assert.Contains("Open menus: SettingsSubMenu\n", secondRun);
    }

    static string Start(string arguments)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "Example.dll") + " " + arguments)
        {
            RedirectStandardOutput = true
        };
        using (Process example = Process.Start(start))
        {
            // The output is read to the end before WaitForExit, so a full output pipe cannot keep
            // the child waiting.
            string output = example.StandardOutput.ReadToEnd();
            example.WaitForExit();
            Assert.Equal(0, example.ExitCode);
            return output;
        }
    }
}
