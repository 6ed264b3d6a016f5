using UnityEngine;

/// <summary>
/// Sits on the menu's canvas and plays the menu's sounds through the AudioSource beside it.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class MainCanvas : MonoBehaviour
{
    /// <summary>
    /// The clip of each MenuContextAction, indexed by its number.
    /// </summary>
    public AudioClip[] ActionSounds = new AudioClip[(int)MenuContextAction.Next + 1];
    public AudioClip HoverSound;

    AudioSource _audioSource;

    void Awake()
    {
        this._audioSource = this.GetComponent<AudioSource>();
    }

    public void PlaySound(MenuContextAction action)
    {
        this._audioSource.PlayOneShot(this.ActionSounds[(int)action]);
    }

    public void PlayHoverSound()
    {
        this._audioSource.PlayOneShot(this.HoverSound);
    }
}
