// The host's part, which Unity does in the game: builds a menu scene around one MenuSlider and
// delivers input to it as Unity's event system and other menu code would.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MenuScene
{
    public readonly EventSystem Events;
    public readonly MenuSliderSettings Settings;
    public readonly MenuSlider Slider;
    public readonly Selectable Below;

    public MenuScene(MenuSliderSettings.ValueType labelType, Slider.Direction direction, float min, float max, float step, float start)
    {
        GameObject canvasObject = new GameObject("Canvas");
        // The canvas object is active, so MainCanvas gets Awake as soon as it is added and looks
        // up its AudioSource then; the AudioSource has to be there first or MainCanvas keeps null.
        canvasObject.AddComponent<AudioSource>();
        MainCanvas canvas = canvasObject.AddComponent<MainCanvas>();
        canvas.HoverSound = new AudioClip { name = "Hover sound" };

        // Each clip is named after what it marks, such as "Next sound", since a played clip shows
        // up as its printed name.
        foreach (MenuContextAction action in Enum.GetValues<MenuContextAction>())
        {
            canvas.ActionSounds[(int)action] = new AudioClip { name = action + " sound" };
        }

        // Added to an active object, the EventSystem gets OnEnable at once and becomes
        // EventSystem.current, which Selectable.Select uses when a move selects a neighbour.
        this.Events = new GameObject("EventSystem").AddComponent<EventSystem>();

        GameObject sliderObject = new GameObject("Slider");
        // Kept inactive while it is filled in, so MenuSlider's Awake, OnEnable and Start run only
        // at SetActive(true), after its settings, label, arrows and range exist.
        sliderObject.SetActive(false);
        this.Settings = sliderObject.AddComponent<MenuSliderSettings>();
        this.Settings.LabelType = labelType;
        this.Settings.StepSize = step;
        this.Settings.Label = new GameObject("Label");
        this.Settings.Label.AddComponent<Text>();
        this.Settings.LeftArrow = new GameObject("LeftArrow");
        this.Settings.LeftArrow.AddComponent<RectTransform>();
        this.Settings.RightArrow = new GameObject("RightArrow");
        this.Settings.RightArrow.AddComponent<RectTransform>();

        this.Slider = sliderObject.AddComponent<MenuSlider>();
        // The range comes before value because the setter clamps: with max 100 and start 50,
        // setting value first would clamp it to the default max of 1.
        this.Slider.minValue = min;
        this.Slider.maxValue = max;
        this.Slider.value = start;
        this.Below = new GameObject("Button").AddComponent<Selectable>();
        this.Slider.navigation = new Navigation { selectOnDown = this.Below };
        this.Below.navigation = new Navigation { selectOnUp = this.Slider };
        sliderObject.SetActive(true);
        this.Slider.direction = direction;
        this.Events.SetSelectedGameObject(sliderObject);
    }

    /// <summary>
    /// A move goes to the selected object; "select" selects the slider and "hover" hovers it.
    /// </summary>
    public void Deliver(string line)
    {
        // A blank line leaves no words, so words[0] throws IndexOutOfRangeException, as does a
        // missing second word below.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);

        switch (words[0])
        {
        case "select":
            this.Events.SetSelectedGameObject(this.Slider.gameObject);
            break;
        case "hover":
            this.Slider.OnHover();
            break;
        case "interactable":
            this.Slider.interactable = bool.Parse(words[1]);
            break;
        case "direction":
            this.Slider.direction = Enum.Parse<Slider.Direction>(words[1]);
            break;
        default:
            // Any other first word must name a MoveDirection exactly, such as "Left" or "None"; an
            // unknown name throws ArgumentException.
            AxisEventData move = new AxisEventData { moveDir = Enum.Parse<MoveDirection>(words[0]) };
            // The move goes to whatever is selected, so once Down has selected the button, Up
            // returns to the slider through the button's navigation.
            this.Events.currentSelectedGameObject.GetComponent<Selectable>().OnMove(move);
            break;
        }
    }

    public string State()
    {
        // The invariant culture prints 0.5 with a dot; arrows count as shown only when both are
        // active, and the angle comes from the left arrow alone.
        return string.Format(
            CultureInfo.InvariantCulture,
            "value {0} | label \"{1}\" shown {2} | arrows shown {3} angle {4} | selected {5}",
            this.Slider.value,
            this.Settings.Label.GetComponent<Text>().text,
            this.Settings.Label.activeSelf,
            this.Settings.LeftArrow.activeSelf && this.Settings.RightArrow.activeSelf,
            this.Settings.LeftArrow.GetComponent<RectTransform>().rotation.eulerAngles.z,
            this.Events.currentSelectedGameObject.name);
    }
}
