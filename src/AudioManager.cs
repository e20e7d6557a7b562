using UnityEngine;

/// <summary>
/// Plays sound effects by number.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioSource audioSourceSE;
    public AudioClip[] audioClipSE;

    // SE再生
    public void PlaySE(int index)
    {
        // A one-shot plays over whatever is already playing, so two calls in a row both sound.
        audioSourceSE.PlayOneShot(audioClipSE[index]);
    }
}
