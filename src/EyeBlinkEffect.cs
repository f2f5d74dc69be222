using System.Collections;
using UnityEngine;

/// <summary>
/// A blink: the closed-eye object shows for BlinkFrames frames, then hides again.
/// </summary>
public class EyeBlinkEffect : MonoBehaviour
{
    public GameObject CloseEye;
    public int BlinkFrames = 3;

    /// <summary>
    /// Takes the blink timing of another effect.
    /// </summary>
    public void Copy(EyeBlinkEffect source)
    {
        BlinkFrames = source.BlinkFrames;
    }

    public void Play()
    {
        StopCoroutine("Blink");
        StartCoroutine("Blink");
    }

    private IEnumerator Blink()
    {
        CloseEye.SetActive(true);
        for (int i = 0; i < BlinkFrames; i++)
        {
            yield return null;
        }
        CloseEye.SetActive(false);
    }
}
