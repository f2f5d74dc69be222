using UnityEngine;

/// <summary>
/// The spacing between the characters of a text.
/// </summary>
public class TextSpacing : MonoBehaviour
{
    public float _textSpacing = 1f;
}
