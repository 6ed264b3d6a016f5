using System;

/// <summary>
/// The name an input is shown under; callers read it from the enum member's field.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class LabelAttribute : Attribute
{
    public LabelAttribute(string text)
    {
        this.Text = text;
    }

    public string Text { get; private set; }
}
