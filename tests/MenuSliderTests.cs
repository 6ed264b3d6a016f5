/*
 * Drives the example's MenuScene through Deliver commands and direct property sets, then checks
 * the slider's value, its label's text and visibility, the arrows' visibility and rotation, the
 * selection and the sounds played. Sounds are seen by pointing Console output at a StringWriter,
 * because the AudioSource here plays a clip by printing its name. Sounds() reads and clears that
 * buffer, so each call returns only what was played since the previous one. Each test builds its
 * own scene with Scene() first.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ValueType = MenuSliderSettings.ValueType;

public class MenuSliderTests
{
    readonly StringWriter _output = new StringWriter();

    /// <summary>
    /// The example's scene with a 0..1 slider at 0.5 stepping by 0.25; sounds made while building it
    /// are dropped.
    /// </summary>
    MenuScene Scene(Slider.Direction direction, ValueType labelType = ValueType.Percent, float max = 1, float start = 0.5f)
    {
        // Fixing the culture keeps expected labels such as "1.5x" and "2.5s" from depending on the
        // machine's decimal separator.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // Output must be redirected before the scene is built so that any sound made while
        // building lands here and is dropped by the Sounds() call below.
        Console.SetOut(this._output);
        MenuScene scene = new MenuScene(labelType, direction, 0, max, 0.25f, start);
        this.Sounds();
        return scene;
    }

    string[] Sounds()
    {
        string[] sounds = this._output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        this._output.GetStringBuilder().Clear();
        return sounds;
    }

    static Quaternion Rotation(GameObject arrow)
    {
        return arrow.GetComponent<RectTransform>().rotation;
    }

    /// <summary>
    /// Navigation is cleared, so no neighbour takes the move and the slider steps 0.25 from 0.5:
    /// Right raises it to 0.75 on LeftToRight but lowers it to 0.25 on RightToLeft, and on
    /// TopToBottom Up gives 0.25 and Down gives 0.75.
    /// </summary>
    [Theory]
    [InlineData(Slider.Direction.LeftToRight, "Right", 0.75f)]
    [InlineData(Slider.Direction.RightToLeft, "Right", 0.25f)]
    [InlineData(Slider.Direction.TopToBottom, "Up", 0.25f)]
    [InlineData(Slider.Direction.TopToBottom, "Down", 0.75f)]
    public void MoveAtTheEdgeStepsTheValueAndPlaysNext(Slider.Direction direction, string move, float expected)
    {
        MenuScene scene = this.Scene(direction);
        scene.Slider.navigation = new Navigation();

        scene.Deliver(move);

        Assert.Equal(expected, scene.Slider.value);
        Assert.Equal(new[] { "Next sound" }, this.Sounds());
    }

    /// <summary>
    /// On a TopToBottom slider, Left is across its axis and None is no move, so both keep the
    /// selection. Down has a neighbour, so it selects the button instead of stepping; the value
    /// stays 0.5 and no sound plays.
    /// </summary>
    [Fact]
    public void OtherAxisNoneAndNeighboursGoToNavigation()
    {
        MenuScene scene = this.Scene(Slider.Direction.TopToBottom);

        scene.Deliver("Left");
        scene.Deliver("None");
        Assert.Same(scene.Slider.gameObject, scene.Events.currentSelectedGameObject);
        scene.Deliver("Down");

        Assert.Same(scene.Below.gameObject, scene.Events.currentSelectedGameObject);
        Assert.Equal(0.5f, scene.Slider.value);
        Assert.Empty(this.Sounds());
    }

    [Theory]
    [InlineData(ValueType.Percent, 0.35f, "35%")]
    [InlineData(ValueType.Multiplier, 1.5f, "1.5x")]
    [InlineData(ValueType.RatePerSecond, 12f, "12/s")]
    [InlineData(ValueType.Integer, 7f, "7")]
    [InlineData(ValueType.Limit, 0f, "none")]
    [InlineData(ValueType.Limit, 5f, "5")]
    [InlineData(ValueType.TimeLimit, 0f, "none")]
    [InlineData(ValueType.TimeLimit, 10f, "10 min.")]
    [InlineData(ValueType.RespawnTime, 2.5f, "2.5s")]
    public void LabelShowsTheValueInItsFormat(ValueType labelType, float value, string expected)
    {
        // A max of 100 and a start of 0 let every value in the data be set unclamped; a 0 shows
        // "none" for Limit and TimeLimit.
        MenuScene scene = this.Scene(Slider.Direction.LeftToRight, labelType, 100, 0);

        scene.Slider.value = value;

        Assert.Equal(expected, scene.Settings.Label.GetComponent<Text>().text);
        Assert.True(scene.Settings.Label.activeSelf);
    }

    [Fact]
    public void LabelIsHiddenWithoutShowLabel()
    {
        MenuScene scene = this.Scene(Slider.Direction.LeftToRight);
        scene.Settings.ShowLabel = false;

        // Left still steps 0.5 to 0.25 and updates the text to "25%"; only the label object is
        // hidden.
        scene.Deliver("Left");

        Assert.Equal("25%", scene.Settings.Label.GetComponent<Text>().text);
        Assert.False(scene.Settings.Label.activeSelf);
    }

    [Fact]
    public void ArrowsFollowInteractableAndDirection()
    {
        MenuScene scene = this.Scene(Slider.Direction.LeftToRight);
        Assert.True(scene.Settings.LeftArrow.activeSelf && scene.Settings.RightArrow.activeSelf);

        // Turning interactable off hides both arrows, and a vertical direction turns both by -90
        // degrees about z.
        scene.Slider.interactable = false;
        scene.Slider.direction = Slider.Direction.TopToBottom;

        Assert.False(scene.Settings.LeftArrow.activeSelf || scene.Settings.RightArrow.activeSelf);
        Assert.Equal(Quaternion.Euler(0, 0, -90), Rotation(scene.Settings.LeftArrow));
        Assert.Equal(Quaternion.Euler(0, 0, -90), Rotation(scene.Settings.RightArrow));
    }

    [Fact]
    public void HoverAndSelectPlayTheHoverSound()
    {
        MenuScene scene = this.Scene(Slider.Direction.LeftToRight);

        // The slider is already selected, yet "select" is expected to play the hover sound a
        // second time.
        scene.Deliver("hover");
        scene.Deliver("select");

        Assert.Equal(new[] { "Hover sound", "Hover sound" }, this.Sounds());
    }
}
