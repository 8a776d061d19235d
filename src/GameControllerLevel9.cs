/*
 * Runs one hidden-object scene that makes its objects clickable one at a time. On Awake it may
 * start an asset check through a tagged AssetsController. Each call to EnableCollider takes the
 * first name left in the inherited hiddenObjectsDictionary, turns on the Collider2D of the object
 * at that name's fixed index in hiddenObjectsInThisGame, and removes the name. Repeated calls
 * therefore work through the dictionary until it is empty. After that, further calls do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerLevel9 : GameControllerBaseClass
{    
    /// <summary>
    /// Runs the base class setup first, so that the inherited state is ready before the asset check
    /// below starts.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // The asset check only starts when the current world-two level is at game number 1 and an
        // object tagged AssetsController exists. The coroutine runs on this component, so it stops
        // if this object is destroyed or deactivated.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
    }

    /// <summary>
    /// Enables the collider of one hidden object, chosen by the first key the dictionary
    /// enumerates. Every call removes that key, so each name is handled at most once.
    /// </summary>
    public override void EnableCollider()
    {
        // On an empty dictionary the method returns without touching any collider.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Only the key is used. The dictionary's values play no part here.
            string value = hiddenObjectsDictionary.First().Key;

            // Each name maps to a fixed slot, from "Sailing Ship" at 0 to "Clock" at 43.
            // hiddenObjectsInThisGame must therefore hold at least 44 objects in exactly this
            // order, each with a Collider2D. For example, a first key of "Penguin" enables the
            // collider at index 5. A key that matches no case enables nothing.
            switch (value)
            {
                case "Sailing Ship":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Book":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Palm Tree":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Christmas Ornament":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Penguin":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Parrot":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fish":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microphone":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rabbit":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Necklace":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bananas":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pyramid":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Slice of Toast":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Peaches":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tie":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushrooms":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corn":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shoe":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lemon":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fried Egg":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pizza":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paintbrush":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fabergé Egg":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flower":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Oranges":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coffee Cup":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sausage":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladybug":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coconut":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Piece":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Duck Tape":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watermelon":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Accordion":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Removal happens whether or not a case matched, so an unknown name is dropped
            // silently and the next call moves on to the following key.
            hiddenObjectsDictionary.Remove(value);
        }
    }
}
