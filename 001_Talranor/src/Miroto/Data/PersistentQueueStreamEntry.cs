namespace Miroto.Data
{
    /// <summary>
    /// An entry read from a stream of an <see cref="IPersistentDistributedQueueStore"/>.
    /// </summary>
    public class PersistentQueueStreamEntry<T>
    {
    }
}
