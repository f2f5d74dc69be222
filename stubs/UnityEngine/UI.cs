// Stand-in for Unity's UI system (UnityEngine.UI, its events and event systems), which no registry
// serves: the components keep their values; nothing is drawn or laid out.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        private readonly List<UnityAction<T0>> mListeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            mListeners.Add(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in new List<UnityAction<T0>>(mListeners))
            {
                call(arg0);
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Graphic : EventSystems.UIBehaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        public string text = "";
    }

    public class Image : MaskableGraphic
    {
        public float fillAmount = 1;
    }

    public class RawImage : MaskableGraphic
    {
    }

    public class Selectable : EventSystems.UIBehaviour
    {
    }

    public class Button : Selectable
    {
    }

    public class InputField : Selectable
    {
    }

    public class Scrollbar : Selectable
    {
        public float value;
    }

    public class Slider : Selectable
    {
    }

    public class ScrollRect : EventSystems.UIBehaviour
    {
        public class ScrollRectEvent : Events.UnityEvent<Vector2>
        {
        }

        private Vector2 mNormalizedPosition = new Vector2(0, 1);

        public RectTransform content;

        public ScrollRectEvent onValueChanged = new ScrollRectEvent();

        /// <summary>
        /// 1 is the top, 0 the bottom; a change is reported to onValueChanged.
        /// </summary>
        public float verticalNormalizedPosition
        {
            get { return mNormalizedPosition.y; }
            set
            {
                mNormalizedPosition.y = value;
                // Every set, even to the same value, calls onValueChanged at once in this stub;
                // Unity reports the change later, during LateUpdate, and only when the content
                // actually moved.
                onValueChanged.Invoke(mNormalizedPosition);
            }
        }
    }

    public class GridLayoutGroup : EventSystems.UIBehaviour
    {
    }

    public class Outline : EventSystems.UIBehaviour
    {
    }

    public class CanvasScaler : EventSystems.UIBehaviour
    {
    }

    public class GraphicRaycaster : EventSystems.UIBehaviour
    {
    }
}
