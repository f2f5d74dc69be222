/// <summary>
/// A float held as a struct; it converts both ways with float.
/// </summary>
public struct Efloat
{
    private float value;

    public static implicit operator float(Efloat e)
    {
        return e.value;
    }

    public static implicit operator Efloat(float value)
    {
        Efloat e = new Efloat();
        e.value = value;
        return e;
    }
}
