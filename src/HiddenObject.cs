using UnityEngine;

/// <summary>
/// An object to find in a level. A click reaches it only once the controller has enabled its
/// collider: the object is then found, hides, and the controller makes the next one clickable.
/// </summary>
public class HiddenObject : MonoBehaviour
{
    // The word the search list shows for this object.
    public string translatedWord;

    void OnMouseDown()
    {
        gameObject.SetActive(false);
        FindObjectOfType<GameControllerBaseClass>().EnableCollider();
    }
}
