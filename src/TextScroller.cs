using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A scrolling text log: each line is a copy of RootTextItem under the scroll view's content.
/// </summary>
public class TextScroller : MonoBehaviour
{
    public ScrollRect MyScrollView;
    public RectTransform RootTextItem;
    public int MaxLineNum = 50;

    private readonly List<Text> mLines = new List<Text>();
    private bool mDirectToBottom = true;
    private Action mOnDragTop;
    private Action mOnDragBottom;
    private bool mCheckTop;
    private bool mCheckBottom;
    private bool mListening;

    /// <summary>
    /// Adds a line while fewer than MaxLineNum are shown; past that the oldest line is reused.
    /// </summary>
    public void AddTextCheckCanNewText(string text, bool isBottom)
    {
        if (mLines.Count < MaxLineNum)
        {
            AddNewTextLine(text, isBottom);
            return;
        }
        Text line = mLines[0];
        mLines.RemoveAt(0);
        line.transform.SetParent(MyScrollView.content);
        line.text = text;
        mLines.Add(line);
        if (isBottom)
        {
            MoveBottom();
        }
    }

    /// <summary>
    /// Scrolls to the last line unless DirectToBottom(false) turned that off.
    /// </summary>
    public void MoveBottom()
    {
        if (mDirectToBottom)
        {
            MyScrollView.verticalNormalizedPosition = 0;
        }
    }

    public void AddNewTextLine(string text, bool isBottom)
    {
        GameObject item = Instantiate(RootTextItem.gameObject, MyScrollView.content);
        item.SetActive(true);
        Text line = item.GetComponent<Text>();
        line.text = text;
        mLines.Add(line);
        if (isBottom)
        {
            MoveBottom();
        }
    }

    /// <summary>
    /// onDragTop and onDragBottom are called when the view is scrolled to its top or bottom end,
    /// each only while its check is on.
    /// </summary>
    public void SetDragAction(Action onDragTop, Action onDragBottom, bool checkTop, bool checkBottom)
    {
        mOnDragTop = onDragTop;
        mOnDragBottom = onDragBottom;
        mCheckTop = checkTop;
        mCheckBottom = checkBottom;
        if (!mListening)
        {
            mListening = true;
            MyScrollView.onValueChanged.AddListener(OnScroll);
        }
    }

    public void DirectToBottom(bool isDirect)
    {
        mDirectToBottom = isDirect;
        MoveBottom();
    }

    private void OnScroll(Vector2 value)
    {
        if (mCheckTop && value.y >= 1 && mOnDragTop != null)
        {
            mOnDragTop();
        }
        if (mCheckBottom && value.y <= 0 && mOnDragBottom != null)
        {
            mOnDragBottom();
        }
    }
}
