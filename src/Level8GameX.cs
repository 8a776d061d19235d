/*
 * Prepares the LEVEL_8 hidden-object scene. Start sets the inherited level and levelTA fields. It
 * then gives the HiddenObject on each index from 0 to 42 of gameController.hiddenObjectsInThisGame
 * a translatedWord from a LanguageManager member. base.Start comes last, so the base class runs
 * with all 43 words in place.
 */
using UnityEngine;

/// <summary>
/// Adds nothing beyond an overridden Start; the fields it writes and the collection it fills belong
/// to the base class.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass {
	/// <summary>
	/// Each statement depends on the ones before it having succeeded; there is no recovery, so one
	/// bad entry stops the method and skips base.Start.
	/// </summary>
	protected override void Start () {
		
		// The values assigned here are LEVEL_8 as level and LEVEL_8_TA as levelTA.
		level = Enums.WorldLevels.LEVEL_8;
		// Both level fields are in place before the lookups begin, so an exception in them does
		// not undo this LEVEL_8 pair.
		levelTA = Enums.WorldLevels.LEVEL_8_TA;

		// //Assigning appropriate bookmarks to dragable objects
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Bluebird;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.shoe;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lizard;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hat;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mushrooms;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.IndianStatue;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.HunterStatue;
		// statue here is a separate member from IndianStatue and HunterStatue on the two lines
		// above; each entry gets exactly the member named on its own line.
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.statue;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.angel;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Rose;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.treasureChest;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.birdCage;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.vase;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.baseball;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pacifier;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pearls;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.present;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ChocolateStrawberries;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.crown;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.key;
		// globe is a different member from the deskGlobe used in Level4GameX and Level7GameX, so
		// the two are not interchangeable.
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.globe;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lamp;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.balletShoes;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PansyFlower;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.rabbit;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ribbon;
		// sunflower matches index 8 in Level7GameX, whereas Level4GameX uses the distinct
		// sunflowers member at index 16.
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sunflower;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.seashell;
		// If this entry's GameObject has no HiddenObject, GetComponent returns null and the write
		// throws, leaving indices 31 to 42 without words.
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.umbrella;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.snail;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.starfish;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mask;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wreath;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.radio;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.fish;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lobster;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.discoball;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GoldenFlower;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.elephant;
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.DivingHelmet;
		// Index 42 is the final write, so the collection needs at least 43 entries; any entry
		// beyond index 42 keeps its earlier translatedWord.
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.alarmClock;

		
		// Placed after the 43 words and the LEVEL_8 pair are set, so the base Start code works
		// with the finished values.
		base.Start();
	}
}
