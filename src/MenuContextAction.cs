/// <summary>
/// Menu actions numbered from None at 0; Cancel is set to 4, leaving 3 unused, and later members
/// continue from 5.
/// </summary>
public enum MenuContextAction
{
    None,
    Confirm,
    Select,
    Cancel = 4,
    Back,
    CancelBinding,
    BackSpecial,
    ResetToDefaults,
    Join,
    Ready,
    CancelReady,
    Previous,
    Next
}
