using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A progress bar: a filled image and a "current/max" number text.
/// </summary>
public class ProgressScrollFilled : MonoBehaviour
{
    public Image m_FillImage;
    public Text m_NumText;

    public void Fresh(float progress, string curNum, string maxNum)
    {
        m_FillImage.fillAmount = progress;
        m_NumText.text = curNum + "/" + maxNum;
    }
}
