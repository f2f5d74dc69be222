/// <summary>
/// Holds only a quality value, as a public int field.
/// </summary>
public class Equip
{
    public int Quality;
}
