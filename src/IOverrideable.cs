/// <summary>
/// Exposes an override name and an unsigned version number.
/// </summary>
public interface IOverrideable
{
    string OverrideName { get; }
    uint OverrideVersion { get; }
}
