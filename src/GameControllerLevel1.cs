/*
 * Unlocks this level's hidden objects one at a time. Each call to EnableCollider reads the first
 * key of the inherited hiddenObjectsDictionary and turns on the Collider2D of the scene object
 * that name maps to in the inherited hiddenObjectsInThisGame. It then removes that key, so
 * repeated calls consume the dictionary from its front until it is empty, after which calls do
 * nothing. Both inherited collections must be filled before the first call.
 * hiddenObjectsInThisGame must hold the objects in the exact order of the cases below, because
 * each name is tied to a fixed index.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level controller whose only addition to GameControllerBaseClass is the name-to-index table
/// inside EnableCollider.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass
{
    /// <summary>
    /// Overrides the base hook. A call handles exactly one dictionary entry when any remain, and
    /// none when the dictionary is empty.
    /// </summary>
    public override void EnableCollider()
    {
        // Guard for the empty case. First() throws InvalidOperationException on an empty sequence,
        // so when no keys are left the method returns without touching any collider.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key is matched by exact, case-sensitive string comparison, so its spelling must
            // equal a case label character for character. For example, a first key of "Camel"
            // lands on the third case and enables the collider at index 2.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Locomotive":
                    // Indices run from 0 here to 41 in the last case, so hiddenObjectsInThisGame
                    // needs at least 42 elements. Each of those elements must carry a Collider2D,
                    // otherwise GetComponent finds nothing and setting enabled throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sleigh":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camel":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lamp":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Buddha":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rolling Pin":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vanilla Flower":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Angel":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    // Indices are local to this level: "Sunflower" is index 12 here but index 5 in
                    // GameControllerLevel10. Each controller therefore needs its own table and its
                    // own object ordering.
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bananas":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Parrot":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sailing Ship":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tin Bucket":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Small Broom":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nautilus":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Indian Drum":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corn":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heart":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lemons":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneaker":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fabergé Egg":
                    // This label contains an accented é, so a key written with a plain e matches
                    // no case.
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pigeon":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glove":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watermelon":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fork":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hunting Knife":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sword":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Orange Pepper":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cherries":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird House":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Star":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Old Phone":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    // Last mapping, index 41. An object appended to hiddenObjectsInThisGame needs
                    // a new case with index 42 to ever be enabled.
                    break;
            }
            // This runs whether or not a case matched, so an unrecognised key is discarded without
            // enabling anything. It removes the same key the switch used, because nothing in
            // between modifies the dictionary. The next call then sees the following entry.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
