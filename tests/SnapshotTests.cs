/*
 * Feeds PlayerPrefsBridge's S2C snapshot handlers packets built in memory and checks the fields
 * they leave on the cross, cross-child and endless accessors; it also checks
 * GetSelfBattleAniPlayer against player data. Feed writes its arguments in order and asserts the
 * handler read to the exact end. Each argument list therefore mirrors the handler's read order and
 * width, and an int where a long is read would fail. Watch records OnSnapShotHappend events with
 * the state at firing time, and AssertFromNow checks times a handler sets from the clock. Each
 * test makes its own bridge; CrossChildAccessor.ChildTeamDic is static and is cleared by the tests
 * that use it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// PlayerPrefsBridge's snapshot handlers fed packet bytes (read through MessageBridge) and
    /// checked on the accessors they fill; and GetSelfBattleAniPlayer.
    /// </summary>
    public class SnapshotTests
    {
        // A time that does not fit in an Int32.
        private const long T = 5000000000L;

        /// <summary>
        /// Writes the fields as one packet (int, long, bool; int[] = count then Int32s; a
        /// Dictionary = count then key/value Int32 pairs), runs the handler on it and checks that
        /// the handler read the packet to its end.
        /// </summary>
        private static void Feed(Action<BinaryReader> handler, params object[] fields)
        {
            // Only int, long, bool, int[] and Dictionary<int,int> are written; anything else
            // reaches the last branch and fails its cast.
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            foreach (object field in fields)
            {
                // The branch follows the boxed type, so 0L writes eight bytes and 0 writes four.
                if (field is int)
                {
                    writer.Write((int)field);
                }
                else if (field is long)
                {
                    writer.Write((long)field);
                }
                else if (field is bool)
                {
                    writer.Write((bool)field);
                }
                else if (field is int[])
                {
                    int[] items = (int[])field;
                    writer.Write(items.Length);
                    foreach (int item in items)
                    {
                        writer.Write(item);
                    }
                }
                else
                {
                    Dictionary<int, int> table = (Dictionary<int, int>)field;
                    writer.Write(table.Count);
                    foreach (KeyValuePair<int, int> pair in table)
                    {
                        writer.Write(pair.Key);
                        writer.Write(pair.Value);
                    }
                }
            }
            writer.Flush();
            stream.Position = 0;
            handler(new BinaryReader(stream));
            // The stream must be fully read, so a handler that reads one field too few fails here,
            // and one that reads too many throws at the end of the stream.
            Assert.Equal(stream.Length, stream.Position);
        }

        private static Dictionary<int, int> Dic(params int[] keyValues)
        {
            Dictionary<int, int> dic = new Dictionary<int, int>();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                dic.Add(keyValues[i], keyValues[i + 1]);
            }
            return dic;
        }

        private static string Join(List<int> list)
        {
            // A null list shows as -, so an unset rank list is told apart from an empty one.
            return list == null ? "-" : string.Join(",", list);
        }

        private static string Keys<TValue>(Dictionary<int, TValue> dic)
        {
            // Sorted so the string does not depend on dictionary order.
            List<int> keys = new List<int>(dic.Keys);
            keys.Sort();
            return string.Join(",", keys);
        }

        /// <summary>
        /// Records each snapshot event with the state seen when it fires.
        /// </summary>
        private static List<string> Watch(PlayerPrefsBridge bridge, Func<string> state)
        {
            List<string> seen = new List<string>();
            // state is called when the event fires, so it records what the handler stored before
            // raising it.
            bridge.OnSnapShotHappend += (type) => { seen.Add(type + " " + state()); };
            return seen;
        }

        // A time set to the clock at the handler's call plus offset.
        private static void AssertFromNow(long before, long offset, long actual)
        {
            // before is taken ahead of the handler and the upper bound is the clock now, so any
            // clock reading during the handler plus offset falls in range.
            Assert.InRange(actual, before + offset, AppTimer.CurTimeStampMsSecond + offset);
        }

        [Fact]
        public void CrossServerSnapshots_FillTheCrossAccessor()
        {
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            CrossAccessor cross = bridge.mCrossAccessor;
            CrossBossInfo boss = cross.CrossBossInfo;
            // The watched state is the attack and defence rank lists, showing which one each rank
            // snapshot filled.
            List<string> seen = Watch(bridge, () => Join(boss.AtkBossPlayerRank) + "/" + Join(boss.DefBossPlayerRank));
            long before = AppTimer.CurTimeStampMsSecond;

            // Four ints, four longs, a true flag and a rank list; with the flag true, the list
            // goes into AtkBossPlayerRank.
            Feed(bridge.S2C_SnapshotCrossAtkBossInfo, 1, 2, 3, 4, T + 1, T + 2, T + 3, T + 4, true, new int[] { 7, 8 });
            // The fourth int and the last long go to CrossBossPoint and CrossBossBattleEndTime,
            // which the defence snapshot below overwrites with 14 and T + 14.
            Assert.Equal(new long[] { 1, 2, 3, 4, T + 1, T + 2, T + 3, T + 4 }, new long[] { boss.AtkBossBattleNum, boss.AtkBossDamage, boss.DamageRank, boss.CrossBossPoint, boss.NextAtkBossFreshTime, boss.AtkBossStartTime, boss.AtkBossEndTime, boss.CrossBossBattleEndTime });
            Assert.Equal("7,8", Join(boss.AtkBossPlayerRank));
            Assert.True(cross.IsCrossAtkBossInit);
            // The next rank pull is set 60000 after the handler's clock reading.
            AssertFromNow(before, 60000, boss.NextPullAtkBossRank);

            // A false flag makes the handler read a score table instead of a list.
            Feed(bridge.S2C_SnapshotCrossDefBossInfo, 11, 12, 13, 14, T + 11, T + 12, T + 13, T + 14, false, Dic(5, 50, 6, 60));
            Assert.Equal(new long[] { 11, 12, 13, 14, T + 11, T + 12, T + 13, T + 14 }, new long[] { boss.DefBossBattleNum, boss.DefBossRound, boss.DefendRank, boss.CrossBossPoint, boss.NextDefBossFreshTime, boss.DefBossStartTime, boss.DefBossEndTime, boss.CrossBossBattleEndTime });
            Assert.Equal(Dic(5, 50, 6, 60), boss.DefServerScoreDic);
            Assert.True(cross.IsCrossDefBossInit);
            AssertFromNow(before, 60000, boss.NextPullDefBossRank);

            // The flag picks the list, true for attack and false for defence; the event fires
            // after storing, so the first event still sees the defence rank as null.
            Feed(bridge.S2C_SnapshotCrossBossRank, true, new int[] { 21, 22 });
            Feed(bridge.S2C_SnapshotCrossBossRank, false, new int[] { 23 });
            Assert.Equal(new string[] { "SnapshotCrossBossRank 21,22/-", "SnapshotCrossBossRank 21,22/23" }, seen);

            // Round, next battle time, player table, then days over.
            Feed(bridge.S2C_SnapshotCrossChampionInfo, 3, T + 5, Dic(1, 100, 2, 200), 4);
            CrossChampionInfo champion = cross.CrossChampionInfo;
            Assert.Equal(new long[] { 3, T + 5, 4 }, new long[] { champion.TodayBattleRound, champion.NextBattleTime, champion.BattleOverDayNum });
            Assert.Equal(Dic(1, 100, 2, 200), champion.PlayerDic);
            Assert.True(cross.IsCrossChampionInit);

            Feed(bridge.S2C_SnapshotCrossChampionBattles, new int[] { 31, 32 });
            Assert.Equal("31,32", Keys(champion.BattleHistoryDic));
            // The history pull time is NextBattleTime plus 30000, not the clock: T + 5 + 30000.
            Assert.Equal(T + 5 + 30000, champion.NextPullBattleHisTime);

            // The reward flag, score table and personal reward, then a true flag that brings the
            // step, two end times and the server list.
            Feed(bridge.S2C_SnapshotCrossStatis, true, Dic(9, 90), 6, true, 2, T + 6, T + 7, new int[] { 101, 102 });
            Assert.True(cross.IsGetCrossReward && cross.IsStatisInit && cross.IsInit);
            Assert.Equal(Dic(9, 90), cross.ServerScoreDic);
            Assert.Equal(new long[] { 6, 2, T + 6, T + 7 }, new long[] { cross.PersonalReward, cross.CurStep, cross.CompeteEndTime, cross.EndTime });
            Assert.Equal("101,102", Join(cross.ServerList));
            AssertFromNow(before, 60000, cross.NextPullCrossStatisTime);
        }

        [Fact]
        public void CrossChildSnapshots_FillTheCrossChildAccessor()
        {
            // ChildTeamDic is static and outlives each bridge, so it is emptied before its keys
            // are counted.
            CrossChildAccessor.ChildTeamDic.Clear();
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            CrossChildAccessor child = bridge.mCrossChildAccessor;
            List<string> seen = Watch(bridge, () => child.ChildReviveNum + " " + child.ChildStatus + " " + child.ChildExpeditionTower + " " + Keys(CrossChildAccessor.ChildTeamDic));

            // The team key list is merged into the static ChildTeamDic.
            Feed(bridge.S2C_SnapshotCrossChildKnockout, 1, 2, 3, T + 1, 4, new int[] { 10, 11 });
            Assert.Equal(new long[] { 1, 2, 3, T + 1, 4 }, new long[] { child.KnockoutGradeIndex, child.MyKnockoutScore, child.MyKnockoutTeam, child.KnockoutNextBattleTime, child.KnockoutBattleNum });
            Assert.Equal("10,11", Keys(CrossChildAccessor.ChildTeamDic));

            Feed(bridge.S2C_SnapshotCrossChildKnockoutGroup, 5, new int[] { 51, 52 });
            Assert.Equal("51,52", Join(child.BreakoutPlayerDic[5]));

            Feed(bridge.S2C_SnapshotCrossChild, 6, T + 2, T + 3);
            Assert.Equal(new long[] { 6, T + 2, T + 3 }, new long[] { child.CurStage, child.ExpeditionEndTime, child.KnockoutEndTime });
            Assert.True(child.IsInit);

            // Revive count, status and tower, then team keys 11 and 12, which merge with 10 and 11
            // from the knockout snapshot into 10,11,12.
            Feed(bridge.S2C_SnapshotCrossChildExpedition, 7, 8, 9, new int[] { 11, 12 });
            Assert.Equal(new string[] { "SnapshotCrossChildExpedition 7 8 9 10,11,12" }, seen);

            Feed(bridge.S2C_SnapshotCrossChildRank, 13, new int[] { 131, 132 });
            Assert.Equal(13, child.SelfRank);
            Assert.Equal("131,132", Join(child.CrossChildRankList));

            Feed(bridge.S2C_SnapshotCrossChildKnockoutBattle, 5, new int[] { 141 });
            Assert.Equal("141", Join(child.BattleReportDic[5]));
            // Among the child handlers fed here, only the expedition snapshot raised the event.
            Assert.Single(seen);
        }

        [Fact]
        public void EndlessSnapshots_FillTheEndlessAccessorPerRoad()
        {
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            EndlessAccessor endless = bridge.mEndlessAccessor;
            long before = AppTimer.CurTimeStampMsSecond;

            // Each packet is the road, its rank list and the player's rank, all stored under that
            // road.
            Feed(bridge.S2C_SnapshotEndlessRank, 1, new int[] { 5, 6 }, 7);
            Feed(bridge.S2C_SnapshotEndlessRank, 2, new int[] { 8 }, 9);
            Assert.Equal("5,6", Join(endless.RankListDic[1]));
            Assert.Equal("8", Join(endless.RankListDic[2]));
            Assert.Equal(Dic(1, 7, 2, 9), endless.MyRankInfoDic);
            // Each road's next rank refresh is 10000 after the handler's clock reading.
            AssertFromNow(before, 10000, endless.NextFreshRankDic[1]);
            AssertFromNow(before, 10000, endless.NextFreshRankDic[2]);

            // A table merged into EndlessDic and a positive refresh time that replaces
            // NextFreshTime.
            Feed(bridge.S2C_SnapshotEndless, Dic(1, 10, 2, 20), T);
            Assert.Equal(Dic(1, 10, 2, 20), endless.EndlessDic);
            Assert.Equal(T, endless.NextFreshTime);
        }

        [Fact]
        public void SelfBattleAniPlayer_TakesTheBigWeaponsQualityOrZero()
        {
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            PlayerData data = bridge.PlayerData;
            data.HeadIconIdx = 3;
            data.MySect = 4;
            data.Name = "Lin";
            data.Hero.MyHero.Idx = 5;
            // Three equips of quality 10, 20 and 30 are added in that order.
            for (int quality = 1; quality <= 3; quality++)
            {
                Equip equip = new Equip();
                equip.Quality = quality * 10;
                data.Inventory.Add(equip);
            }

            // Slot value 1 gives 20, the quality of the second equip added; -1 gives 0.
            data.EquipList[(int)EquipPos.BigWeapon] = 1;
            BattleAnimationPlayer armed = bridge.GetSelfBattleAniPlayer();
            data.EquipList[(int)EquipPos.BigWeapon] = -1;
            BattleAnimationPlayer bare = bridge.GetSelfBattleAniPlayer();

            Assert.Equal(new object[] { 3, 20, 4, "Lin", 5 }, new object[] { armed.HeadIcon, armed.WeaponQuality, armed.Sect, armed.Name, armed.HeroIdx });
            Assert.Equal(new object[] { 3, 0, 4, "Lin", 5 }, new object[] { bare.HeadIcon, bare.WeaponQuality, bare.Sect, bare.Name, bare.HeroIdx });
        }

        [Fact]
        public void BossInfo_PresentStoresRankAndClearsScores_AbsentReplacesScoresAndKeepsRank()
        {
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            CrossBossInfo boss = bridge.mCrossAccessor.CrossBossInfo;
            // The attack and defence handlers share one layout, so the same check runs on both
            // with their own rank list and score table.
            CheckBossBranches(bridge.S2C_SnapshotCrossAtkBossInfo, () => boss.AtkBossPlayerRank, () => boss.AtkServerScoreDic);
            CheckBossBranches(bridge.S2C_SnapshotCrossDefBossInfo, () => boss.DefBossPlayerRank, () => boss.DefServerScoreDic);
        }

        private static void CheckBossBranches(Action<BinaryReader> handler, Func<List<int>> rank, Func<Dictionary<int, int>> scores)
        {
            // A score entry is planted so the true branch can be seen to clear it.
            scores().Add(1, 10);
            Feed(handler, 1, 2, 3, 4, T, T, T, T, true, new int[] { 7 });
            Assert.Equal("7", Join(rank()));
            Assert.Empty(scores());

            // The false branch replaces the scores with the packet's table and leaves the rank
            // from the first packet.
            Feed(handler, 1, 2, 3, 4, T, T, T, T, false, Dic(2, 20));
            Assert.Equal("7", Join(rank()));
            Assert.Equal(Dic(2, 20), scores());
        }

        [Fact]
        public void Merges_KeepAbsentKeysOverwritePresentOnesAndAddNewOnes()
        {
            CrossChildAccessor.ChildTeamDic.Clear();
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();

            // Keys 1 and 2 exist beforehand; the packet brings 2 and 3.
            Dictionary<int, CrossChampionBattleItem> battles = bridge.mCrossAccessor.CrossChampionInfo.BattleHistoryDic;
            CrossChampionBattleItem oldBattle1 = new CrossChampionBattleItem();
            CrossChampionBattleItem oldBattle2 = new CrossChampionBattleItem();
            battles.Add(1, oldBattle1);
            battles.Add(2, oldBattle2);
            Feed(bridge.S2C_SnapshotCrossChampionBattles, new int[] { 2, 3 });
            Assert.Equal("1,2,3", Keys(battles));
            // Key 1, absent from the packet, keeps its old object; key 2 gets a new one.
            Assert.Same(oldBattle1, battles[1]);
            Assert.NotSame(oldBattle2, battles[2]);

            Dictionary<int, ChildTowerData> teams = CrossChildAccessor.ChildTeamDic;
            ChildTowerData oldTeam1 = new ChildTowerData();
            ChildTowerData oldTeam2 = new ChildTowerData();
            teams.Add(1, oldTeam1);
            teams.Add(2, oldTeam2);
            // 0L keeps the knockout time eight bytes wide; an int 0 here would leave the packet
            // short for the handler.
            Feed(bridge.S2C_SnapshotCrossChildKnockout, 0, 0, 0, 0L, 0, new int[] { 2, 3 });
            Assert.Equal("1,2,3", Keys(teams));
            Assert.Same(oldTeam1, teams[1]);
            Assert.NotSame(oldTeam2, teams[2]);
            ChildTowerData knockoutTeam3 = teams[3];
            // The expedition snapshot merges the same way: 1 is replaced, 4 is added, and 3 from
            // the knockout stays.
            Feed(bridge.S2C_SnapshotCrossChildExpedition, 0, 0, 0, new int[] { 1, 4 });
            Assert.Equal("1,2,3,4", Keys(teams));
            Assert.NotSame(oldTeam1, teams[1]);
            Assert.Same(knockoutTeam3, teams[3]);

            EndlessAccessor endless = bridge.mEndlessAccessor;
            endless.EndlessDic.Add(1, 10);
            endless.EndlessDic.Add(2, 20);
            // Values for keys in the packet are overwritten, key 1 stays, and key 3 is added.
            Feed(bridge.S2C_SnapshotEndless, Dic(2, 22, 3, 33), T);
            Assert.Equal(Dic(1, 10, 2, 22, 3, 33), endless.EndlessDic);
        }

        [Fact]
        public void EndlessRefreshTime_KeptWhenNotPositive_ReplacedWhenPositive()
        {
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            EndlessAccessor endless = bridge.mEndlessAccessor;
            endless.NextFreshTime = T;
            // A refresh time of 0 leaves NextFreshTime as it was; a positive one replaces it.
            Feed(bridge.S2C_SnapshotEndless, Dic(), 0L);
            Assert.Equal(T, endless.NextFreshTime);
            Feed(bridge.S2C_SnapshotEndless, Dic(), T + 1);
            Assert.Equal(T + 1, endless.NextFreshTime);
        }

        [Fact]
        public void StatisWithoutCrossInfo_ChangesOnlyTheStatistics()
        {
            PlayerPrefsBridge bridge = new PlayerPrefsBridge();
            CrossAccessor cross = bridge.mCrossAccessor;
            List<int> servers = new List<int>();
            // The fields the cross-info part of the packet would set are given values so they can
            // be seen to stay.
            cross.CurStep = 2;
            cross.CompeteEndTime = T;
            cross.EndTime = T + 1;
            cross.ServerList = servers;
            cross.IsGetCrossReward = true;
            cross.ServerScoreDic = Dic(1, 10);
            cross.PersonalReward = 1;

            // With the second flag false, the packet ends after the reward flag, score table and
            // reward.
            Feed(bridge.S2C_SnapshotCrossStatis, false, Dic(2, 20), 6, false);
            Assert.False(cross.IsGetCrossReward);
            Assert.Equal(Dic(2, 20), cross.ServerScoreDic);
            Assert.Equal(6, cross.PersonalReward);
            Assert.True(cross.IsStatisInit);
            // Step, end times and the server list object are untouched, and IsInit stays false
            // while IsStatisInit is set.
            Assert.Equal(new long[] { 2, T, T + 1 }, new long[] { cross.CurStep, cross.CompeteEndTime, cross.EndTime });
            Assert.Same(servers, cross.ServerList);
            Assert.False(cross.IsInit);
        }
    }
}
