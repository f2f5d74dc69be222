/// <summary>
/// Attribute kinds; only None is named, the others travel as their int values.
/// </summary>
public enum PromType
{
    None = -1
}
