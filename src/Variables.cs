using UnityEngine;

/// <summary>
/// Flags shared between scenes; the ones the main menu saves are read back from PlayerPrefs at start.
/// </summary>
public static class Variables
{
    public static bool mainMenuOn;
    public static bool settingsOn;
    public static bool isLevelImageLoaded;

    // 1 where a world-one level is open; level one (index 0) always is.
    public static int[] isLevelUnlocked =
    {
        1,
        PlayerPrefs.GetInt("levelTwoUnlocked", 0),
        PlayerPrefs.GetInt("levelTwoTAUnlocked", 0),
        PlayerPrefs.GetInt("levelThreeUnlocked", 0),
        PlayerPrefs.GetInt("levelThreeTAUnlocked", 0),
        PlayerPrefs.GetInt("levelFourUnlocked", 0),
        PlayerPrefs.GetInt("levelFourTAUnlocked", 0),
        PlayerPrefs.GetInt("levelFiveUnlocked", 0),
        PlayerPrefs.GetInt("levelFiveTAUnlocked", 0)
    };

    public static int isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x", 0);
    public static int isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x", 0);
    public static int isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x", 0);
}
