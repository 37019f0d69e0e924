// Stand-in for Unity's UI and event system (UnityEngine.UI, UnityEngine.EventSystems): the members
// the game's scripts call, with nothing drawn.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";

        public int fontSize;
    }

    public class InputField : Behaviour
    {
        string value = "";

        /// <summary>The Text in which the field shows what is typed.</summary>
        public Text textComponent;

        public string text
        {
            get => value;
            set
            {
                this.value = value;
                if (textComponent != null) textComponent.text = value;
            }
        }
    }

    public class Toggle : Behaviour
    {
        public bool isOn;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
