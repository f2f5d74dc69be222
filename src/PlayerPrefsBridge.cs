/*
 * Handlers that decode server snapshot packets and store their data in client state, plus one
 * helper that describes the local player for battle playback. Each handler passes its BinaryReader
 * to the matching MessageBridge.Instance decoder, then copies the decoded fields into
 * mCrossAccessor (cross-server boss, champion and statistics), mCrossChildAccessor (child
 * expedition and knockout) or mEndlessAccessor (endless tower). Several handlers set an Init flag
 * once data has arrived and schedule the next pull as AppTimer.CurTimeStampMsSecond plus a fixed
 * offset. Two handlers raise OnSnapShotHappend only after the new data is stored, so listeners
 * read the updated state.
 */
using System.IO;
using UnityEngine;
using System.Net.Sockets;
using System.Collections.Generic;


public partial class PlayerPrefsBridge
{
    /// <summary>
    /// Stores the attack-boss snapshot. When the boss exists, the player rank list is taken from
    /// the packet and the server score dictionary is emptied. Otherwise the packet's server score
    /// dictionary replaces the stored one, and AtkBossPlayerRank keeps its previous value.
    /// </summary>
    public void S2C_SnapshotCrossAtkBossInfo(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossAtkBossInfo packet = MessageBridge.Instance.S2C_SnapshotCrossAtkBossInfo(ios);
        mCrossAccessor.CrossBossInfo.AtkBossBattleNum = packet.AtkBossBattleNum;
        mCrossAccessor.CrossBossInfo.AtkBossDamage = packet.AtkBossDamage;
        mCrossAccessor.CrossBossInfo.DamageRank = packet.DamageRank;
        // CrossBossPoint and CrossBossBattleEndTime are also written by the defence handler, so
        // whichever snapshot arrives last sets them.
        mCrossAccessor.CrossBossInfo.CrossBossPoint = packet.CrossBossPoint;
        mCrossAccessor.CrossBossInfo.NextAtkBossFreshTime = packet.NextAtkBossFreshTime;
        mCrossAccessor.CrossBossInfo.AtkBossStartTime = packet.AtkBossStartTime;
        mCrossAccessor.CrossBossInfo.AtkBossEndTime = packet.AtkBossEndTime;
        mCrossAccessor.CrossBossInfo.CrossBossBattleEndTime = packet.CrossBossBattleEndTime;
        if (packet.IsBossExist)
        {
            mCrossAccessor.CrossBossInfo.AtkBossPlayerRank = packet.AtkBossPlayerRank;
            mCrossAccessor.CrossBossInfo.AtkServerScoreDic.Clear();
        }
        else
        {
            mCrossAccessor.CrossBossInfo.AtkServerScoreDic = packet.ServerScoreDic;
        }
        mCrossAccessor.IsCrossAtkBossInit = true;
        // Schedules the next rank pull one minute ahead; with CurTimeStampMsSecond at 1,000,000
        // the result is 1,060,000.
        mCrossAccessor.CrossBossInfo.NextPullAtkBossRank = AppTimer.CurTimeStampMsSecond + 60000;
    }

