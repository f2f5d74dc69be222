/// <summary>
/// One item view of a UIScroller and the index of the entry it shows.
/// </summary>
public class ItemIndex
{
    public int Index;
    public UIViewBase Item;
}
