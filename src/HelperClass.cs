using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Helpers shared by the scenes.
/// </summary>
public static class HelperClass
{
    // Between two Thai characters, unless the second is a combining vowel or tone mark.
    static readonly Regex thaiBreakPoint = new Regex(@"(?<=[\u0E00-\u0E7F])(?=[\u0E00-\u0E7F])(?![\u0E31\u0E34-\u0E3A\u0E47-\u0E4E])");

    /// <summary>
    /// Thai is written without spaces, so a Text cannot wrap it: this puts a zero-width space at
    /// each break point of every Text in the scene. Other text stays as it is.
    /// </summary>
    public static void AdjustThaiLanguageForAllTextComponents()
    {
        foreach (Text text in Object.FindObjectsOfType<Text>())
            text.text = thaiBreakPoint.Replace(text.text, "\u200B");
    }
}
