/// <summary>
/// Enumerations shared by the menus and the levels.
/// </summary>
public static class Enums
{
    /// <summary>
    /// World-one levels; each value is the level's index in the per-level arrays (0 to 8).
    /// </summary>
    public enum WorldLevels
    {
        LEVEL_1,
        LEVEL_2,
        LEVEL_2_TA,
        LEVEL_3,
        LEVEL_3_TA,
        LEVEL_4,
        LEVEL_4_TA,
        LEVEL_5,
        LEVEL_5_TA
    }

    public enum TypeOfFilesForDownload
    {
        SCENE
    }

    /// <summary>
    /// The occasion the character menu is opened for.
    /// </summary>
    public enum CharacterMenuPhases
    {
        SHOW_1,
        SHOW_2,
        SHOW_3
    }
}
