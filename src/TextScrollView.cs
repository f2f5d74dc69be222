using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A single text that grows as text is appended, in a scroll view.
/// </summary>
public class TextScrollView : MonoBehaviour
{
    public ScrollRect MyScrollView;
    public Text MyText;

    public void AppendText(string text, bool isBottom)
    {
        MyText.text += text;
        if (isBottom)
        {
            MoveBottom();
        }
    }

    /// <summary>
    /// Starts the text on a line of its own and scrolls to it.
    /// </summary>
    public void AppendTextNewLine(string text)
    {
        AppendText(MyText.text.Length > 0 ? "\n" + text : text, true);
    }

    public void MoveBottom()
    {
        MyScrollView.verticalNormalizedPosition = 0;
    }
}
