/*
 * Drives the world-one level-select screen. Once the level menu is active, it unlocks levels whose
 * previous level has at least three stars and writes the unlock texts. It then fills in the points
 * still needed for the next star, the star graphics and the "n/5" counts. Shared static state in
 * GeneralSettings and Variables carries progress in and out, and unlocks are saved to PlayerPrefs.
 * Coroutines stage the unlock animation and, once per save, the character menu phases and the
 * rate-us prompt. LoadLevel records the chosen level and switches to the loading scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using UnityEngine.UI.Extensions;
using UnityEngine.SceneManagement;

public class GameControllerMainMenu : MonoBehaviour
{
    public RectTransform scrollTransform;
    public HorizontalScrollSnap _horizontalScrollSnap;
    public GameObject levelMenu;
    public MenuManager menuManagerScript;
    public GameControllerMenu gameControllerMenu;

    /// <summary>
    /// These three arrays, like mainMenuStarsInLevel and mainMenuLevelOneBigStars, are indexed
    /// directly by level number. The lock-related arrays use the level number minus one.
    /// </summary>
    public Text[] pointsToNextStarText;
    public Text[] unlockNextLevelText;
    public Text[] numberOfStars;

    public Image[] mainMenuStarsInLevel;
    public GameObject[] mainMenuLevelOneBigStars;
    /// <summary>
    /// levels is indexed by level number, and its length sets how many levels the unlock loops
    /// cover. starsInfoCards, nextStarInfoCards, playButtons and locks, like unlockNextLevelText,
    /// use index a - 1 for level a, because level 0 has no lock card.
    /// </summary>
    public GameObject[] levels, starsInfoCards, nextStarInfoCards, playButtons, locks;

    /// <summary>
    /// The hashes are computed once and passed to Animator.Play with layer -1 and normalized time
    /// 0, so the named state restarts from its beginning.
    /// </summary>
    private static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    private static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    void Start()
    {
        // Setup is deferred to a coroutine so that it can wait for the menu to be visible.
        StartCoroutine(CoroutineStart(levelMenu));
    }

    IEnumerator CoroutineStart(GameObject levelMenu)
    {
        // Polls once per frame. If levelMenu never becomes active in the hierarchy, none of the
        // setup below runs.
        while (!levelMenu.activeInHierarchy)
            yield return null;
        
        Variables.mainMenuOn = true;
        Variables.settingsOn = false;

        // The order matters. UnlockNextLevel can raise numberOfUnlockedLevelInWorldOne, which
        // bounds the next two loops. SetPointsToNextStars can set a level's stars to 5, which
        // FillStarsInMainMenu and the counts below then read.
        UnlockNextLevel();
        SetPointsToNextStars();
        FillStarsInMainMenu();

        // Shows each level's star total out of five, for example "3/5", using the values as they
        // stand after the calls above.
        for (int i = 0; i < numberOfStars.Length; i++)
        {
            numberOfStars[i].text = GeneralSettings.starsWonInLevel[i] + "/5";
        }
    }

    /// <summary>
    /// For each unlocked level, shows how many points are missing for the lowest star threshold not
    /// yet reached. A level past all five thresholds gets the all-stars text, and its star count is
    /// forced to 5.
    /// </summary>
    public void SetPointsToNextStars()
    {
        // Caps the unlocked count at 9 before it is used as a loop bound. Note that this writes
        // the capped value back to the shared setting.
        if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10)
            GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;

        for (int a = 0; a < GeneralSettings.numberOfUnlockedLevelInWorldOne; a++)
        {
            // Example: with 1,200 points, a first-star threshold of 1,000 and a second of 2,500,
            // the first test fails and the second passes, so the text shows the difference, 1,300.
            // The "##,#" format inserts the current culture's group separator. The difference is
            // always positive because each test is a strict less-than.
            if (GeneralSettings.points[a] < GeneralSettings.pointsForFirstStarInLevel[a])
                pointsToNextStarText[a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel[a] - GeneralSettings.points[a]).ToString("##,#");
            else if (GeneralSettings.points[a] < GeneralSettings.pointsForSecondStarInLevel[a])
                pointsToNextStarText[a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel[a] - GeneralSettings.points[a]).ToString("##,#");
            else if (GeneralSettings.points[a] < GeneralSettings.pointsForThirdStarInLevel[a])
                pointsToNextStarText[a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel[a] - GeneralSettings.points[a]).ToString("##,#");
            else if (GeneralSettings.points[a] < GeneralSettings.pointsForFourthStarInLevel[a])
                pointsToNextStarText[a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel[a] - GeneralSettings.points[a]).ToString("##,#");
            else if (GeneralSettings.points[a] < GeneralSettings.pointsForFifthStarInLevel[a])
                pointsToNextStarText[a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel[a] - GeneralSettings.points[a]).ToString("##,#");
            else
            {
                // This branch is reached only when points meet or exceed the fifth threshold.
                pointsToNextStarText[a].text = LanguageManager.youWonAllStars;
                GeneralSettings.starsWonInLevel[a] = 5;
            }
        }
    }

    /// <summary>
    /// Sets each unlocked level's partial star fill, then activates one big-star child per star
    /// won.
    /// </summary>
    void FillStarsInMainMenu()
    {
        for (int a = 0; a < GeneralSettings.numberOfUnlockedLevelInWorldOne; a++)
        {
            mainMenuStarsInLevel[a].fillAmount = GeneralSettings.fillAmountForStarsByLevel[a];
            // Star counts 1 to 5 activate that many children, starting from child 0. Any other
            // value, including 0, activates none. No child is ever deactivated here, so stars
            // shown earlier stay visible.
            switch (GeneralSettings.starsWonInLevel[a])
            {
                case 1:
                    mainMenuLevelOneBigStars[a].transform.GetChild(0).gameObject.SetActive(true);
                    break;
                case 2:
                    mainMenuLevelOneBigStars[a].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(1).gameObject.SetActive(true);
                    break;
                case 3:
                    mainMenuLevelOneBigStars[a].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(2).gameObject.SetActive(true);
                    break;
                case 4:
                    mainMenuLevelOneBigStars[a].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(3).gameObject.SetActive(true);
                    break;
                case 5:
                    mainMenuLevelOneBigStars[a].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(3).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[a].transform.GetChild(4).gameObject.SetActive(true);
                    break;
            }
        }
    }

    /// <summary>
    /// Walks levels 1 onward, judging each level by the stars won on the level before it. It sets
    /// lock texts, unlocks and persists newly earned levels, reveals the controls of levels already
    /// unlocked, and positions the level scroller. Afterwards, levels beyond the unlocked count are
    /// marked locked.
    /// </summary>
    void UnlockNextLevel()
    {
        for (int a = 1; a < levels.Length; a++)
        {
            // The character replacements count down from the '3' in the base text: one star won
            // swaps every '3' for '2', and two stars swap it for '1'.
            if (GeneralSettings.starsWonInLevel[a - 1] == 0 && Variables.isLevelUnlocked[a] == 0)
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel;
            else if (GeneralSettings.starsWonInLevel[a - 1] == 1 && Variables.isLevelUnlocked[a] == 0)
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            else if (GeneralSettings.starsWonInLevel[a - 1] == 2 && Variables.isLevelUnlocked[a] == 0)
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel.Replace('3', '1');
            else if (GeneralSettings.starsWonInLevel[a - 1] >= 3 && Variables.isLevelUnlocked[a] == 0)
            {
                // With three or more stars won on the previous level, the level is unlocked,
                // counted and saved. Because the counter rises inside the loop, the locked-text
                // loop below sees the new total.
                Variables.isLevelUnlocked[a] = 1;
                GeneralSettings.numberOfUnlockedLevelInWorldOne++;
                SetPlayerPrefs(a);

                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel;
                // Later iterations can also move the scroll container, so the last level in the
                // loop that reaches a positioning branch decides the final position.
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[a];

                // The lock and card changes are left to UnlockAnim, which waits 0.55 seconds
                // first. That is why this branch does not enable the controls itself.
                StartCoroutine(UnlockAnim(a, .55f));
                // The stats call receives one-based world and level numbers, so level index 2 is
                // reported as level 3.
                BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, a + 1);
            }
            else if (Variables.isLevelUnlocked[a] == 1 && GeneralSettings.currentLevel == a)
            {
                // This is a level that was already unlocked and is the current level: its controls
                // are revealed immediately, without the unlock sequence, and the scroller is
                // centered on it.
                starsInfoCards[a - 1].SetActive(true);
                nextStarInfoCards[a - 1].SetActive(true);
                playButtons[a - 1].SetActive(true);
                locks[a - 1].SetActive(false);

                levels[a].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0);
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[a];

                Variables.isLevelImageLoaded = true;
                // A one-second ShowCharacterMenu is started for every already-unlocked level. The
                // first coroutine to pass its check sets isCharacterMenuShown3x, so the later ones
                // skip the menu.
                StartCoroutine(ShowCharacterMenu(1f));
            }
            else if (Variables.isLevelUnlocked[a] == 1 && GeneralSettings.currentLevel != a)
            {
                starsInfoCards[a - 1].SetActive(true);
                nextStarInfoCards[a - 1].SetActive(true);
                playButtons[a - 1].SetActive(true);
                locks[a - 1].SetActive(false);

                levels[a].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0);
                // For an unlocked level that is not current, the scroller goes to the current
                // level instead.
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];

                Variables.isLevelImageLoaded = true;
                StartCoroutine(ShowCharacterMenu(1f));
            }
        }

        // Example: with 10 levels and 4 unlocked, b runs from 9 down to 5, and the texts at
        // indices 8 to 4 show the locked label. This overrides anything the first loop wrote
        // there.
        for (int b = (levels.Length - 1); b > GeneralSettings.numberOfUnlockedLevelInWorldOne; b--)
        {
            unlockNextLevelText[b - 1].text = LanguageManager.locked;
        }

        // Runs last so that the Thai adjustment sees the final text of every label set above.
        HelperClass.AdjustThaiLanguageForAllTextComponents();    
    }

    /// <summary>
    /// Recomputes only the lock texts of still-locked levels, using the same rules as
    /// UnlockNextLevel. It unlocks nothing, saves nothing and moves nothing.
    /// </summary>
    public void SetUnlockNextLevelText()
    {
        for (int a = 1; a < levels.Length; a++)
        {
            if (GeneralSettings.starsWonInLevel[a - 1] == 0 && Variables.isLevelUnlocked[a] == 0)
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel;
            else if (GeneralSettings.starsWonInLevel[a - 1] == 1 && Variables.isLevelUnlocked[a] == 0)
            {
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[a - 1] == 2 && Variables.isLevelUnlocked[a] == 0)
            {
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel.Replace('3', '1');
            }
            else if (GeneralSettings.starsWonInLevel[a - 1] >= 3 && Variables.isLevelUnlocked[a] == 0)
            {
                unlockNextLevelText[a - 1].text = LanguageManager.unlockNextLevel;
            }
        }

        for (int b = (levels.Length - 1); b > GeneralSettings.numberOfUnlockedLevelInWorldOne; b--)
        {
            unlockNextLevelText[b - 1].text = LanguageManager.locked;
        }
    }

    /// <summary>
    /// Plays the unlock sequence for level i: sound, lock animation and animator state. After 1.3
    /// seconds it swaps the lock for the level's cards and play button. After another 0.2 seconds
    /// it may open a one-time menu.
    /// </summary>
    IEnumerator UnlockAnim(int i, float delay)
    {
        yield return new WaitForSeconds(delay);

        SoundManager.Instance.SoundLevelUnlock();
        locks[i - 1].GetComponentInChildren<Animation>().Play();
        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0);
        yield return new WaitForSeconds(1.3f);

        starsInfoCards[i - 1].SetActive(true);
        nextStarInfoCards[i - 1].SetActive(true);
        playButtons[i - 1].SetActive(true);
        locks[i - 1].SetActive(false);
        yield return new WaitForSeconds(.2f);

        // Levels 7 and 8 trigger the first and second character-menu phases. Each flag is saved
        // before the menu opens, so each phase shows only once. Only one of these branches runs
        // per unlock.
        if (Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
            PlayerPrefs.Save();
         
            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else if (Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
        {
            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else
        {
            // The rate-us prompt appears at most once, and only after the player chose to be
            // reminded later. The star-based character menu check still follows, without delay.
            if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
            {
                GeneralSettings.rateUsOneShown = 1;
                PlayerPrefs.SetInt("rateUsOneShown", 1);
                PlayerPrefs.Save();
                gameControllerMenu.ShowRateUsMenu();
            }
            
            StartCoroutine(ShowCharacterMenu(0f));
        }
    }

    /// <summary>
    /// Opens the third character-menu phase after the delay, but only once the first world has 35
    /// or more stars and that phase has not been shown yet.
    /// </summary>
    IEnumerator ShowCharacterMenu(float delay)
    {
        yield return new WaitForSeconds(delay);

        if (GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0)
        {
            // All three flags are set and saved together, so reaching the third phase also stops
            // the first two from ever appearing afterwards.
            Variables.isCharacterMenuShown1x                = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x",        Variables.isCharacterMenuShown1x);
            
            Variables.isCharacterMenuShown2x                = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x",        Variables.isCharacterMenuShown2x);
            
            Variables.isCharacterMenuShown3x                = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown3x",        Variables.isCharacterMenuShown3x);
            PlayerPrefs.Save();
           
            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
    }

    /// <summary>
    /// Saves level index 1 to 8 under its own key. Any other index saves only the unlocked count.
    /// </summary>
    void SetPlayerPrefs(int level)
    {
        switch (level)
        {
            case 1:
                PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 2:
                PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 3:
                PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 4:
                PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 5:
                PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 6:
                PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 7:
                PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 8:
                PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
        }
        // Writes the current unlocked count, which UnlockNextLevel has already incremented.
        PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
    }

    /// <summary>
    /// Records the chosen level and goes through the "Loading" scene instead of loading the level
    /// directly.
    /// </summary>
    public void LoadLevel(int currentLevel)
    {
        // The repeat-key list is cleared only when switching to a different level. Replaying the
        // same level keeps it.
        if (GeneralSettings.currentLevel != currentLevel)
        {
            GeneralSettings.keysToRepeat.Clear();
        }
        GeneralSettings.currentLevel = currentLevel;
        SoundManager.Instance.SoundClickPlay();
        SceneManager.LoadScene("Loading");
    }

    private void OnDisable()
    {
        // Forces a full garbage collection each time this component is disabled, for example when
        // the menu scene unloads.
        GC.Collect();
    }
}
