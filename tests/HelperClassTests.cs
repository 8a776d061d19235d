/*
 * Checks that the Thai adjustment puts a zero-width space between Thai characters but not before
 * the marks that join a character, and leaves English text unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class HelperClassTests
{
    [Fact]
    public void ThaiTextGetsBreakPointsBetweenCharactersButNotBeforeMarks()
    {
        SceneManager.LoadScene("MainMenu");
        Text thai = new GameObject("Thai").AddComponent<Text>();
        Text english = new GameObject("English").AddComponent<Text>();
        thai.text = "สวัสดี ครับ";
        english.text = "Locked";

        HelperClass.AdjustThaiLanguageForAllTextComponents();
        // The second call checks that text that already has its breaks gets no more.
        HelperClass.AdjustThaiLanguageForAllTextComponents();

        Assert.Equal("ส\u200Bวั\u200Bส\u200Bดี ค\u200Bรั\u200Bบ", thai.text);
        Assert.Equal("Locked", english.text);
    }
}
