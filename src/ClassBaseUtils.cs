using UnityEngine;

/// <summary>
/// The "no value" markers for ints and vectors, and the test that tells a value from them.
/// </summary>
public static class ClassBaseUtils
{
    public static readonly int NullInt = int.MinValue;
    public static readonly Vector3 NullVector3 = new Vector3(float.MinValue, float.MinValue, float.MinValue);

    public static bool HasValue(int value)
    {
        return value != NullInt;
    }

    /// <summary>
    /// Compared component by component, so only the exact marker counts as no value.
    /// </summary>
    public static bool HasValue(Vector3 value)
    {
        return value.x != NullVector3.x || value.y != NullVector3.y || value.z != NullVector3.z;
    }
}
