// A stand-in for the Unity engine, not the engine: the UI and event system members that the scripts in src/ call.
using System;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public enum MoveDirection
    {
        Left,
        Up,
        Right,
        Down,
        None
    }

    public class BaseEventData
    {
    }

    public class AxisEventData : BaseEventData
    {
        public MoveDirection moveDir { get; set; }
    }

    public class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void Start()
        {
        }

        public virtual bool IsActive()
        {
            return this.gameObject.activeSelf;
        }
    }

    /// <summary>
    /// Holds the selection; the last one enabled is current.
    /// </summary>
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; private set; }

        public GameObject currentSelectedGameObject { get; private set; }

        protected override void OnEnable()
        {
            current = this;
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            this.currentSelectedGameObject = selected;
            // In this stub OnSelect is sent every time, even when the object is already selected,
            // and the previous object gets no OnDeselect; Unity does nothing when the same object
            // is selected again and deselects the previous one.
            selected.GetComponent<Selectable>().OnSelect(new BaseEventData());
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.EventSystems;

    /// <summary>
    /// Explicit navigation: the neighbour in each direction, or null for none.
    /// </summary>
    public struct Navigation
    {
        public Selectable selectOnUp, selectOnDown, selectOnLeft, selectOnRight;
    }

    public class Selectable : UIBehaviour
    {
        public Navigation navigation { get; set; }

        public bool interactable { get; set; } = true;

        public bool IsInteractable()
        {
            return this.interactable;
        }

        public virtual Selectable FindSelectableOnLeft()
        {
            return this.navigation.selectOnLeft;
        }

        public virtual Selectable FindSelectableOnUp()
        {
            return this.navigation.selectOnUp;
        }

        public virtual Selectable FindSelectableOnDown()
        {
            return this.navigation.selectOnDown;
        }

        public virtual Selectable FindSelectableOnRight()
        {
            return this.navigation.selectOnRight;
        }

        /// <summary>
        /// Selects the neighbour in the move's direction, if there is one.
        /// </summary>
        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable neighbour = eventData.moveDir switch
            {
                MoveDirection.Left => this.FindSelectableOnLeft(),
                MoveDirection.Up => this.FindSelectableOnUp(),
                MoveDirection.Down => this.FindSelectableOnDown(),
                MoveDirection.Right => this.FindSelectableOnRight(),
                _ => null
            };
            // The neighbour is selected here even if it is inactive; Unity moves the selection
            // only to a neighbour that is active.
            neighbour?.Select();
        }

        public virtual void OnSelect(BaseEventData eventData)
        {
        }

        public virtual void Select()
        {
            EventSystem.current.SetSelectedGameObject(this.gameObject);
        }
    }

    public class Slider : Selectable
    {
        public enum Direction
        {
            LeftToRight,
            RightToLeft,
            BottomToTop,
            TopToBottom
        }

        float _value;

        public Direction direction { get; set; }

        public float minValue { get; set; }

        public float maxValue { get; set; } = 1;

        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();

        /// <summary>
        /// Clamped to minValue..maxValue; a change is handed to onValueChanged.
        /// </summary>
        public virtual float value
        {
            get
            {
                return this._value;
            }

            set
            {
                float clamped = Math.Clamp(value, this.minValue, this.maxValue);

                if (clamped != this._value)
                {
                    this._value = clamped;
                    this.onValueChanged.Invoke(clamped);
                }
            }
        }
    }

    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }
}
