using System;
using UnityEngine;

/// <summary>
/// Names its object, and after DelayTime seconds calls back and destroys the object.
/// </summary>
public class DestroySelf : MonoBehaviour
{
    public float DelayTime = 1f;

    private Action mCallback;

    public void Init(string name, Action callback)
    {
        gameObject.name = name;
        mCallback = callback;
        Invoke("DoDestroy", DelayTime);
    }

    private void DoDestroy()
    {
        if (mCallback != null)
        {
            mCallback();
        }
        Destroy(gameObject);
    }
}
