/// <summary>
/// Takes a QueueObject back through a single Reclaim call.
/// </summary>
public interface IObjectQueue
{
    void Reclaim(QueueObject queueObject);
}
