/*
 * Builds the world-one main menu in code instead of from a scene file. It copies the saved stars
 * and points into GeneralSettings and loads "MainMenu", which drops the engine's current objects.
 * It then builds the level screens, controller, menus and sound manager under an inactive Canvas
 * and wires each one into the controller's arrays. Activating the canvas last wakes every script
 * with its references already set. Run advances the engine frame by frame, and Child creates each
 * named, parented object; LevelScene uses both as well.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// The main menu scene of world one, built as its scene file would build it.
/// </summary>
public class MenuScene
{
    public GameControllerMainMenu controller;
    /// <summary>
    /// Level animators have one slot per level (nine), and lock animations have eight, because
    /// level one has no lock; level i+1 uses lock slot i.
    /// </summary>
    public Animator[] levelAnimators = new Animator[9];
    public Animation[] lockAnimations = new Animation[8];
    public AudioSource levelUnlockSound, clickSound;

    /// <summary>
    /// Puts the saved stars and points of the nine levels where the game keeps them, then loads the scene.
    /// </summary>
    public static MenuScene Load(int[] stars, int[] points)
    {
        // Both arrays must hold at least nine entries. A star count becomes a fill of stars/5, so
        // 3 stars gives 0.6.
        for (int i = 0; i < 9; i++)
        {
            GeneralSettings.starsWonInLevel[i] = stars[i];
            GeneralSettings.points[i] = points[i];
            GeneralSettings.fillAmountForStarsByLevel[i] = stars[i] / 5f;
        }
        // The world total sums the whole stars array.
        GeneralSettings.starsInWorld[0] = stars.Sum();

        // The scene is loaded first because LoadScene drops every object that already exists; only
        // objects created after it survive.
        SceneManager.LoadScene("MainMenu");
        MenuScene scene = new MenuScene();
        GameObject canvas = new GameObject("Canvas");
        // The canvas stays inactive during the build, so AddComponent does not wake scripts before
        // their fields are assigned.
        canvas.SetActive(false);

        GameObject levelMenu = Child("LevelMenu", canvas);
        // The container is created with a RectTransform because the cast on the scroll snap's
        // ScreensContainer needs one.
        GameObject container = new GameObject("ScreensContainer", typeof(RectTransform));
        container.transform.parent = levelMenu.transform;
        HorizontalScrollSnap scrollSnap = Child("ScrollSnap", levelMenu).AddComponent<HorizontalScrollSnap>();
        scrollSnap.ScreensContainer = (RectTransform)container.transform;

        GameControllerMainMenu controller = scene.controller = Child("GameController", canvas).AddComponent<GameControllerMainMenu>();
        controller.levelMenu = levelMenu;
        controller.scrollTransform = scrollSnap.ScreensContainer;
        controller._horizontalScrollSnap = scrollSnap;
        controller.levels = new GameObject[9];
        controller.pointsToNextStarText = new Text[9];
        controller.numberOfStars = new Text[9];
        controller.mainMenuStarsInLevel = new Image[9];
        controller.mainMenuLevelOneBigStars = new GameObject[9];
        controller.unlockNextLevelText = new Text[8];
        controller.starsInfoCards = new GameObject[8];
        controller.nextStarInfoCards = new GameObject[8];
        controller.playButtons = new GameObject[8];
        controller.locks = new GameObject[8];
        for (int i = 0; i < 9; i++)
        {
            GameObject level = controller.levels[i] = Child("Level" + (i + 1), container);
            // Screens sit 1080 apart, so level 3 is at x 2160. The scroll snap turns that into a
            // container position of start.x − 2160 to centre it.
            level.transform.localPosition = new Vector3(1080 * i, 0, 0);
            scene.levelAnimators[i] = Child("Animator", Child("LevelImage", level)).AddComponent<Animator>();
            controller.pointsToNextStarText[i] = Child("PointsToNextStar", level).AddComponent<Text>();
            controller.numberOfStars[i] = Child("NumberOfStars", level).AddComponent<Text>();
            controller.mainMenuStarsInLevel[i] = Child("Stars", level).AddComponent<Image>();
            controller.mainMenuStarsInLevel[i].fillAmount = 0;
            GameObject bigStars = controller.mainMenuLevelOneBigStars[i] = Child("BigStars", level);
            // The five big stars start hidden, in order; Program counts the active ones through
            // GetChild(0..4).
            for (int star = 1; star <= 5; star++)
                Child("BigStar" + star, bigStars, false);
            // Level one has no unlock text, cards, play button or lock, so those eight-slot arrays
            // use index i−1.
            if (i == 0)
                continue;

            controller.unlockNextLevelText[i - 1] = Child("UnlockNextLevel", level).AddComponent<Text>();
            controller.starsInfoCards[i - 1] = Child("StarsInfoCard", level, false);
            controller.nextStarInfoCards[i - 1] = Child("NextStarInfoCard", level, false);
            controller.playButtons[i - 1] = Child("PlayButton", level, false);
            controller.locks[i - 1] = Child("Lock", level);
            scene.lockAnimations[i - 1] = Child("LockAnimation", controller.locks[i - 1]).AddComponent<Animation>();
        }

        controller.menuManagerScript = Child("MenuManager", canvas).AddComponent<MenuManager>();
        GameControllerMenu menus = controller.gameControllerMenu = Child("Menus", canvas).AddComponent<GameControllerMenu>();
        menus.menuManager = controller.menuManagerScript;
        // Only the settings submenu starts open. Scripts on the inactive character and rate-us
        // menus are not woken.
        menus.menus.characterMenu = Child("CharacterMenu", menus.gameObject, false);
        menus.menus.characterMenu.AddComponent<CharacterMenu>();
        menus.menus.settingsSubMenu = Child("SettingsSubMenu", menus.gameObject);
        menus.menus.rateUsMenu = Child("RateUsMenu", menus.gameObject, false);

        SoundManager soundManager = Child("SoundManager", canvas).AddComponent<SoundManager>();
        // Each AudioSource is kept on both the SoundManager and the scene, so the example can read
        // isPlaying.
        scene.levelUnlockSound = soundManager.levelUnlockSound = Child("LevelUnlock", soundManager.gameObject).AddComponent<AudioSource>();
        scene.clickSound = soundManager.clickSound = Child("Click", soundManager.gameObject).AddComponent<AudioSource>();

        // Activation wakes the scripts subtree by subtree in creation order: the scroll snap
        // first, the SoundManager last. Their Start methods wait for the next Step.
        canvas.SetActive(true);
        return scene;
    }

    /// <summary>
    /// Runs frames of 1/60 s for the given time.
    /// </summary>
    public static void Run(float seconds)
    {
        // The loop runs seconds·60 frames, for example 180 for Run(3), and each frame advances the
        // clock by 1/60 s. Run(0) steps nothing.
        for (int frame = 0; frame < seconds * 60; frame++)
            Engine.Step(1 / 60f);
    }

    public static GameObject Child(string name, GameObject parent, bool active = true)
    {
        GameObject child = new GameObject(name);
        // The parent is set before SetActive, so activity is judged against the parent. Under the
        // inactive canvas neither SetActive(true) nor SetActive(false) sends Awake or OnDisable.
        child.transform.parent = parent.transform;
        child.SetActive(active);
        return child;
    }
}
