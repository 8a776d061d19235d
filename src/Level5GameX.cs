/*
 * Sets up another hidden-object scene with the same pattern as Level4GameX. Start stores LEVEL_5
 * and LEVEL_5_TA in the inherited level fields. It then assigns LanguageManager members to the
 * translatedWord of the HiddenObject on indices 0 through 43 of
 * gameController.hiddenObjectsInThisGame, and hands over to base.Start once all 44 are written.
 */
using UnityEngine;

/// <summary>
/// Differs from the other level subclasses in this document only in its enum pair, its word list
/// and the list's length, which is 44 here against 43 in Level4GameX.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass {
	/// <summary>
	/// Performs no checks on gameController or its collection, so a null reference at either throws
	/// on the first assignment, before any word is set.
	/// </summary>
	protected override void Start () {

		// Both level fields are written before the lookups begin, so they hold the LEVEL_5 pair
		// even when a later assignment fails.
		level = Enums.WorldLevels.LEVEL_5;
		levelTA = Enums.WorldLevels.LEVEL_5_TA;

		// //Assigning appropriate bookmarks to dragable objects
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BottleOfChampagne;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lion;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sword;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Figurine;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lobster;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.letterK;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wrench;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.HandDrill;
		// bell also appears in Level4GameX at index 35; words are placed per scene by position, so
		// the same member can sit at a different index in each scene.
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.book;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.buddha;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.anchor;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.clock;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.heart;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ribbon;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BlackUmbrella;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.woodenDoll;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hammer;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.comb;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.saber;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wreath;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.target;
		// Every line here repeats GetComponent on the indexed entry; an entry lacking HiddenObject
		// yields null and this assignment throws a NullReferenceException, leaving the indices
		// after it unassigned.
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.VaseOfRoses;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.key;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.angels;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.frenchHorn;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mask;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.firelock;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.drum;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.blueVase;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.backpack;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.HighVoltageSign;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.record;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.goblet;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lemon;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.rope;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.playingCards;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.baseballGlove;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sandwich;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cocktail;
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bread;
		// Carnation is also used at index 9 in Level4GameX, another word shared between scenes at
		// different positions.
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Carnation;
		// Index 43 is the highest written here, one more than in Level4GameX; if the collection
		// held only 43 entries, this line alone would throw out of range, after all the others had
		// run and before base.Start.
		gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.billiardBall;
		
		// Called only after the 44 words and both level fields are in place, so the base Start
		// code reads the values set above.
		base.Start();
	}
}
