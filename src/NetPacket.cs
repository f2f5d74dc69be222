/*
 * Declares one plain data class per server snapshot packet, nested under NetPacket, which
 * MessageBridge creates and fills in field order. Any field the wire omits keeps its default of
 * zero, false or null.
 */
using System.Collections.Generic;

public class NetPacket
{
    /// <summary>
    /// MessageBridge fills exactly one of AtkBossPlayerRank and ServerScoreDic, chosen by
    /// IsBossExist, and the other stays null. The defend-boss packet below follows the same rule.
    /// </summary>
    public class S2C_SnapshotCrossAtkBossInfo
    {
        public int AtkBossBattleNum;
        public int AtkBossDamage;
        public int DamageRank;
        public int CrossBossPoint;
        public long NextAtkBossFreshTime;
        public long AtkBossStartTime;
        public long AtkBossEndTime;
        public long CrossBossBattleEndTime;
        public bool IsBossExist;
        public List<int> AtkBossPlayerRank;
        public Dictionary<int, int> ServerScoreDic;
    }

    public class S2C_SnapshotCrossDefBossInfo
    {
        public int DefBossBattleNum;
        public int DefBossRound;
        public int DefendRank;
        public int CrossBossPoint;
        public long NextDefBossFreshTime;
        public long DefBossStartTime;
        public long DefBossEndTime;
        public long CrossBossBattleEndTime;
        public bool IsBossExist;
        public List<int> DefBossPlayerRank;
        public Dictionary<int, int> ServerScoreDic;
    }

    public class S2C_SnapshotCrossBossRank
    {
        public bool IsAtkBossRank;
        public List<int> playerItems;
    }

    public class S2C_SnapshotCrossChampionInfo
    {
        public int TodayBattleRound;
        public long NextBattleTime;
        public Dictionary<int, int> PlayerDic;
        public int BattleDay;
    }

    /// <summary>
    /// This holds a table keyed by the wire's ints, not a list, and its values carry no data.
    /// </summary>
    public class S2C_SnapshotCrossChampionBattles
    {
        public Dictionary<int, CrossChampionBattleItem> BattleHistoryList;
    }

    /// <summary>
    /// RaceStage, CompeteEndTime, EndTime and ServerList are filled only when HasCrossInfo is true;
    /// otherwise they stay 0 and null.
    /// </summary>
    public class S2C_SnapshotCrossStatis
    {
        public bool IsGetCrossReward;
        public Dictionary<int, int> ServerScoreDic;
        public int PersonalReward;
        public bool HasCrossInfo;
        public int RaceStage;
        public long CompeteEndTime;
        public long EndTime;
        public List<int> ServerList;
    }

    /// <summary>
    /// The ChildTeamDic values are new empty ChildTowerData objects; only their keys come from the
    /// wire.
    /// </summary>
    public class S2C_SnapshotCrossChildKnockout
    {
        public int KnockoutGradeIndex;
        public int MyKnockoutScore;
        public int MyKnockoutTeam;
        public long KnockoutNextBattleTime;
        public int KnockoutBattleNum;
        public Dictionary<int, ChildTowerData> ChildTeamDic;
    }

    public class S2C_SnapshotCrossChildKnockoutGroup
    {
        public int GroupKey;
        public List<int> ChildGroup;
    }

    public class S2C_SnapshotCrossChild
    {
        public int CurStage;
        public long ExpeditionEndTime;
        public long KnockoutEndTime;
    }

    public class S2C_SnapshotCrossChildExpedition
    {
        public int ChildReviveNum;
        public int ChildStatus;
        public int ChildExpeditionTower;
        public Dictionary<int, ChildTowerData> ChildTeamDic;
    }

    public class S2C_SnapshotCrossChildRank
    {
        public int SelfRank;
        public List<int> PlayerItems;
    }

    public class S2C_SnapshotCrossChildKnockoutBattle
    {
        public int GroupKey;
        public List<int> ListChildBattleItem;
    }

    public class S2C_SnapshotEndlessRank
    {
        public int RoadIdx;
        public List<int> RankList;
        public int SelfRankInfo;
    }

    public class S2C_SnapshotEndless
    {
        public Dictionary<int, int> EndlessDic;
        public long NextFreshTime;
    }
}
