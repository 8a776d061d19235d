/*
 * Prepares the LEVEL_6 hidden-object scene. Start fills the inherited level and levelTA fields
 * first. It then assigns a LanguageManager member to the translatedWord of the HiddenObject on
 * each index from 0 to 41 of gameController.hiddenObjectsInThisGame. base.Start is called last, so
 * the base class runs with all 42 words already written.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own; everything it touches is inherited, and its behaviour beyond the base
/// class comes entirely from the values chosen in Start.
/// </summary>
public class Level6GameX : LevelXGameXBaseClass {
	/// <summary>
	/// The order matters: level fields, then the 42 component writes, then base.Start; an exception
	/// in the middle stops the sequence where it occurs.
	/// </summary>
	protected override void Start () {

		// The values assigned here are LEVEL_6 and LEVEL_6_TA. Whatever the base class does with
		// level and levelTA depends on exactly these two.
		level = Enums.WorldLevels.LEVEL_6;
		levelTA = Enums.WorldLevels.LEVEL_6_TA;

		// //Assigning appropriate bookmarks to dragable objects
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.giraffe;
		// If hiddenObjectsInThisGame is null, the index-0 line just above throws a
		// NullReferenceException first, and level and levelTA keep the LEVEL_6 pair already
		// assigned.
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Raven;
		// fan is also used at index 15 in Level4GameX; each scene writes it to its own component,
		// so changing the member affects every scene that uses it.
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.fan;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.harp;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.buddha;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.handFan;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.trophy;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.accordion;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.nest;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.tulip;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.guitar;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.truck;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Clipboard;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bottle;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pinkFlower;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bananas;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cashRegister;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.penguin;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mushroom;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.rabbit;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pigeon;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pineapple;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.croissant;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.scroll;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lizard;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SoftPretzel;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.peaches;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lipstick;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.twine;
		// wrench appears here at index 29 and in Level5GameX at index 6, so the position of a word
		// is specific to each scene's collection.
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wrench;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.dragon;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.daisy;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pear;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ladle;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bottleOfWine;
		// mask also appears at index 26 in Level5GameX and at index 33 in Level8GameX.
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mask;
		// As on every line, a missing HiddenObject on the entry makes GetComponent return null and
		// this write throw, which leaves the remaining entries without words.
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ribbon;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.shavingBrush;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.redRose;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.glass;
		// Index 41 is the last one written, so this scene needs at least 42 entries, two fewer
		// than Level5GameX and Level7GameX; any entries past 41 are left as they were.
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.LaboratoryFlask;
		
		// Runs after the last word is written, so the base Start code sees all 42 translatedWord
		// values and the LEVEL_6 pair.
		base.Start();
	}
}
