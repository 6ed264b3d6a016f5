/// <summary>
/// The override data that an ICustomOverrideable copies its state to and from.
/// </summary>
public interface IOverride
{
}
