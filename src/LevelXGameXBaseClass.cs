using UnityEngine;

/// <summary>
/// Shared setup of a level's scene: puts every hidden object on the controller's search list, in
/// slot order, then makes the first one clickable. Scene scripts set level, levelTA and the
/// objects' words before calling it.
/// </summary>
public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;
    public Enums.WorldLevels level;
    public Enums.WorldLevels levelTA;

    protected virtual void Start()
    {
        foreach (GameObject hiddenObject in gameController.hiddenObjectsInThisGame)
            gameController.hiddenObjectsDictionary.Add(hiddenObject.name, hiddenObject.GetComponent<HiddenObject>().translatedWord);

        gameController.EnableCollider();
    }
}
