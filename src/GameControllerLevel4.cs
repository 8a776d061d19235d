/*
 * Enables this level's hidden objects one per call. EnableCollider reads the first remaining name
 * in the inherited hiddenObjectsDictionary and maps it to a fixed index in
 * hiddenObjectsInThisGame. It switches that object's Collider2D on and then removes the name.
 * Repeated calls walk through the dictionary in its enumeration order, one object each time, until
 * it is empty. The scene's object array must follow the same slot order as the cases, from
 * Spyglass at 0 to Sailing Ship at 42.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Concrete controller that supplies only EnableCollider; all the state it reads and changes is
/// inherited from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
	#region implemented abstract members of GameControllerBaseClass
	// оверрайд
	public override void EnableCollider ()
	{
		// An empty dictionary makes the call do nothing.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The first entry is read here and again for removal, so the same key drives both the
			// switch and the Remove call.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// Example: a first key of "Spyglass" enables slot 0 and is then removed, so the
				// next call starts from the following entry.
				case "Spyglass":
					hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pot of Flowers":
					hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
					break;
				case "Tractor":
					hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
					break;
				case "Clown":
					hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
					break;
				case "Harp":
					hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
					break;
				case "Dressing Table":
					hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pumpkin":
					hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
					break;
				case "Desk Globe":
					hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lamp":
					hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
					break;
				case "Carnation":
					hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
					break;
				case "Electric Guitar":
					hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hand Fan":
					hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hot Dog":
					hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
					break;
				case "Watering Can":
					hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
					break;
				case "Picnic Basket":
					hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
					break;
				// Matching is exact, so "Fan" and "Hand Fan" are separate keys that never hit each
				// other's slot.
				case "Fan":
					hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
					break;
				case "Sunflowers":
					hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
					break;
				case "Saxophone":
					hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pears":
					hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pancakes":
					hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
					break;
				case "Crown":
					hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
					break;
				case "Archery Arrows":
					hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
					break;
				case "Package":
					hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
					break;
				case "Violin":
					hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
					break;
				case "Jewelry Box":
					hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
					break;
				case "Accordion":
					hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
					break;
				case "Lily Flower":
					hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
					break;
				case "Cupcake":
					hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
					break;
				case "Pitcher":
					hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
					break;
				case "Books":
					hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
					break;
				case "Apples":
					hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
					break;
				case "Frog":
					hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
					break;
				case "Woodpecker":
					hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
					break;
				case "Seashell":
					hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
					break;
				case "Bell":
					hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
					break;
				case "Ribbon":
					hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
					break;
				// The key here is the singular "Teddy Bear"; the dictionary's name must match this
				// spelling exactly, or the case is skipped and no collider is turned on.
				case "Teddy Bear":
					hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
					break;
				case "Chandelier":
					hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
					break;
				case "White Umbrella":
					hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
					break;
				case "Paintbrush":
					hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
					break;
				case "Star":
					hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
					break;
				// Sailing Ship, at index 42, is the highest slot, so the array needs at least 43
				// entries.
				case "Sailing Ship":
					hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
					break;
			}

			// Unmatched names are removed as well, so an unknown key does not block later calls.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
	#endregion
}
