using System.IO;
using UnityEngine;
using Xunit;

// The tests share the engine's scene and the game's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh: no saved data, and the game state as a new start reads it then.
/// </summary>
static class SavedGame
{
    public static void Clear()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.Save();
        foreach (string file in Directory.GetFiles(Application.persistentDataPath, "scene*"))
            File.Delete(file);
        Variables.isLevelUnlocked = new[] { 1, 0, 0, 0, 0, 0, 0, 0, 0 };
        Variables.isCharacterMenuShown1x = Variables.isCharacterMenuShown2x = Variables.isCharacterMenuShown3x = 0;
        GeneralSettings.numberOfUnlockedLevelInWorldOne = 1;
        GeneralSettings.remindMeLater = GeneralSettings.rateUsOneShown = 0;
        GeneralSettings.currentLevel = 0;
        GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] = 1;
        BannerAndInterstital.Instance.sentEvents.Clear();
    }
}
