using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the game's views: hands script code the parts of a view by name.
/// </summary>
public class UIViewBase : MonoBehaviour
{
    /// <summary>
    /// Assets the view holds by name (meshes, textures, materials, sprites, clips).
    /// </summary>
    public List<Object> CommonAssets = new List<Object>();

    /// <summary>
    /// The child object of that name as T (the object itself, or its component), else the asset
    /// of that name held as T; null when the view holds neither.
    /// </summary>
    public T GetCommon<T>(string name) where T : Object
    {
        Transform child = transform.Find(name);
        if (child != null)
        {
            if (typeof(T) == typeof(GameObject))
            {
                return child.gameObject as T;
            }
            return child.gameObject.GetComponent(typeof(T)) as T;
        }
        foreach (Object asset in CommonAssets)
        {
            if (asset.name == name && asset is T)
            {
                return (T)asset;
            }
        }
        return null;
    }
}
