/*
 * Decodes server snapshot packets from a BinaryReader into NetPacket objects. Each public method
 * creates a fresh packet, reads its fields in a fixed order and returns it; nothing is kept on the
 * bridge, so the calls need no order among themselves. The private helpers decode the shared
 * shapes: an int list, an int-to-int table, and a table whose keys get empty objects. Each method
 * leaves the reader just past its own packet. A stream that ends early makes BinaryReader throw
 * EndOfStreamException, and the half-filled packet is lost.
 */
using System.IO;
using System.Collections.Generic;

public class MessageBridge
{
    /// <summary>
    /// The class holds no state, so this one shared instance can serve every caller.
    /// </summary>
    public static readonly MessageBridge Instance = new MessageBridge();

    // Int32 count, then Int32 items.
    private static List<int> ReadIntList(BinaryReader br)
    {
        // The values are copied into a new List, so the result does not share storage with
        // whatever the tool returns.
        return new List<int>(ReadBinaryTool.ReadArrayInt(br));
    }

    // Int32 count, then (Int32 key, Int32 value) pairs.
    private static Dictionary<int, int> ReadIntDic(BinaryReader br)
    {
        // A count of zero or below skips the loop and yields an empty table. Indexer assignment
        // lets a repeated key overwrite its earlier value where Add would throw: count 2 with the
        // pairs (1, 900) and (1, 700) gives {1: 700}.
        int count = br.ReadInt32();
        Dictionary<int, int> dic = new Dictionary<int, int>();
        for (int i = 0; i < count; i++)
        {
            int key = br.ReadInt32();
            dic[key] = br.ReadInt32();
        }
        return dic;
    }

    // Int32 count, then Int32 keys; each key gets a new T (T carries no data on the wire).
    private static Dictionary<int, T> ReadKeyDic<T>(BinaryReader br) where T : new()
    {
        int count = br.ReadInt32();
        Dictionary<int, T> dic = new Dictionary<int, T>();
        for (int i = 0; i < count; i++)
        {
            // As in ReadIntDic, a repeated key does not throw; its entry is replaced by another
            // new T.
            dic[br.ReadInt32()] = new T();
        }
        return dic;
    }

    // 4 Int32, 4 Int64, bool IsBossExist, then the player rank list if it is true, else the server score table.
    public NetPacket.S2C_SnapshotCrossAtkBossInfo S2C_SnapshotCrossAtkBossInfo(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossAtkBossInfo packet = new NetPacket.S2C_SnapshotCrossAtkBossInfo();
        packet.AtkBossBattleNum = br.ReadInt32();
        packet.AtkBossDamage = br.ReadInt32();
        packet.DamageRank = br.ReadInt32();
        packet.CrossBossPoint = br.ReadInt32();
        packet.NextAtkBossFreshTime = br.ReadInt64();
        packet.AtkBossStartTime = br.ReadInt64();
        packet.AtkBossEndTime = br.ReadInt64();
        packet.CrossBossBattleEndTime = br.ReadInt64();
        packet.IsBossExist = br.ReadBoolean();
        // Only one of the two trailing fields is read and set, and the other stays null, so
        // readers must check IsBossExist before using either one.
        if (packet.IsBossExist)
        {
            packet.AtkBossPlayerRank = ReadIntList(br);
        }
        else
        {
            packet.ServerScoreDic = ReadIntDic(br);
        }
        return packet;
    }

