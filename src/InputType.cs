/// <summary>
/// Lists every bindable input across keyboard, mouse and gamepad as one enum with implicit values
/// counting up from None at 0, so inserting or reordering a member shifts the number of every
/// member after it. Most members carry a Label attribute with their display text; modifier keys
/// also carry ModifierKey and labeled pad inputs carry Gamepad. A few axis members carry no
/// attributes, and Last closes the list.
/// </summary>
public enum InputType
{
    /// <summary>
    /// Value 0, so a default or zeroed InputType field reads as None; it carries no Label.
    /// </summary>
    None,
    [Label("Backspace")]
    KeyBackspace,
    [Label("Tab")]
    KeyTab,
    [Label("Clear")]
    KeyClear,
    [Label("Enter")]
    KeyEnter,
    [Label("Pause")]
    KeyPause,
    [Label("Escape")]
    KeyEscape,
    [Label("Space")]
    KeySpace,
    [Label("!")]
    KeyExclaim,
    /// <summary>
    /// The escaped literal is a single double-quote character, the key's own symbol.
    /// </summary>
    [Label("\"")]
    KeyDoubleQuote,
    [Label("#")]
    KeyHash,
    [Label("$")]
    KeyDollar,
    [Label("&")]
    KeyAmpersand,
    [Label("'")]
    KeyQuote,
    [Label("(")]
    KeyLeftParen,
    [Label(")")]
    KeyRightParen,
    [Label("*")]
    KeyAsterisk,
    [Label("+")]
    KeyPlus,
    [Label(",")]
    KeyComma,
    [Label("-")]
    KeyMinus,
    [Label(".")]
    KeyPeriod,
    [Label("/")]
    KeySlash,
    [Label("0")]
    Key0,
    [Label("1")]
    Key1,
    [Label("2")]
    Key2,
    [Label("3")]
    Key3,
    [Label("4")]
    Key4,
    [Label("5")]
    Key5,
    [Label("6")]
    Key6,
    [Label("7")]
    Key7,
    [Label("8")]
    Key8,
    [Label("9")]
    Key9,
    [Label(":")]
    KeyColon,
    [Label(";")]
    KeySemicolon,
    [Label("<")]
    KeyLess,
    [Label("=")]
    KeyEquals,
    [Label(">")]
    KeyGreater,
    [Label("?")]
    KeyQuestion,
    [Label("@")]
    KeyAt,
    [Label("[")]
    KeyLeftBracket,
    /// <summary>
    /// Escaped literal: the label is a single backslash.
    /// </summary>
    [Label("\\")]
    KeyBackslash,
    [Label("]")]
    KeyRightBracket,
    [Label("^")]
    KeyCaret,
    [Label("_")]
    KeyUnderscore,
    [Label("`")]
    KeyBackQuote,
    /// <summary>
    /// Letter labels are one uppercase character; PadA, PadB, PadX and PadY reuse the labels A, B,
    /// X and Y, so a label alone does not identify the member.
    /// </summary>
    [Label("A")]
    KeyA,
    [Label("B")]
    KeyB,
    [Label("C")]
    KeyC,
    [Label("D")]
    KeyD,
    [Label("E")]
    KeyE,
    [Label("F")]
    KeyF,
    [Label("G")]
    KeyG,
    [Label("H")]
    KeyH,
    [Label("I")]
    KeyI,
    [Label("J")]
    KeyJ,
    [Label("K")]
    KeyK,
    [Label("L")]
    KeyL,
    [Label("M")]
    KeyM,
    [Label("N")]
    KeyN,
    [Label("O")]
    KeyO,
    [Label("P")]
    KeyP,
    [Label("Q")]
    KeyQ,
    [Label("R")]
    KeyR,
    [Label("S")]
    KeyS,
    [Label("T")]
    KeyT,
    [Label("U")]
    KeyU,
    [Label("V")]
    KeyV,
    [Label("W")]
    KeyW,
    [Label("X")]
    KeyX,
    [Label("Y")]
    KeyY,
    [Label("Z")]
    KeyZ,
    [Label("Delete")]
    KeyDelete,
    /// <summary>
    /// Keypad keys get a NumPad prefix so their labels differ from the top-row digits and symbols
    /// above.
    /// </summary>
    [Label("NumPad 0")]
    KeyKeypad0,
    [Label("NumPad 1")]
    KeyKeypad1,
    [Label("NumPad 2")]
    KeyKeypad2,
    [Label("NumPad 3")]
    KeyKeypad3,
    [Label("NumPad 4")]
    KeyKeypad4,
    [Label("NumPad 5")]
    KeyKeypad5,
    [Label("NumPad 6")]
    KeyKeypad6,
    [Label("NumPad 7")]
    KeyKeypad7,
    [Label("NumPad 8")]
    KeyKeypad8,
    [Label("NumPad 9")]
    KeyKeypad9,
    [Label("NumPad .")]
    KeyKeypadPeriod,
    [Label("NumPad /")]
    KeyKeypadDivide,
    [Label("NumPad *")]
    KeyKeypadMultiply,
    [Label("NumPad -")]
    KeyKeypadMinus,
    [Label("NumPad +")]
    KeyKeypadPlus,
    [Label("NumPad Enter")]
    KeyKeypadEnter,
    [Label("NumPad =")]
    KeyKeypadEquals,
    [Label("Up Arrow")]
    KeyUpArrow,
    [Label("Down Arrow")]
    KeyDownArrow,
    [Label("Right Arrow")]
    KeyRightArrow,
    [Label("Left Arrow")]
    KeyLeftArrow,
    [Label("Insert")]
    KeyInsert,
    [Label("Home")]
    KeyHome,
    [Label("End")]
    KeyEnd,
    [Label("Page Up")]
    KeyPageUp,
    [Label("Page Down")]
    KeyPageDown,
    [Label("F1")]
    KeyF1,
    [Label("F2")]
    KeyF2,
    [Label("F3")]
    KeyF3,
    [Label("F4")]
    KeyF4,
    [Label("F5")]
    KeyF5,
    [Label("F6")]
    KeyF6,
    [Label("F7")]
    KeyF7,
    [Label("F8")]
    KeyF8,
    [Label("F9")]
    KeyF9,
    [Label("F10")]
    KeyF10,
    [Label("F11")]
    KeyF11,
    [Label("F12")]
    KeyF12,
    [Label("F13")]
    KeyF13,
    [Label("F14")]
    KeyF14,
    [Label("F15")]
    KeyF15,
    /// <summary>
    /// Only the members from KeyAltGr through KeyLeftCommand carry ModifierKey, and each of them
    /// also carries Label.
    /// </summary>
    [ModifierKey, Label("AltGr")]
    KeyAltGr,
    [ModifierKey, Label("Right Shift")]
    KeyRightShift,
    [ModifierKey, Label("Left Shift")]
    KeyLeftShift,
    [ModifierKey, Label("Right Alt")]
    KeyRightAlt,
    [ModifierKey, Label("Left Alt")]
    KeyLeftAlt,
    [ModifierKey, Label("Right Control")]
    KeyRightControl,
    [ModifierKey, Label("Left Control")]
    KeyLeftControl,
    [ModifierKey, Label("Right Apple")]
    KeyRightApple,
    [ModifierKey, Label("Left Apple")]
    KeyLeftApple,
    [ModifierKey, Label("Right Command")]
    KeyRightCommand,
    [ModifierKey, Label("Left Command")]
    KeyLeftCommand,
    /// <summary>
    /// Mouse buttons run from MouseLeft to MouseSeventh; their labels end in Mouse Button, which
    /// keeps them apart from the motion labels below.
    /// </summary>
    [Label("Left Mouse Button")]
    MouseLeft,
    [Label("Right Mouse Button")]
    MouseRight,
    [Label("Middle Mouse Button")]
    MouseMiddle,
    [Label("4th Mouse Button")]
    MouseFourth,
    [Label("5th Mouse Button")]
    MouseFifth,
    [Label("6th Mouse Button")]
    MouseSixth,
    [Label("7th Mouse Button")]
    MouseSeventh,
    /// <summary>
    /// Directional mouse motion, one member per sign of each axis; MouseXLeft is labeled Mouse Left
    /// while MouseLeft is the left button.
    /// </summary>
    [Label("Mouse Left")]
    MouseXLeft,
    [Label("Mouse Right")]
    MouseXRight,
    [Label("Mouse Up")]
    MouseYUp,
    [Label("Mouse Down")]
    MouseYDown,
    [Label("Mouse Wheel Up")]
    MouseWheelUp,
    [Label("Mouse Wheel Down")]
    MouseWheelDown,
    /// <summary>
    /// These three carry no attributes, unlike the labeled directional members MouseXLeft through
    /// MouseWheelDown.
    /// </summary>
    MouseX,
    MouseY,
    MouseWheel,
    /// <summary>
    /// Each labeled pad input carries both Gamepad and Label; each stick section has four
    /// directions and a button, plus unattributed X and Y members.
    /// </summary>
    [Gamepad, Label("Left Stick Up")]
    PadLeftStickUp,
    [Gamepad, Label("Left Stick Down")]
    PadLeftStickDown,
    [Gamepad, Label("Left Stick Left")]
    PadLeftStickLeft,
    [Gamepad, Label("Left Stick Right")]
    PadLeftStickRight,
    [Gamepad, Label("Left Stick Button")]
    PadLeftStick,
    /// <summary>
    /// No Gamepad or Label here, unlike the surrounding stick members.
    /// </summary>
    PadLeftStickX,
    PadLeftStickY,
    [Gamepad, Label("Right Stick Up")]
    PadRightStickUp,
    [Gamepad, Label("Right Stick Down")]
    PadRightStickDown,
    [Gamepad, Label("Right Stick Left")]
    PadRightStickLeft,
    [Gamepad, Label("Right Stick Right")]
    PadRightStickRight,
    [Gamepad, Label("Right Stick Button")]
    PadRightStick,
    PadRightStickX,
    PadRightStickY,
    [Gamepad, Label("DPad Up")]
    PadDPadUp,
    [Gamepad, Label("DPad Down")]
    PadDPadDown,
    [Gamepad, Label("DPad Left")]
    PadDPadLeft,
    [Gamepad, Label("DPad Right")]
    PadDPadRight,
    /// <summary>
    /// The DPad X and Y members also carry no attributes, and the DPad has no button member.
    /// </summary>
    PadDPadX,
    PadDPadY,
    [Gamepad, Label("A")]
    PadA,
    [Gamepad, Label("B")]
    PadB,
    [Gamepad, Label("X")]
    PadX,
    [Gamepad, Label("Y")]
    PadY,
    [Gamepad, Label("Left Trigger")]
    PadLeftTrigger,
    [Gamepad, Label("Right Trigger")]
    PadRightTrigger,
    [Gamepad, Label("Left Bumper")]
    PadLeftBumper,
    [Gamepad, Label("Right Bumper")]
    PadRightBumper,
    [Gamepad, Label("Back/View")]
    PadBack,
    [Gamepad, Label("Start/Menu")]
    PadStart,
    /// <summary>
    /// Carries no attributes; with implicit numbering its value equals the number of members
    /// declared before it, None included.
    /// </summary>
    Last
}
