using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the level controllers: the scene's hidden objects in slot order, and the search list
/// that EnableCollider works through one name at a time.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
    public GameObject[] hiddenObjectsInThisGame;

    // Object name (what EnableCollider matches) to the word shown for it, in search order.
    public Dictionary<string, string> hiddenObjectsDictionary;

    protected virtual void Awake()
    {
        hiddenObjectsDictionary = new Dictionary<string, string>();
    }

    /// <summary>
    /// Makes the next object on the search list clickable and takes it off the list.
    /// </summary>
    public abstract void EnableCollider();
}
