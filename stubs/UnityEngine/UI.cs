// Stand-in for the Unity engine (UnityEngine.UI / UnityEngine.EventSystems): the uGUI components the code uses, as plain data holders.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour { }

    public abstract class BaseRaycaster : UIBehaviour { }

    public class PointerEventData { }
}

namespace UnityEngine.UI
{
    using UnityEngine.EventSystems;

    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

    public abstract class Graphic : UIBehaviour
    {
        Material m_Material;
        public Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        // Unity hands out the default UI material when none is set.
        public virtual Material material { get => m_Material ??= new Material { name = "Default UI Material" }; set => m_Material = value; }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        float m_FillAmount = 1f;
        public Sprite sprite { get; set; }
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = System.Math.Clamp(value, 0f, 1f); }
    }

    public class Text : MaskableGraphic
    {
        string m_Text = "";
        public string text { get => m_Text; set => m_Text = value ?? ""; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        /// <summary>
        /// Reads only its own flag; Unity also gives false when a parent CanvasGroup disallows
        /// interaction.
        /// </summary>
        public virtual bool IsInteractable() => interactable;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int> { }
        int m_Value;
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        // Setting a new value sends onValueChanged, as a pick in the list does.
        public int value
        {
            get => m_Value;
            // There is no option list here, so any int is kept and sent; Unity clamps the value to
            // its options and ignores it when there are none.
            set { if (value == m_Value) return; m_Value = value; onValueChanged.Invoke(value); }
        }
    }

    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        string m_Text = "";
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public OnValidateInput onValidateInput { get; set; }
        public string text
        {
            get => m_Text;
            set { value ??= ""; if (value == m_Text) return; m_Text = value; onValueChanged.Invoke(value); }
        }
    }

    public class Scrollbar : Selectable
    {
        /// <summary>
        /// Neither value nor size is clamped here; Unity keeps both between 0 and 1.
        /// </summary>
        public float value { get; set; }
        public float size { get; set; } = 0.2f;
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
    }

    public class ToggleGroup : UIBehaviour { }

    public class ScrollRect : UIBehaviour { }

    public class LayoutElement : UIBehaviour
    {
        public virtual float preferredWidth { get; set; } = -1f;
        public virtual float preferredHeight { get; set; } = -1f;
    }

    public abstract class LayoutGroup : UIBehaviour { }

    public class GridLayoutGroup : LayoutGroup { }

    public class GraphicRaycaster : BaseRaycaster { }
}
