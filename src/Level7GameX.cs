/*
 * Prepares the LEVEL_7 hidden-object scene. After the level fields are set, Start assigns
 * LanguageManager members to the translatedWord of the HiddenObject on indices 0 through 43 of
 * gameController.hiddenObjectsInThisGame. Only once all 44 are written does it call base.Start, so
 * the base class reads a fully filled collection.
 */
using UnityEngine;

/// <summary>
/// Like the other level subclasses here, it adds no fields; only the enum pair and the ordered word
/// list distinguish it.
/// </summary>
public class Level7GameX : LevelXGameXBaseClass {
	/// <summary>
	/// Contains no loops or conditions; each index is hard-coded, so adding or removing an object
	/// in the scene means adding or removing a line here at the matching position.
	/// </summary>
	protected override void Start () {

		// This scene uses LEVEL_7 as level and LEVEL_7_TA as levelTA. The base class receives them
		// exactly as written.
		level = Enums.WorldLevels.LEVEL_7;
		// Set together with level before any lookup, so a later failure still leaves the LEVEL_7
		// pair in place.
		levelTA = Enums.WorldLevels.LEVEL_7_TA;

		// //Assigning appropriate bookmarks to dragable objects
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.deskGlobe;
		// pineapple is also used at index 21 in Level6GameX, while deskGlobe on the index-0 line
		// above matches index 7 in Level4GameX; each scene orders the same members differently.
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pineapple;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wheel;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.horse;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.woodenToyTrain;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.frog;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.YellowTulips;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.basket;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sunflower;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cat;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.jamJar;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pitcher;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.plushElephant;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sailingShip;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.owl;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.iceCream;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.books;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.crown;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pears;
		// bell sits at index 19 here, against 35 in Level4GameX, 8 in Level5GameX and 25 in
		// Level8GameX.
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.makeupMirror;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.nest;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.clown;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.feather;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wateringCan;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.corn;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.teddyBear;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.present;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.angel;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.padlock;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.coffee;
		// GetComponent returns null if this entry lacks a HiddenObject, and the write then throws
		// a NullReferenceException, so indices 32 to 43 would stay unassigned.
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.handFan;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Strawberries;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ladle;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ChestJewelryBox;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.daisy;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lemon;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.kiwi;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.goblet;
		// butterfly also appears in Level5GameX at index 33, Level6GameX at 31 and Level8GameX at
		// 21.
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RedTulips;
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.vase;
		// rabbit is also used at index 19 in Level6GameX and 26 in Level8GameX.
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.rabbit;
		// Index 43 is the last written, so the collection needs at least 44 entries; a shorter one
		// throws an out-of-range exception at the first missing index, and base.Start is never
		// reached.
		gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.peaches;
		
		// Called after both level fields and all 44 words are set, so the base Start code sees the
		// completed configuration.
		base.Start();
	}
}
