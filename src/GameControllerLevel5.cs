/*
 * Runs this level's hidden-object sequence and, at start-up, may request an asset check for the
 * scene. Awake runs the base setup first. If the current world-2 level's stored game number is 1
 * and an AssetsController object exists, Awake starts that controller's CheckAsset coroutine.
 * EnableCollider then works like the other level controllers: each call enables the collider of
 * the object named by the dictionary's first remaining key and removes that key. The slot table
 * here has 44 entries, one more than the other levels.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Level controller that extends the base setup with a conditional asset check and supplies its own
/// name-to-slot table.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass
{
	#region implemented abstract members of GameControllerBaseClass
	
	// оверрайд
	protected override void Awake()
	{
		// The base Awake runs before the check below, so whatever the base sets up in Awake is
		// done before the coroutine starts.
		base.Awake();

		// проверка обновления данной игровой сцены
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
		{
			// The tag lookup is done twice; the second call is reached only when the first has
			// returned an object. The coroutine is started on this controller, so Unity stops it
			// if this object is destroyed or deactivated. When the game number is not 1, or no
			// object carries the tag, nothing is started.
			this.StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
		}
    }

    // оверрайд
	public override void EnableCollider()
	{
		// Nothing happens once every name has been consumed.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The key read here is read again after the switch, and that second read removes it.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// Example: a first key of "Bottle of Champagne" enables slot 0. That key is then
				// removed, so the next call handles whichever name now comes first.
				case "Bottle of Champagne":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lion":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Sword":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Figurine":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lobster":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Letter K":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wrench":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hand Drill":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bell":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Book":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Buddha":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Anchor":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clock":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Heart":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ribbon":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Black Umbrella":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wooden Doll":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hammer":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Comb":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Saber":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Wreath":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Target":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Vase of Roses":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Key":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Angels":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "French Horn":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Mask":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Firelock":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Drum":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Blue Vase":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Backpack":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "High Voltage Sign":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Record":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Butterfly":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Goblet":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lemon":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Rope":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Playing Cards":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Baseball Glove":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Sandwich":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cocktail":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bread":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				// Carnation sits at index 42 in this level, so the same name points to different
				// slots in different level controllers.
				case "Carnation":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
				// Billiard Ball is slot 43, so this scene's array needs at least 44 objects.
				case "Billiard Ball":
					hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// Keys with no matching case are removed too, so the sequence always advances by one
			// entry per call.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}

	#endregion
}
