using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A floating tip: it shows a coloured text, rises Speed a frame for Frames frames, then goes.
/// </summary>
public class Part_UpTips : MonoBehaviour
{
    public Text TipText;
    public float Speed = 2f;
    public int Frames = 30;

    public void Init(string text, Color color)
    {
        TipText.text = text;
        TipText.color = color;
        StartCoroutine(Rise());
    }

    private IEnumerator Rise()
    {
        for (int i = 0; i < Frames; i++)
        {
            yield return null;
            transform.localPosition = transform.localPosition + new Vector3(0, Speed, 0);
        }
        Destroy(gameObject);
    }
}
