namespace Galvito.Server.Common
{
    /// <summary>
    /// This is the contract every business class implements for entity type T.
    /// </summary>
    public interface IBiz<T>
    {
        /// <summary>
        /// This returns whether the entity was created. Which failures give false and which throw
        /// is left to each implementation.
        /// </summary>
        bool create(T t);
    }
}
