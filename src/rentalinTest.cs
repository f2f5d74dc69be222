/*
 * Drives a test panel through immediate-mode buttons redrawn each OnGUI call: one pair moves root
 * to the "OutUI" layer with its GraphicRaycaster off or back to "UI" with it on, one toggles root
 * active, and one pair sets its CanvasGroup alpha to 0 or 1.
 */
using UnityEngine;
using UnityEngine.UI;
public class rentalinTest:MonoBehaviour
{
    public GameObject root;
    void OnGUI()
    {
        if (GUILayout.Button("                   "))
        {
            // Only root's own layer changes; its children keep theirs.
            root.layer=LayerMask.NameToLayer("OutUI");
            root.GetComponent<GraphicRaycaster>().enabled=false;
        }
        if (GUILayout.Button("                   "))
        {
            root.layer=LayerMask.NameToLayer("UI");
            root.GetComponent<GraphicRaycaster>().enabled=true;
        }
        if (GUILayout.Button("                   "))
        {
            root.SetActive(!root.activeSelf);
        }
        if (GUILayout.Button("                   "))
        {
            root.GetComponent<CanvasGroup>().alpha = 0;
        }
        if (GUILayout.Button("                   "))
        {
            root.GetComponent<CanvasGroup>().alpha = 1;
        }
    }
    /// <summary>
    /// Checks every ordered pair of distinct indices and returns on the first match, so (3, 5, 3)
    /// is true at i=0, j=2; empty or single-element input is false.
    /// </summary>
    private bool HasEqual(params int[] arg)
    {
        for (int i = 0; i < arg.Length; i++)
        {
            for (int j = 0; j < arg.Length; j++)
            {
                if (i != j && arg[i] == arg[j])
                {
                    return true;
                }
            }
        }
        return false;
    }
}
