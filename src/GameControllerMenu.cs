using System;
using UnityEngine;

/// <summary>
/// The menus' objects that the main menu opens.
/// </summary>
[Serializable]
public class Menus
{
    public GameObject characterMenu;
    public GameObject settingsSubMenu;
    public GameObject rateUsMenu;
}

/// <summary>
/// Holds the menus and opens the rate-us menu.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
    public MenuManager menuManager;
    public Menus menus = new Menus();

    /// <summary>
    /// Opens the rate-us menu over the current one.
    /// </summary>
    public void ShowRateUsMenu()
    {
        menuManager.ShowMenuWithoutClosePreviousMenu(menus.rateUsMenu);
    }
}
