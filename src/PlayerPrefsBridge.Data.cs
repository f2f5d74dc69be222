/*
 * Holds the player's data, three accessors and a snapshot event, and maps an inventory position to
 * its equip.
 */
using System.Collections.Generic;

public partial class PlayerPrefsBridge
{
    internal CrossAccessor mCrossAccessor = new CrossAccessor();
    internal CrossChildAccessor mCrossChildAccessor = new CrossChildAccessor();
    internal EndlessAccessor mEndlessAccessor = new EndlessAccessor();
    public PlayerData PlayerData = new PlayerData();
    /// <summary>
    /// An empty handler, so it is not null when there are no subscribers.
    /// </summary>
    public event System.Action<PrefsSnapShotEventType> OnSnapShotHappend = delegate { };

    /// <summary>
    /// The equip at that inventory position, null when the position holds none.
    /// </summary>
    public Equip GetEquipByPosInInventory(int pos)
    {
        List<Equip> inventory = PlayerData.Inventory;
        // An empty-slot value of -1 from EquipList lands here and gives null.
        if (pos < 0 || pos >= inventory.Count)
        {
            return null;
        }
        return inventory[pos];
    }
}
