using UnityEngine;

/// <summary>
/// The character menu; the phase tells which of its three showings it is opened for.
/// </summary>
public class CharacterMenu : MonoBehaviour
{
    public Enums.CharacterMenuPhases CharacterMenuPhases;
}
