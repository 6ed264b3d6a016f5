/*
 * Reads the attributes on InputType's enum fields through reflection to check that a key and a pad
 * input can share the label "A" while only the pad one carries GamepadAttribute, and that the
 * modifier tag and a missing label are seen.
 */
using System.Reflection;
using Xunit;

public class InputTypeTests
{
    static T Tag<T>(InputType input) where T : System.Attribute
    {
        return typeof(InputType).GetField(input.ToString()).GetCustomAttribute<T>();
    }

    [Fact]
    public void LabelsAndTagsTellInputsApart()
    {
        Assert.Equal("A", Tag<LabelAttribute>(InputType.KeyA).Text);
        Assert.Equal("A", Tag<LabelAttribute>(InputType.PadA).Text);
        Assert.Null(Tag<GamepadAttribute>(InputType.KeyA));
        Assert.NotNull(Tag<GamepadAttribute>(InputType.PadA));
        Assert.NotNull(Tag<ModifierKeyAttribute>(InputType.KeyLeftShift));
        Assert.Null(Tag<ModifierKeyAttribute>(InputType.KeyA));
        Assert.Null(Tag<LabelAttribute>(InputType.MouseX));
    }
}
