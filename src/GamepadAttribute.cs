using System;

/// <summary>
/// Tags an input that comes from a pad.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class GamepadAttribute : Attribute
{
}