    /// <summary>
    /// Mirrors the attack handler for the defence-boss fields, the defence rank list and
    /// DefServerScoreDic, with the same exist/not-exist split and the same one-minute pull delay.
    /// </summary>
    public void S2C_SnapshotCrossDefBossInfo(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossDefBossInfo packet = MessageBridge.Instance.S2C_SnapshotCrossDefBossInfo(ios);
        mCrossAccessor.CrossBossInfo.DefBossBattleNum = packet.DefBossBattleNum;
        mCrossAccessor.CrossBossInfo.DefBossRound = packet.DefBossRound;
        mCrossAccessor.CrossBossInfo.DefendRank = packet.DefendRank;
        mCrossAccessor.CrossBossInfo.CrossBossPoint = packet.CrossBossPoint;
        mCrossAccessor.CrossBossInfo.NextDefBossFreshTime = packet.NextDefBossFreshTime;
        mCrossAccessor.CrossBossInfo.DefBossStartTime = packet.DefBossStartTime;
        mCrossAccessor.CrossBossInfo.DefBossEndTime = packet.DefBossEndTime;
        mCrossAccessor.CrossBossInfo.CrossBossBattleEndTime = packet.CrossBossBattleEndTime;
        if (packet.IsBossExist)
        {
            mCrossAccessor.CrossBossInfo.DefBossPlayerRank = packet.DefBossPlayerRank;
            mCrossAccessor.CrossBossInfo.DefServerScoreDic.Clear();
        }
        else
        {
            mCrossAccessor.CrossBossInfo.DefServerScoreDic = packet.ServerScoreDic;
        }
        mCrossAccessor.IsCrossDefBossInit = true;
        mCrossAccessor.CrossBossInfo.NextPullDefBossRank = AppTimer.CurTimeStampMsSecond + 60000;
    }

    /// <summary>
    /// One packet type serves both rank lists; IsAtkBossRank decides which list receives
    /// playerItems, and the other list is left unchanged.
    /// </summary>
    public void S2C_SnapshotCrossBossRank(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossBossRank packet = MessageBridge.Instance.S2C_SnapshotCrossBossRank(ios);
        if (packet.IsAtkBossRank)
        {
            mCrossAccessor.CrossBossInfo.AtkBossPlayerRank = packet.playerItems;
        }
        else
        {
            mCrossAccessor.CrossBossInfo.DefBossPlayerRank = packet.playerItems;
        }
        // Raised after the list is assigned, so handlers of SnapshotCrossBossRank see the new
        // ranks.
        OnSnapShotHappend(PrefsSnapShotEventType.SnapshotCrossBossRank);
    }

    public void S2C_SnapshotCrossChampionInfo(BinaryReader ios)
    {
        // PlayerDic is replaced as a whole, and the packet's BattleDay is stored as
        // BattleOverDayNum.
        NetPacket.S2C_SnapshotCrossChampionInfo packet = MessageBridge.Instance.S2C_SnapshotCrossChampionInfo(ios);
        mCrossAccessor.CrossChampionInfo.TodayBattleRound = packet.TodayBattleRound;
        mCrossAccessor.CrossChampionInfo.NextBattleTime = packet.NextBattleTime;
        mCrossAccessor.CrossChampionInfo.PlayerDic = packet.PlayerDic;
        mCrossAccessor.CrossChampionInfo.BattleOverDayNum = packet.BattleDay;
        mCrossAccessor.IsCrossChampionInit = true;
    }

    public void S2C_SnapshotCrossChampionBattles(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChampionBattles packet = MessageBridge.Instance.S2C_SnapshotCrossChampionBattles(ios);
        // Merges the packet into the battle history by key: existing keys are overwritten, new
        // keys are added, and keys absent from the packet are kept.
        foreach (KeyValuePair<int, CrossChampionBattleItem> itor in packet.BattleHistoryList)
        {
            if (mCrossAccessor.CrossChampionInfo.BattleHistoryDic.ContainsKey(itor.Key))
            {
                mCrossAccessor.CrossChampionInfo.BattleHistoryDic[itor.Key] = itor.Value;
            }
            else
            {
                mCrossAccessor.CrossChampionInfo.BattleHistoryDic.Add(itor.Key, itor.Value);
            }
        }
        // The next pull time is based on the stored NextBattleTime, not on the current time, so it
        // depends on the champion info already held. For example, a NextBattleTime of 5,000,000
        // gives 5,030,000.
        mCrossAccessor.CrossChampionInfo.NextPullBattleHisTime = mCrossAccessor.CrossChampionInfo.NextBattleTime + 30000;
    }