    // 4 Int32, 4 Int64, bool IsBossExist, then the player rank list if it is true, else the server score table.
    public NetPacket.S2C_SnapshotCrossDefBossInfo S2C_SnapshotCrossDefBossInfo(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossDefBossInfo packet = new NetPacket.S2C_SnapshotCrossDefBossInfo();
        packet.DefBossBattleNum = br.ReadInt32();
        packet.DefBossRound = br.ReadInt32();
        packet.DefendRank = br.ReadInt32();
        packet.CrossBossPoint = br.ReadInt32();
        packet.NextDefBossFreshTime = br.ReadInt64();
        packet.DefBossStartTime = br.ReadInt64();
        packet.DefBossEndTime = br.ReadInt64();
        packet.CrossBossBattleEndTime = br.ReadInt64();
        packet.IsBossExist = br.ReadBoolean();
        if (packet.IsBossExist)
        {
            packet.DefBossPlayerRank = ReadIntList(br);
        }
        else
        {
            packet.ServerScoreDic = ReadIntDic(br);
        }
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossBossRank S2C_SnapshotCrossBossRank(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossBossRank packet = new NetPacket.S2C_SnapshotCrossBossRank();
        // A single bool comes before the rank list, and nothing follows the list.
        packet.IsAtkBossRank = br.ReadBoolean();
        packet.playerItems = ReadIntList(br);
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChampionInfo S2C_SnapshotCrossChampionInfo(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChampionInfo packet = new NetPacket.S2C_SnapshotCrossChampionInfo();
        packet.TodayBattleRound = br.ReadInt32();
        // The player table sits between the Int64 time and the trailing Int32 BattleDay, so
        // BattleDay is read only after the table's count and pairs have been consumed.
        packet.NextBattleTime = br.ReadInt64();
        packet.PlayerDic = ReadIntDic(br);
        packet.BattleDay = br.ReadInt32();
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChampionBattles S2C_SnapshotCrossChampionBattles(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChampionBattles packet = new NetPacket.S2C_SnapshotCrossChampionBattles();
        // Despite its name, BattleHistoryList is a table. The wire carries only its keys, and each
        // key gets an empty CrossChampionBattleItem.
        packet.BattleHistoryList = ReadKeyDic<CrossChampionBattleItem>(br);
        return packet;
    }

    // bool, score table, Int32, bool HasCrossInfo, then only if it is true: Int32 stage, 2 Int64, server list.
    public NetPacket.S2C_SnapshotCrossStatis S2C_SnapshotCrossStatis(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossStatis packet = new NetPacket.S2C_SnapshotCrossStatis();
        packet.IsGetCrossReward = br.ReadBoolean();
        packet.ServerScoreDic = ReadIntDic(br);
        packet.PersonalReward = br.ReadInt32();
        packet.HasCrossInfo = br.ReadBoolean();
        // When HasCrossInfo is false, nothing more is read: RaceStage and both times stay 0, and
        // ServerList stays null.
        if (packet.HasCrossInfo)
        {
            packet.RaceStage = br.ReadInt32();
            packet.CompeteEndTime = br.ReadInt64();
            packet.EndTime = br.ReadInt64();
            packet.ServerList = ReadIntList(br);
        }
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChildKnockout S2C_SnapshotCrossChildKnockout(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChildKnockout packet = new NetPacket.S2C_SnapshotCrossChildKnockout();
        packet.KnockoutGradeIndex = br.ReadInt32();
        packet.MyKnockoutScore = br.ReadInt32();
        packet.MyKnockoutTeam = br.ReadInt32();
        packet.KnockoutNextBattleTime = br.ReadInt64();
        packet.KnockoutBattleNum = br.ReadInt32();
        // Team entries carry no data on the wire; only their keys are read.
        packet.ChildTeamDic = ReadKeyDic<ChildTowerData>(br);
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChildKnockoutGroup S2C_SnapshotCrossChildKnockoutGroup(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChildKnockoutGroup packet = new NetPacket.S2C_SnapshotCrossChildKnockoutGroup();
        packet.GroupKey = br.ReadInt32();
        packet.ChildGroup = ReadIntList(br);
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChild S2C_SnapshotCrossChild(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChild packet = new NetPacket.S2C_SnapshotCrossChild();
        // The packet has three fixed fields, one Int32 and two Int64, which take 20 bytes in all.
        packet.CurStage = br.ReadInt32();
        packet.ExpeditionEndTime = br.ReadInt64();
        packet.KnockoutEndTime = br.ReadInt64();
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChildExpedition S2C_SnapshotCrossChildExpedition(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChildExpedition packet = new NetPacket.S2C_SnapshotCrossChildExpedition();
        packet.ChildReviveNum = br.ReadInt32();
        packet.ChildStatus = br.ReadInt32();
        packet.ChildExpeditionTower = br.ReadInt32();
        packet.ChildTeamDic = ReadKeyDic<ChildTowerData>(br);
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChildRank S2C_SnapshotCrossChildRank(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChildRank packet = new NetPacket.S2C_SnapshotCrossChildRank();
        packet.SelfRank = br.ReadInt32();
        packet.PlayerItems = ReadIntList(br);
        return packet;
    }

    public NetPacket.S2C_SnapshotCrossChildKnockoutBattle S2C_SnapshotCrossChildKnockoutBattle(BinaryReader br)
    {
        NetPacket.S2C_SnapshotCrossChildKnockoutBattle packet = new NetPacket.S2C_SnapshotCrossChildKnockoutBattle();
        packet.GroupKey = br.ReadInt32();
        packet.ListChildBattleItem = ReadIntList(br);
        return packet;
    }

    public NetPacket.S2C_SnapshotEndlessRank S2C_SnapshotEndlessRank(BinaryReader br)
    {
        NetPacket.S2C_SnapshotEndlessRank packet = new NetPacket.S2C_SnapshotEndlessRank();
        packet.RoadIdx = br.ReadInt32();
        packet.RankList = ReadIntList(br);
        packet.SelfRankInfo = br.ReadInt32();
        return packet;
    }

    public NetPacket.S2C_SnapshotEndless S2C_SnapshotEndless(BinaryReader br)
    {
        NetPacket.S2C_SnapshotEndless packet = new NetPacket.S2C_SnapshotEndless();
        // With the host's record, a count of 2 and the pairs (1, 30) and (2, 12) give {1: 30, 2:
        // 12}, and the Int64 that follows becomes NextFreshTime.
        packet.EndlessDic = ReadIntDic(br);
        packet.NextFreshTime = br.ReadInt64();
        return packet;
    }
}
