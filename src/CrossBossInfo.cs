/*
 * Keeps attack-boss and defend-boss state side by side in matching fields. Both server score
 * tables start empty, but both player rank lists start null, so code that reads a rank list must
 * check for null first.
 */
using System.Collections.Generic;

public class CrossBossInfo
{
    public int AtkBossBattleNum;
    public int AtkBossDamage;
    public int DamageRank;
    public int CrossBossPoint;
    public long NextAtkBossFreshTime;
    public long AtkBossStartTime;
    public long AtkBossEndTime;
    public long CrossBossBattleEndTime;
    public List<int> AtkBossPlayerRank;
    public Dictionary<int, int> AtkServerScoreDic = new Dictionary<int, int>();
    public long NextPullAtkBossRank;
    public int DefBossBattleNum;
    public int DefBossRound;
    public int DefendRank;
    public long NextDefBossFreshTime;
    public long DefBossStartTime;
    public long DefBossEndTime;
    public List<int> DefBossPlayerRank;
    public Dictionary<int, int> DefServerScoreDic = new Dictionary<int, int>();
    public long NextPullDefBossRank;
}
