/// <summary>
/// Holds only the hero index, as a public int field.
/// </summary>
public class Hero
{
    public int Idx;
}
