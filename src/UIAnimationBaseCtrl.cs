using System.Collections;
using UnityEngine;

/// <summary>
/// Moves its object by MoveOffset over Frames frames, from the position it first had.
/// </summary>
public class UIAnimationBaseCtrl : MonoBehaviour
{
    public Vector3 MoveOffset;
    public int Frames = 10;

    private bool mHasOrigin;
    private Vector3 mOriginPosition;

    public void DoSelfAnimation()
    {
        ResetByOriginData();
        StartCoroutine(Move());
    }

    /// <summary>
    /// Stops the animation and puts the object back where it started.
    /// </summary>
    public void ResetByOriginData()
    {
        if (!mHasOrigin)
        {
            mHasOrigin = true;
            mOriginPosition = transform.localPosition;
        }
        StopAllCoroutines();
        transform.localPosition = mOriginPosition;
    }

    private IEnumerator Move()
    {
        for (int i = 1; i <= Frames; i++)
        {
            yield return null;
            transform.localPosition = mOriginPosition + MoveOffset * ((float)i / Frames);
        }
    }
}
