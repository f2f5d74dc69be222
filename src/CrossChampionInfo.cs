/*
 * Holds champion round and timing. BattleHistoryDic starts empty, while PlayerDic starts null
 * until it is assigned.
 */
using System.Collections.Generic;

public class CrossChampionInfo
{
    public int TodayBattleRound;
    public long NextBattleTime;
    public Dictionary<int, int> PlayerDic;
    public int BattleOverDayNum;
    public Dictionary<int, CrossChampionBattleItem> BattleHistoryDic = new Dictionary<int, CrossChampionBattleItem>();
    public long NextPullBattleHisTime;
}
