/*
 * Holds the cross-server state. The boss and champion info objects are created up front, and
 * boolean flags mark which parts have been initialised. ServerScoreDic and ServerList start null
 * until something assigns them.
 */
using System.Collections.Generic;

public class CrossAccessor
{
    public CrossBossInfo CrossBossInfo = new CrossBossInfo();
    public CrossChampionInfo CrossChampionInfo = new CrossChampionInfo();
    public bool IsCrossAtkBossInit;
    public bool IsCrossDefBossInit;
    public bool IsCrossChampionInit;
    public bool IsGetCrossReward;
    public Dictionary<int, int> ServerScoreDic;
    public int PersonalReward;
    public bool IsStatisInit;
    public long NextPullCrossStatisTime;
    public int CurStep;
    public long CompeteEndTime;
    public long EndTime;
    public List<int> ServerList;
    public bool IsInit;
}
