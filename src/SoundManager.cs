using UnityEngine;

/// <summary>
/// Plays the menu sounds; Instance is the one in the loaded scene.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioSource levelUnlockSound;
    public AudioSource clickSound;

    void Awake()
    {
        Instance = this;
    }

    public void SoundLevelUnlock()
    {
        levelUnlockSound.Play();
    }

    public void SoundClickPlay()
    {
        clickSound.Play();
    }
}
