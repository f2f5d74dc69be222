/// <summary>
/// An enum with a single member; BigWeapon has the value 0.
/// </summary>
public enum EquipPos
{
    BigWeapon
}
