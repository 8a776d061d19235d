using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game state shared between scenes. Per-level arrays hold the nine world-one levels; what the
/// main menu saves is read back from PlayerPrefs at start.
/// </summary>
public static class GeneralSettings
{
    public static int[] starsWonInLevel = new int[9];
    public static int[] points = new int[9];

    // The same thresholds for every level.
    public static int[] pointsForFirstStarInLevel = { 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000 };
    public static int[] pointsForSecondStarInLevel = { 15000, 15000, 15000, 15000, 15000, 15000, 15000, 15000, 15000 };
    public static int[] pointsForThirdStarInLevel = { 20000, 20000, 20000, 20000, 20000, 20000, 20000, 20000, 20000 };
    public static int[] pointsForFourthStarInLevel = { 25000, 25000, 25000, 25000, 25000, 25000, 25000, 25000, 25000 };
    public static int[] pointsForFifthStarInLevel = { 30000, 30000, 30000, 30000, 30000, 30000, 30000, 30000, 30000 };

    public static float[] fillAmountForStarsByLevel = new float[9];

    // One entry per world.
    public static int[] starsInWorld = new int[2];

    public static int numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);
    public static int currentWorld;
    public static int currentLevel;
    public static List<string> keysToRepeat = new List<string>();

    public static int remindMeLater = PlayerPrefs.GetInt("remindMeLater", 0);
    public static int rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown", 0);

    // World two: the current level, and for each level the game being played (each starts at its first).
    public static int world2CurrentLevel;
    public static int[] world2GameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
}
