/*
 * Enables the hidden objects of one level one at a time. Each call to EnableCollider takes the
 * first name left in the inherited hiddenObjectsDictionary. It turns on the Collider2D of the
 * object at that name's fixed slot in hiddenObjectsInThisGame, then drops the name. The next call
 * moves on to the next name, so the order in which the dictionary yields its keys sets the order
 * in which objects become clickable. The name-to-slot table holds only if the array lists the
 * objects in the same order as the cases.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Level-specific controller; the name dictionary and the object array it works on both come from
/// GameControllerBaseClass.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass
{
	#region implemented abstract members of GameControllerBaseClass

	// оверрайд
	public override void EnableCollider()
	{
		// With an empty dictionary the call has no effect, so calls made after every object is
		// enabled change nothing.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// First() comes from System.Linq on the dictionary's entries. The same key is read
			// again below for removal, so nothing between the two reads may change the dictionary.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// Keys are compared as exact, case-sensitive strings. A name with no matching case
				// enables nothing but is still removed below. Example: if the first key is "Nest",
				// slot 1 is enabled and "Nest" is removed, so the next call reads whichever key
				// now comes first.
				case "Rake":
					// GetComponent yields null when the object has no Collider2D, and the
					// assignment then throws, so every slot object needs one.
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Nest":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Goblet":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clock":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Golden Frame":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Star":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tulip":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hibiscus Flower":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Gramophone":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Carnation":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Teddy Bears":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Chocolate Strawberries":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Parrot":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Globe":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pears":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				case "Banana":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ice Cream":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Axe":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Mushroom":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Red Bell Pepper":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Frog":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Present":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Grapes":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Apple":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Jam Jar":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hamburger":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pigeon":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pomegranate":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Vase":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Butterfly":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clay Pot":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Kiwi":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Spoon":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Orange":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Seashell":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pea Pod":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Angel":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				case "Crown":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Compass":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "Red Rose":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Truck":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Padlock":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ribbon":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					// Ribbon is the last slot, index 42, so the array needs at least 43 objects
					// for every case to stay in range.
					break;
			}

			// The key is removed only after the switch has used it, so each entry enables at most
			// one object. The dictionary shrinks by one per call until the Count check stops
			// further work.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}

	#endregion
}
