using System.Collections.Generic;

public class PlayerData
{
    public int HeadIconIdx;
    // Inventory position per EquipPos slot; negative means nothing equipped.
    public int[] EquipList = new int[] { -1 };
    public List<Equip> Inventory = new List<Equip>();
    public int MySect;
    public string Name;
    public HeroData Hero = new HeroData();
}
