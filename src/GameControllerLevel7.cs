/*
 * Controller with an optional asset check in Awake and an EnableCollider that enables one
 * Collider2D per call. The first key of hiddenObjectsDictionary is turned into text and looked up
 * in a table of 44 names that map to hiddenObjectsInThisGame indexes 0 to 43. The key is then
 * removed whether or not it matched, so repeated calls walk the dictionary until it is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
 
public class GameControllerLevel7 : GameControllerBaseClass {

	// Use this for initialization
	protected override void Awake () {
		base.Awake ();
		// Both conditions must hold: the game counter read from world2GameNumberInLevel for
		// world2CurrentLevel must be exactly 1, and an AssetsController-tagged object must be
		// present, otherwise nothing is started.
		if ((GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1) && GameObject.FindGameObjectWithTag ("AssetsController") != null) {
			// Here the asset check is requested with false, SCENE and 8; the coroutine belongs to
			// this component, so Unity stops it if this object is destroyed or deactivated.
			StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 8));
		}
	}

	/// <summary>
	/// Each call enables at most one collider, so enabling several objects needs several calls; the
	/// dictionary shrinks by one on every call that finds it non-empty.
	/// </summary>
	public override void EnableCollider ()
	{
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The switch compares ToString() text, so a label that differs in spelling from the
			// key text matches nothing. Example: with "Sailing Ship" as the first key,
			// hiddenObjectsInThisGame[13] has its collider enabled and that key is removed.
			switch (hiddenObjectsDictionary.First().Key.ToString())
			{
			// Label order follows array order, index 0 first; adding an object means adding a case
			// with the next index and keeping the array in step.
			case "Desk Globe":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pineapple":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wheel":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Horse":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wooden Toy Train":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Frog":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Yellow Tulips":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Basket":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sunflower":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cat":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Jam Jar":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pitcher":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Plush Elephant":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sailing Ship":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Owl":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ice Cream":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Books":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Crown":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pears":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bell":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Makeup Mirror":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Nest":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Clown":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Feather":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Watering Can":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Corn":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Teddy Bear":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Present":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Angel":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Padlock":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Coffee":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hand Fan":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Strawberries":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ladle":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chest Jewerly Box":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Daisy":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lemon":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Kiwi":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Goblet":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Red Tulips":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Vase":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rabbit":
				hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
				break;
			// The last case uses index 43, so hiddenObjectsInThisGame must hold at least 44
			// elements for every label to be reachable without an out-of-range error.
			case "Peaches":
				hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// Removing the key after the switch, not inside a case, means a key whose text has no
			// case is still consumed and never retried.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First().Key);
		}
	}
}
