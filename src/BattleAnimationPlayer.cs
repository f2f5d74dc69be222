/// <summary>
/// A plain holder for a player's icon, weapon quality, sect, name and hero index.
/// </summary>
public class BattleAnimationPlayer
{
    public int HeadIcon;
    public int WeaponQuality;
    public int Sect;
    public string Name;
    public int HeroIdx;
}
