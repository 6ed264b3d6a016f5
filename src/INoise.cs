/// <summary>
/// Noise sampled at float or integer positions, also reporting a UsedStreams count.
/// </summary>
public interface INoise
{
    ulong UsedStreams { get; }
    float At(float x);
    float RawAt(int x);
}