    public void S2C_SnapshotCrossStatis(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossStatis packet = MessageBridge.Instance.S2C_SnapshotCrossStatis(ios);
        // The reward flag, score dictionary, personal reward, init flag and one-minute pull time
        // are stored for every statistics packet.
        mCrossAccessor.IsGetCrossReward = packet.IsGetCrossReward;
        mCrossAccessor.ServerScoreDic = packet.ServerScoreDic;
        mCrossAccessor.PersonalReward = packet.PersonalReward;
        mCrossAccessor.IsStatisInit = true;
        mCrossAccessor.NextPullCrossStatisTime = AppTimer.CurTimeStampMsSecond + 60000;
        // Stage, end times and server list change only when the packet carries cross info. Without
        // it, mCrossAccessor.IsInit and those fields keep their previous values.
        if (packet.HasCrossInfo)
        {
            mCrossAccessor.CurStep = packet.RaceStage;
            mCrossAccessor.CompeteEndTime = packet.CompeteEndTime;
            mCrossAccessor.EndTime = packet.EndTime;
            mCrossAccessor.ServerList = packet.ServerList;
            mCrossAccessor.IsInit = true;
        }
    }

    public void S2C_SnapshotCrossChildKnockout(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChildKnockout packet = MessageBridge.Instance.S2C_SnapshotCrossChildKnockout(ios);
        // Stores the knockout grade, score, team, next battle time and battle count from the
        // packet.
        mCrossChildAccessor.KnockoutGradeIndex = packet.KnockoutGradeIndex;
        mCrossChildAccessor.MyKnockoutScore = packet.MyKnockoutScore;
        mCrossChildAccessor.MyKnockoutTeam = packet.MyKnockoutTeam;
        mCrossChildAccessor.KnockoutNextBattleTime = packet.KnockoutNextBattleTime;
        mCrossChildAccessor.KnockoutBattleNum = packet.KnockoutBattleNum;
        // Team data is merged by key into ChildTeamDic through the CrossChildAccessor property;
        // teams not in the packet are kept.
        foreach (KeyValuePair<int, ChildTowerData> itor in packet.ChildTeamDic)
        {
            if (CrossChildAccessor.ChildTeamDic.ContainsKey(itor.Key))
            {
                CrossChildAccessor.ChildTeamDic[itor.Key] = itor.Value;
            }
            else
            {
                CrossChildAccessor.ChildTeamDic.Add(itor.Key, itor.Value);
            }
        }
    }

    public void S2C_SnapshotCrossChildKnockoutGroup(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChildKnockoutGroup packet = MessageBridge.Instance.S2C_SnapshotCrossChildKnockoutGroup(ios);
        // The indexer adds the group or replaces an existing entry with the same GroupKey, so a
        // repeated packet does not throw.
        mCrossChildAccessor.BreakoutPlayerDic[packet.GroupKey] = packet.ChildGroup;
    }

    public void S2C_SnapshotCrossChild(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChild packet = MessageBridge.Instance.S2C_SnapshotCrossChild(ios);
        // Stage and end times are stored before IsInit is set.
        mCrossChildAccessor.CurStage = packet.CurStage;
        mCrossChildAccessor.ExpeditionEndTime = packet.ExpeditionEndTime;
        mCrossChildAccessor.KnockoutEndTime = packet.KnockoutEndTime;
        mCrossChildAccessor.IsInit = true;
    }

    public void S2C_SnapshotCrossChildExpedition(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChildExpedition packet = MessageBridge.Instance.S2C_SnapshotCrossChildExpedition(ios);
        // Stores the expedition revive count, status and tower from the packet.
        mCrossChildAccessor.ChildReviveNum = packet.ChildReviveNum;
        mCrossChildAccessor.ChildStatus = packet.ChildStatus;
        mCrossChildAccessor.ChildExpeditionTower = packet.ChildExpeditionTower;
        // Merges teams by key, the same way as the knockout handler, before the event below fires.
        foreach (KeyValuePair<int, ChildTowerData> itor in packet.ChildTeamDic)
        {
            if (CrossChildAccessor.ChildTeamDic.ContainsKey(itor.Key))
            {
                CrossChildAccessor.ChildTeamDic[itor.Key] = itor.Value;
            }
            else
            {
                CrossChildAccessor.ChildTeamDic.Add(itor.Key, itor.Value);
            }
        }
        // Raised after the team merge, so handlers of SnapshotCrossChildExpedition see the merged
        // teams.
        OnSnapShotHappend(PrefsSnapShotEventType.SnapshotCrossChildExpedition);
    }

