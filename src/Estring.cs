/// <summary>
/// A string held in a class; it converts both ways with string, a null string giving a null
/// Estring and back.
/// </summary>
public class Estring
{
    private string value;

    public static implicit operator string(Estring e)
    {
        if (e == null)
        {
            return null;
        }
        return e.value;
    }

    public static implicit operator Estring(string value)
    {
        if (value == null)
        {
            return null;
        }
        Estring e = new Estring();
        e.value = value;
        return e;
    }
}
