/*
 * Awake optionally launches an asset check coroutine for this level's hidden objects.
 * EnableCollider maps the text of the first hiddenObjectsDictionary key onto one of 43 positions,
 * 0 to 42, in hiddenObjectsInThisGame and enables that object's Collider2D. The key is removed
 * after each lookup, so successive calls advance through the dictionary one entry at a time, and a
 * call on an empty dictionary changes nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
 
public class GameControllerLevel8 : GameControllerBaseClass {

	// Use this for initialization
	protected override void Awake () {
		// base.Awake runs before the check so this override extends rather than replaces the base
		// class setup.
		base.Awake ();
		// Two gates apply: the counter GeneralSettings.world2GameNumberInLevel[world2CurrentLevel]
		// must be 1, and FindGameObjectWithTag must find an AssetsController object; if either
		// fails, Awake ends here.
		if ((GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1) && GameObject.FindGameObjectWithTag ("AssetsController") != null) {
			// The request passes false, SCENE and 9 to CheckAsset; its enumerator is run through
			// StartCoroutine on this component.
			StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 9));
		}
	}

	public override void EnableCollider ()
	{
		// Guarding on Count keeps First() from throwing on an empty dictionary.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Text comparison is exact, so "Statue", "Hunter Statue" and "Indian Statue" are
			// distinct labels with their own indexes. Example: a first key reading "Statue"
			// enables hiddenObjectsInThisGame[7], not 5 or 6.
			switch (hiddenObjectsDictionary.First().Key.ToString())
			{
			// A label's index is its place in this list; keep it in step with the order of
			// hiddenObjectsInThisGame, and give each listed object a Collider2D so GetComponent
			// finds one.
			case "Bluebird":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shoe":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lizard":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hat":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mushrooms":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Indian Statue":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hunter Statue":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Statue":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Angel":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rose":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Treasure Chest":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bird Cage":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Vase":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Baseball":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pacifier":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pearls":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Present":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chocolate Strawberries":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Crown":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Key":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Globe":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lamp":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ballet Shoes":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pansy Flower":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bell":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rabbit":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ribbon":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sunflower":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Seashell":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Umbrella":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Snail":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Starfish":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mask":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wreath":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Radio":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fish":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lobster":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Disco Ball":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Golden Flower":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Elephant":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Diving Helmet":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			// Alarm Clock uses the highest index, 42, so the array needs at least 43 elements for
			// this case.
			case "Alarm Clock":
				hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// The key is dropped even when no label matched, so unmatched text enables nothing and
			// is not seen again by later calls.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First().Key);
		}
	}
}
