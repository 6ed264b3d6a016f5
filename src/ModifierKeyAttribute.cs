using System;

/// <summary>
/// Tags a key that modifies other keys, such as Shift.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class ModifierKeyAttribute : Attribute
{
}
