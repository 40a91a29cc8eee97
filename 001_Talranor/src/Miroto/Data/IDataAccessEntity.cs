namespace Miroto.Data
{
    /// <summary>
    /// Must be implemented by Data Access presentaions to allow the generic component building to operate effficiently.
    /// </summary>
    public interface IDataAccessEntity<TKey>
    {
        /// <summary>
        /// The identifier is settable so that generic component code can assign it, for example
        /// once an insert has produced a key.
        /// </summary>
        TKey Id { get; set; }
    }
}
