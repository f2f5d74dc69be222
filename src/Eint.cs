/// <summary>
/// An int held as a struct; it converts both ways with int.
/// </summary>
public struct Eint
{
    private int value;

    public static implicit operator int(Eint e)
    {
        return e.value;
    }

    public static implicit operator Eint(int value)
    {
        Eint e = new Eint();
        e.value = value;
        return e;
    }

    public static bool operator ==(Eint a, Eint b)
    {
        return a.value == b.value;
    }

    public static bool operator !=(Eint a, Eint b)
    {
        return a.value != b.value;
    }

    /// <summary>
    /// Returns an Eint one higher; the operand is a copy, so it is left unchanged.
    /// </summary>
    public static Eint operator ++(Eint e)
    {
        e.value = e.value + 1;
        return e;
    }
}
