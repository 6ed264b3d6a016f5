/*
 * Extends Unity's Slider so a directional move steps the value when the move lies along the
 * slider's axis and no selectable neighbor lies that way; otherwise the move goes to normal
 * navigation. Settings come from the required MenuSliderSettings component fetched in Awake, which
 * UpdateChildren relies on when OnEnable and Start call it. An optional label is rewritten on each
 * value change in the chosen format, and both arrows are shown only while interactable and rotated
 * to the fill direction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(MenuSliderSettings))]
public class MenuSlider : Slider
{
    /// <summary>
    /// Maps each of the four move directions to a handler that returns true when it consumed the
    /// move by changing the value.
    /// </summary>
    readonly Dictionary<MoveDirection, Func<bool>> _moveHandlers;

    MenuSliderSettings _settings;

    public MenuSlider()
    {
        // Each entry gives its axis, the neighbor lookup for that side, and the fill direction in
        // which that key decreases the value.
        this._moveHandlers = new Dictionary<MoveDirection, Func<bool>> {
            { MoveDirection.Left, () => this.MoveIf(true, this.FindSelectableOnLeft, Direction.LeftToRight) },
            { MoveDirection.Up, () => this.MoveIf(false, this.FindSelectableOnUp, Direction.TopToBottom) },
            { MoveDirection.Down, () => this.MoveIf(false, this.FindSelectableOnDown, Direction.BottomToTop) },
            { MoveDirection.Right, () => this.MoveIf(true, this.FindSelectableOnRight, Direction.RightToLeft) }
        };
    }

    /// <summary>
    /// Hides the base property so setting it through a MenuSlider reference also refreshes the
    /// arrows; setting it through a Slider reference skips that.
    /// </summary>
    public new bool interactable
    {
        get
        {
            return base.interactable;
        }

        set
        {
            base.interactable = value;
            this.UpdateArrows();
        }
    }

    /// <summary>
    /// Hidden for the same reason: a new direction re-rotates the arrows.
    /// </summary>
    public new Direction direction
    {
        get
        {
            return base.direction;
        }

        set
        {
            base.direction = value;
            this.UpdateArrows();
        }
    }

    protected override void Awake()
    {
        base.Awake();
        this._settings = this.GetComponent<MenuSliderSettings>();
    }

    protected override void Start()
    {
        base.Start();
        this.UpdateChildren();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Runs on every enable, and Start runs it once more; UpdateChildren keeps one label listener.
        this.UpdateChildren();
    }

    void UpdateChildren()
    {
        // The label is optional; without one no listener is added and only the arrows update.
        if (this._settings.Label != null)
        {
            this.onValueChanged.RemoveListener(this.UpdateLabel);
            this.onValueChanged.AddListener(this.UpdateLabel);
            this.UpdateLabel(this.value);
        }

        this.UpdateArrows();
    }

    bool MoveIf(bool horizontal, Func<Selectable> findNeighbor, Direction decreaseDirection)
    {
        // Vertical directions are BottomToTop and TopToBottom; a key steps the value only when its
        // axis matches the slider's.
        bool isInHorizontalDirection = this.direction == Direction.LeftToRight || this.direction == Direction.RightToLeft;
        bool isInValidDirection = horizontal && isInHorizontalDirection || !horizontal && !isInHorizontalDirection;

        // A selectable neighbor on that side takes precedence, so the move is left to base
        // navigation and the value is not stepped.
        if (!isInValidDirection || findNeighbor() != null)
        {
            return false;
        }

        // Example: with RightToLeft, the Left key calls Increase and the Right key calls Decrease.
        if (this.direction == decreaseDirection)
        {
            this.Decrease();
        }
        else
        {
            this.Increase();
        }

        Singleton<MainCanvas>.Find().PlaySound(MenuContextAction.Next);
        return true;
    }

    public override void OnMove(AxisEventData eventData)
    {
        // Inactive, non-interactable, null or unmapped moves go straight to base navigation.
        if (!this.IsActive() || !this.IsInteractable() || eventData == null || !this._moveHandlers.ContainsKey(eventData.moveDir))
        {
            base.OnMove(eventData);
            return;
        }

        Func<bool> handler = this._moveHandlers[eventData.moveDir];

        // False means the axis did not match or a neighbor exists, so normal navigation proceeds.
        if (!handler())
        {
            base.OnMove(eventData);
        }
    }

    public void Decrease()
    {
        // Example: 0.5 with the default StepSize 0.05 becomes 0.45; Slider clamps the result to
        // minValue and maxValue.
        this.value -= this._settings.StepSize;
    }

    public void Increase()
    {
        this.value += this._settings.StepSize;
    }

    void UpdateLabel(float newValue)
    {
        string labelText;

        switch (this._settings.LabelType)
        {
        case MenuSliderSettings.ValueType.Multiplier:
            labelText = string.Format("{0:F1}x", newValue);
            break;
        case MenuSliderSettings.ValueType.Percent:
            labelText = string.Format("{0:F0}%", newValue * 100.0f);
            break;
        case MenuSliderSettings.ValueType.RatePerSecond:
            labelText = string.Format("{0:F0}/s", newValue);
            break;
        case MenuSliderSettings.ValueType.Integer:
            labelText = string.Format("{0:F0}", newValue);
            break;
        case MenuSliderSettings.ValueType.Limit:
            // At minValue the label reads none; with minValue 0, value 0 shows none and value 3
            // shows 3.
            labelText = Mathf.Approximately(newValue, this.minValue) ? "none" : string.Format("{0:F0}", newValue);
            break;
        case MenuSliderSettings.ValueType.TimeLimit:
            labelText = Mathf.Approximately(newValue, this.minValue) ? "none" : string.Format("{0:F0} min.", newValue);
            break;
        case MenuSliderSettings.ValueType.RespawnTime:
            labelText = string.Format("{0:F1}s", newValue);
            break;
        default:
            // Every ValueType member has a case above, so this runs only for a cast value outside
            // the enum.
            labelText = newValue.ToString(CultureInfo.CurrentCulture);
            break;
        }

        this._settings.Label.GetComponent<Text>().text = labelText;
        // Visibility follows ShowLabel on each value change, so toggling it takes effect at the
        // next update.
        this._settings.Label.SetActive(this._settings.ShowLabel);
        this.UpdateRotation();
    }

    void UpdateArrows()
    {
        // LeftArrow and RightArrow must both be assigned, as they are used without a null check.
        this._settings.LeftArrow.SetActive(this.IsInteractable());
        this._settings.RightArrow.SetActive(this.IsInteractable());
        this.UpdateRotation();
    }

    void UpdateRotation()
    {
        switch (this.direction)
        {
        case Direction.LeftToRight:
            this.RotateChildren(0);
            break;
        case Direction.RightToLeft:
            this.RotateChildren(180);
            break;
        case Direction.BottomToTop:
            this.RotateChildren(90);
            break;
        case Direction.TopToBottom:
            this.RotateChildren(-90);
            break;
        }
    }

    void RotateChildren(float z)
    {
        this.RotateChild(this._settings.LeftArrow, z);
        this.RotateChild(this._settings.RightArrow, z);
    }

    void RotateChild(GameObject child, float z)
    {
        // Sets world rotation, replacing the arrow's rotation rather than adding to it.
        child.GetComponent<RectTransform>().rotation = Quaternion.Euler(0, 0, z);
    }

    public void OnHover()
    {
        Singleton<MainCanvas>.Find().PlayHoverSound();
    }

    public override void OnSelect(BaseEventData eventData)
    {
        base.OnSelect(eventData);
        // Selection plays the same hover sound as OnHover.
        this.OnHover();
    }
}