    public void S2C_SnapshotCrossChildRank(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChildRank packet = MessageBridge.Instance.S2C_SnapshotCrossChildRank(ios);
        mCrossChildAccessor.SelfRank = packet.SelfRank;
        // The rank list is replaced as a whole, together with the player's own rank.
        mCrossChildAccessor.CrossChildRankList = packet.PlayerItems;
    }

    public void S2C_SnapshotCrossChildKnockoutBattle(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotCrossChildKnockoutBattle packet = MessageBridge.Instance.S2C_SnapshotCrossChildKnockoutBattle(ios);
        // Battle reports are stored per GroupKey, replacing any earlier list for the same group.
        mCrossChildAccessor.BattleReportDic[packet.GroupKey] = packet.ListChildBattleItem;
    }


    // 无限塔
    public void S2C_SnapshotEndlessRank(BinaryReader ios)
    {
        // All three dictionaries are keyed by RoadIdx, so each road keeps its own ranks. The
        // refresh is allowed 10 seconds later; with CurTimeStampMsSecond at 2,000,000 the next
        // refresh is 2,010,000.
        NetPacket.S2C_SnapshotEndlessRank packet = MessageBridge.Instance.S2C_SnapshotEndlessRank(ios);
        mEndlessAccessor.RankListDic[packet.RoadIdx] = packet.RankList;
        mEndlessAccessor.MyRankInfoDic[packet.RoadIdx] = packet.SelfRankInfo;
        mEndlessAccessor.NextFreshRankDic[packet.RoadIdx] = AppTimer.CurTimeStampMsSecond + 10000;
    }

    public void S2C_SnapshotEndless(BinaryReader ios)
    {
        NetPacket.S2C_SnapshotEndless packet = MessageBridge.Instance.S2C_SnapshotEndless(ios);
        // Entries are added or replaced by key; entries not in the packet stay in EndlessDic.
        foreach(var kv in packet.EndlessDic)
        {
            mEndlessAccessor.EndlessDic[kv.Key] = kv.Value;
        }

        // A zero or negative NextFreshTime leaves the stored value unchanged, so a packet without
        // a refresh time does not clear it.
        if(packet.NextFreshTime > 0)
        {
            mEndlessAccessor.NextFreshTime = packet.NextFreshTime;
        }
    }

    #region others
    /// <summary>
    /// Builds the local player's battle display data from PlayerData. A negative BigWeapon slot
    /// skips the inventory lookup; in that case, or when the lookup returns null, WeaponQuality is
    /// 0. For example, a slot value of -1 gives a quality of 0.
    /// </summary>
    public BattleAnimationPlayer GetSelfBattleAniPlayer()
    {
        BattleAnimationPlayer player = new BattleAnimationPlayer();
        player.HeadIcon = PlayerData.HeadIconIdx;
        Equip equip = null;
        if (PlayerData.EquipList[(int)EquipPos.BigWeapon] >= 0)
        {
            equip = GetEquipByPosInInventory(PlayerData.EquipList[(int)EquipPos.BigWeapon]);
        }
        player.WeaponQuality = equip != null ? equip.Quality : 0;
        player.Sect = PlayerData.MySect;
        player.Name = PlayerData.Name;
        player.HeroIdx = PlayerData.Hero.MyHero.Idx;
        return player;
    }
    #endregion
}
