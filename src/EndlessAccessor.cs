/*
 * Holds endless-mode state: all four int-keyed tables start empty, and NextFreshTime starts at 0.
 */
using System.Collections.Generic;

public class EndlessAccessor
{
    public Dictionary<int, List<int>> RankListDic = new Dictionary<int, List<int>>();
    public Dictionary<int, int> MyRankInfoDic = new Dictionary<int, int>();
    public Dictionary<int, long> NextFreshRankDic = new Dictionary<int, long>();
    public Dictionary<int, int> EndlessDic = new Dictionary<int, int>();
    public long NextFreshTime;
}
