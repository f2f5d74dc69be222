namespace UnityEngine.UI
{
    /// <summary>
    /// A graphic that draws nothing and only takes raycasts.
    /// </summary>
    public class Empty4Raycast : MaskableGraphic
    {
    }
}
