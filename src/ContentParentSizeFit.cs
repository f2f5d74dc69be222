using UnityEngine;

/// <summary>
/// Fits the parent's size to this content's size.
/// </summary>
public class ContentParentSizeFit : MonoBehaviour
{
    public void ResetSize()
    {
        ((RectTransform)transform.parent).sizeDelta = ((RectTransform)transform).sizeDelta;
    }
}
