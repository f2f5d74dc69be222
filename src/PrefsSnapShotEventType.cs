/// <summary>
/// Two event kinds, valued 0 and 1 in the order they are declared.
/// </summary>
public enum PrefsSnapShotEventType
{
    SnapshotCrossBossRank,
    SnapshotCrossChildExpedition
}
