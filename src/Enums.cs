/// <summary>
/// Enumerations shared by the menus and the levels.
/// </summary>
public static class Enums
{
    /// <summary>
    /// The level a scene script belongs to, and its _TA pair.
    /// </summary>
    public enum WorldLevels
    {
        LEVEL_4,
        LEVEL_4_TA,
        LEVEL_5,
        LEVEL_5_TA,
        LEVEL_6,
        LEVEL_6_TA,
        LEVEL_7,
        LEVEL_7_TA,
        LEVEL_8,
        LEVEL_8_TA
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
