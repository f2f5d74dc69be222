/// <summary>
/// Carries no fields; MessageBridge creates an empty one for each key it reads.
/// </summary>
public class ChildTowerData
{
}
