/*
 * ChildTeamDic is static, so every CrossChildAccessor shares one team table, while all the other
 * fields belong to each instance. BreakoutPlayerDic and BattleReportDic start empty, and
 * CrossChildRankList starts null.
 */
using System.Collections.Generic;

public class CrossChildAccessor
{
    public static Dictionary<int, ChildTowerData> ChildTeamDic = new Dictionary<int, ChildTowerData>();
    public int KnockoutGradeIndex;
    public int MyKnockoutScore;
    public int MyKnockoutTeam;
    public long KnockoutNextBattleTime;
    public int KnockoutBattleNum;
    public Dictionary<int, List<int>> BreakoutPlayerDic = new Dictionary<int, List<int>>();
    public int CurStage;
    public long ExpeditionEndTime;
    public long KnockoutEndTime;
    public bool IsInit;
    public int ChildReviveNum;
    public int ChildStatus;
    public int ChildExpeditionTower;
    public int SelfRank;
    public List<int> CrossChildRankList;
    public Dictionary<int, List<int>> BattleReportDic = new Dictionary<int, List<int>>();
}
