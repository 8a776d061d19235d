using UnityEngine;

/// <summary>
/// Opens and closes the menus' objects.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public void DisableObject(GameObject gameObject)
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the menu over the current one, which stays open under it.
    /// </summary>
    public void ShowMenuWithoutClosePreviousMenu(GameObject menu)
    {
        menu.SetActive(true);
    }
}
