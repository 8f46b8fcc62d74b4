// Stand-in for Unity's UI (UnityEngine.UI), its pointer events (UnityEngine.EventSystems) and UnityEvent
// (UnityEngine.Events): the widgets keep what the scripts set and call their listeners as Unity documents.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (var l in listeners.ToArray()) l(); }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg0) { foreach (var l in listeners.ToArray()) l(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = string.Empty;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        /// <summary>
        /// This field reads null until set, unlike Unity, whose overrideSprite getter gives sprite
        /// when no override is set.
        /// </summary>
        public Sprite overrideSprite;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        internal override void OnCloned() => onClick = new ButtonClickedEvent();
    }

    // Slider and Scrollbar: setting value clamps it to 0..1 and, when it changes, calls the onValueChanged listeners.
    public class RangedSelectable : Selectable
    {
        public class ValueEvent : UnityEvent<float> { }
        float current;
        public ValueEvent onValueChanged = new ValueEvent();
        public float value
        {
            get => current;
            // This stub always clamps to 0..1, which matches Unity's Scrollbar; Unity's Slider
            // clamps to its minValue..maxValue, 0..1 by default, and can round to whole numbers.
            set { float v = Math.Clamp(value, 0f, 1f); if (v == current) return; current = v; onValueChanged.Invoke(v); }
        }
        internal override void OnCloned() => onValueChanged = new ValueEvent();
    }

    public class Slider : RangedSelectable { }
    public class Scrollbar : RangedSelectable { }

    public class ScrollRect : Behaviour
    {
        public float horizontalNormalizedPosition;
        public float verticalNormalizedPosition;
    }

    public class InputField : Selectable
    {
        public string text = string.Empty;
    }

    public class LayoutElement : Behaviour
    {
        public float preferredWidth;
        public bool ignoreLayout;
    }

    public class HorizontalLayoutGroup : Behaviour
    {
        public RectOffset padding = new RectOffset(0, 0, 0, 0);
    }

    public struct ColorBlock { }
}
