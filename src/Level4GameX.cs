/*
 * Configures one hidden-object scene by overriding the base class's Start. It first sets the
 * inherited level and levelTA fields to the LEVEL_4 pair. It then walks
 * gameController.hiddenObjectsInThisGame by fixed index from 0 to 42 and gives the HiddenObject
 * component on each of those 43 entries a translatedWord taken from a LanguageManager member. Only
 * after all of these writes does it call base.Start.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own: level, levelTA and gameController come from LevelXGameXBaseClass,
/// so this subclass contributes only the values it writes in Start.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass {
	/// <summary>
	/// A straight run of assignments with no branching; the first line that throws ends the method,
	/// so a failure at any index leaves every later object without its word and skips base.Start
	/// entirely.
	/// </summary>
	protected override void Start () {

		// Written before any component lookup, so level and levelTA already hold the LEVEL_4 pair
		// even if a later line throws.
		level = Enums.WorldLevels.LEVEL_4;
		levelTA = Enums.WorldLevels.LEVEL_4_TA;

		//Assigning appropriate bookmarks to dragable objects
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.spyglass;
		// The index is the only link between an object and its word: whatever sits at position 1
		// of hiddenObjectsInThisGame gets PotOfFlowers, so reordering that collection or these
		// lines moves words onto different objects.
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PotOfFlowers;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.tractor;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.clown;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.harp;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.DressingTable;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pumpkin;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.deskGlobe;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lamp;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Carnation;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.electricGuitar;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.handFan;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hotDog;
		// GetComponent returns null when the entry's GameObject has no HiddenObject, and reading
		// translatedWord through that null throws a NullReferenceException on this line.
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wateringCan;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.picnicBasket;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.fan;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sunflowers;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.saxophone;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pears;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pancakes;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.crown;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ArcheryArrows;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Package;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.violin;
		// One LanguageManager member can serve several scenes: bell is used here at index 35 and
		// in Level5GameX at index 8, and each line writes only to this scene's component.
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.jewleryBoxes;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.accordion;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.LilyFlower;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cupcake;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pitcher;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.books;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.apples;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.frog;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.woodpecker;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hat;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.seashell;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ribbon;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.teddyBear;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.chandelier;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.whiteUmbrella;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.paintbrush;
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.star;
		// Index 42 is the last one written, so the collection needs at least 43 entries; with
		// fewer, the first missing index throws an out-of-range exception, and entries past 42
		// keep whatever translatedWord they already had.
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sailingShip;

		// Placed last so the base Start runs only after level, levelTA and all 43 words are set;
		// moved to the top, the base code would see the earlier values instead.
		base.Start();
	}
}
