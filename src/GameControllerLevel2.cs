/*
 * Drives the unlocking of this level's 46 hidden objects. EnableCollider takes the first key of
 * the inherited hiddenObjectsDictionary, picks the matching element of the inherited
 * hiddenObjectsInThisGame by a fixed index, and enables that element's Collider2D. It then removes
 * the key, so each call advances by one entry until the dictionary is empty. The dictionary keys
 * and the element order of hiddenObjectsInThisGame must both agree with the case table below. If a
 * key is misspelt, or elements are swapped, the wrong object becomes clickable or none does.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level controller that supplies only the name-to-index table; both collections come from
/// GameControllerBaseClass.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass
{
    /// <summary>
    /// Each call enables at most one collider and shortens the dictionary by exactly one key
    /// whenever it is non-empty.
    /// </summary>
    public override void EnableCollider()
    {
        // Returns without effect when no keys remain, which keeps First() from throwing on an
        // empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The front key is compared by exact, case-sensitive string equality against 46
            // labels, more than the 42 in GameControllerLevel1 and GameControllerLevel10.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Piano":
                    // Indices start at 0 here and end at 45 with "Grapes", so
                    // hiddenObjectsInThisGame must hold at least 46 elements, each with a
                    // Collider2D, or setting enabled throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Red Rose":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chamomile":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fish":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Typewriter":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horse":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Angel":
                    // "Angel" is index 7 in this level, 11 in GameControllerLevel1 and 35 in
                    // GameControllerLevel10. The same name means a different slot in every
                    // controller.
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sailing Ship":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anchor":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pharaoh":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bowling Pin":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Salami":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Starfish":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Beer":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Alarm Clock":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Babushka Doll":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Letter":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mace":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rabbit":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Seashell":
                    // Worked case: if the front key is "Seashell", element 22 is enabled and
                    // "Seashell" is removed. A second call then handles whichever key is now
                    // first.
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grasshopper":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sculpture":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paintbrush":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wrench":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heel Shoe":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lemons":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snake":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spider":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cherries":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Set":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine Glass":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Juice":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Banana":
                    // The singular "Banana" is this level's label. A key of "Bananas", as used in
                    // other levels, would match no case here.
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Drum":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dog":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pumpkin":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushrooms":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candle":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Turtle":
                    hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    // Last label, index 45. Adding a 47th object requires a new case with index 46
                    // and a matching element at the end of hiddenObjectsInThisGame.
                    hiddenObjectsInThisGame[45].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Executes whether or not a case matched, so an unknown key is consumed without
            // enabling anything. It removes the same key the switch examined, because the
            // dictionary is not modified in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
