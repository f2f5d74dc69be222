using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A list view that shows a window of ShowNum items out of many and recycles the item views
/// through a pool as the list scrolls.
/// </summary>
public class UIScroller : MonoBehaviour
{
    public ScrollRect ScrollView;
    public Scrollbar Scrollbar;
    public GameObject ItemPrefab;
    public int ShowNum = 5;
    public Queue<ItemIndex> _unUsedQueue = new Queue<ItemIndex>();
    public List<ItemIndex> _itemList = new List<ItemIndex>();

    private Action<int> mOnItemFresh;
    private int mCount;
    private int mStartIndex;
    private bool mListening;

    /// <summary>
    /// Shows count entries from the top; onItemFresh is called with the index of each entry an
    /// item view is given.
    /// </summary>
    public void Init(Action<int> onItemFresh, int count)
    {
        mOnItemFresh = onItemFresh;
        mCount = count;
        mStartIndex = 0;
        foreach (ItemIndex item in _itemList)
        {
            item.Item.gameObject.SetActive(false);
            _unUsedQueue.Enqueue(item);
        }
        _itemList.Clear();
        if (!mListening)
        {
            mListening = true;
            ScrollView.onValueChanged.AddListener(OnValueChange);
        }
        ResetPostion();
    }

    public UIViewBase GetNewObj(Transform parent, GameObject prefab)
    {
        GameObject obj = Instantiate(prefab, parent);
        obj.SetActive(true);
        return obj.GetComponent<UIViewBase>();
    }

    /// <summary>
    /// value.y is the scroll position, 1 at the top and 0 at the bottom.
    /// </summary>
    public void OnValueChange(Vector2 value)
    {
        int index = (int)Math.Round((1 - value.y) * MaxStartIndex());
        if (index != mStartIndex)
        {
            TurnIndexItem(index);
        }
    }

    /// <summary>
    /// Makes the entry at index the first one shown: items that leave the window go back to the
    /// pool, and entries that come into it get an item from the pool or a new one.
    /// </summary>
    public void TurnIndexItem(int index)
    {
        mStartIndex = Math.Max(0, Math.Min(index, MaxStartIndex()));
        int end = Math.Min(mCount, mStartIndex + ShowNum);
        foreach (ItemIndex item in _itemList.FindAll(i => i.Index < mStartIndex || i.Index >= end))
        {
            _itemList.Remove(item);
            item.Item.gameObject.SetActive(false);
            _unUsedQueue.Enqueue(item);
        }
        for (int i = mStartIndex; i < end; i++)
        {
            if (_itemList.Exists(item => item.Index == i))
            {
                continue;
            }
            ItemIndex itemIndex;
            if (_unUsedQueue.Count > 0)
            {
                itemIndex = _unUsedQueue.Dequeue();
                itemIndex.Item.gameObject.SetActive(true);
            }
            else
            {
                itemIndex = new ItemIndex();
                itemIndex.Item = GetNewObj(ScrollView.content, ItemPrefab);
            }
            itemIndex.Index = i;
            _itemList.Add(itemIndex);
            mOnItemFresh(i);
        }
        if (Scrollbar != null)
        {
            Scrollbar.value = MaxStartIndex() == 0 ? 1 : 1 - (float)mStartIndex / MaxStartIndex();
        }
    }

    public void ResetPostion()
    {
        ScrollView.verticalNormalizedPosition = 1;
        TurnIndexItem(0);
    }

    private int MaxStartIndex()
    {
        return Math.Max(0, mCount - ShowNum);
    }
}
