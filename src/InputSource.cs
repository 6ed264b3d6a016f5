/// <summary>
/// Four input sources: keyboard with mouse, keyboard only, gamepad, and AI.
/// </summary>
public enum InputSource
{
    KeyboardMouse,
    KeyboardOnly,
    Pad,
    AI
}
