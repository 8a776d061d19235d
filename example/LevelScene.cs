using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// A level's scene, built as its scene file would build it: the hidden objects in slot order, the
/// level's controller and scene script, and the asset controller.
/// </summary>
public class LevelScene
{
    public GameControllerBaseClass controller;

    /// <summary>
    /// Each object gets a HiddenObject whose word is its name, as the scene holds it, and a disabled Collider2D.
    /// </summary>
    public static LevelScene Load(int level, IEnumerable<string> names, string assetServerUrl)
    {
        SceneManager.LoadScene("Level" + level);
        GameObject root = new GameObject("Scene");
        root.SetActive(false);

        GameObject assetsController = MenuScene.Child("AssetsController", root);
        assetsController.tag = "AssetsController";
        assetsController.AddComponent<AssetsController>().assetServerUrl = assetServerUrl;

        System.Reflection.Assembly game = typeof(GameControllerBaseClass).Assembly;
        LevelScene scene = new LevelScene();
        scene.controller = (GameControllerBaseClass)MenuScene.Child("GameController", root).AddComponent(game.GetType("GameControllerLevel" + level));
        scene.controller.hiddenObjectsInThisGame = names.Select(name =>
        {
            GameObject hiddenObject = MenuScene.Child(name, root);
            hiddenObject.AddComponent<HiddenObject>().translatedWord = name;
            hiddenObject.AddComponent<Collider2D>().enabled = false;
            return hiddenObject;
        }).ToArray();

        LevelXGameXBaseClass sceneScript = (LevelXGameXBaseClass)MenuScene.Child("Level", root).AddComponent(game.GetType("Level" + level + "GameX") ?? typeof(LevelXGameXBaseClass));
        sceneScript.gameController = scene.controller;

        root.SetActive(true);
        return scene;
    }

    public bool IsClickable(GameObject hiddenObject)
    {
        return hiddenObject.activeInHierarchy && hiddenObject.GetComponent<Collider2D>().enabled;
    }

    /// <summary>
    /// The object the player can click now, or null.
    /// </summary>
    public GameObject Clickable()
    {
        return controller.hiddenObjectsInThisGame.FirstOrDefault(IsClickable);
    }
}
