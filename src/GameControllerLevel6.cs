/*
 * Level controller that may start an asset check when it wakes and, on each EnableCollider call,
 * turns on the 2D collider of one object in hiddenObjectsInThisGame. The object is chosen from the
 * text of the first key in the inherited hiddenObjectsDictionary, through a fixed table of 42
 * names mapped to indexes 0 to 41. That key is then removed, so the dictionary is consumed like a
 * queue, one entry per call.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
 
public class GameControllerLevel6 : GameControllerBaseClass {

	// Use this for initialization
	protected override void Awake () {
		// Calling base.Awake keeps the setup of GameControllerBaseClass; without it this override
		// would replace that setup entirely.
		base.Awake ();

		// The check runs only when GeneralSettings.world2GameNumberInLevel at index
		// world2CurrentLevel equals 1 and an object tagged AssetsController exists; without that
		// object the check is skipped instead of failing on GetComponent.
		if ((GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1) && GameObject.FindGameObjectWithTag ("AssetsController") != null) {
			// CheckAsset gets false, SCENE and 7, and the enumerator it returns runs as a
			// coroutine owned by this component.
			StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 7));
		}
	}



	public override void EnableCollider ()
	{
		// An empty dictionary makes the call a no-op, which also keeps First() from throwing.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Matching uses the key's ToString() text, so it must equal a label exactly, spaces
			// and capitals included. Example: first key text "Harp" enables the collider of
			// hiddenObjectsInThisGame[3].
			switch (hiddenObjectsDictionary.First().Key.ToString())
			{
			// Each label's index is its position in this list, so reordering
			// hiddenObjectsInThisGame needs the same change here; every listed object must carry a
			// Collider2D.
			case "Giraffe":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Raven":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fan":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Harp":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Buddha":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hand Fan":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Trophy":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Accordion":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Nest":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tulip":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Guitar":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Truck":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Clipboard":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bottle":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pink Flower":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bananas":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cash Register":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Penguin":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mushroom":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rabbit":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pigeon":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pineapple":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Croissant":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scroll":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lizard":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Soft Pretzel":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Peaches":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lipstick":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Twine":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wrench":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Dragon":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Daisy":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pear":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ladle":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bottle of Wine":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mask":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ribbon":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shaving Brush":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Red Rose":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Glass":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Laboratory Flask":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// The first key is removed whether or not a case matched, so unknown text is dropped
			// silently and the next call reads the new first key.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First().Key);
		}
	}
}
