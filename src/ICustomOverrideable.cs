/// <summary>
/// Overrideable object that can create an override and copy its state into or out of one.
/// </summary>
public interface ICustomOverrideable : IOverrideable
{
    IOverride CreateOverride();
    void CopyToOverride(IOverride rawUserData);
    void CopyFromOverride(IOverride rawUserData);
}
