namespace Valtanix
{
    /// <summary>
    /// Interface for an object pool class
    /// </summary>
    public interface IObjectPool<T>
    {
        /// <summary>
        /// Total item count
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Currently active item count
        /// </summary>
        int Active { get; }

        /// <summary>
        /// Currently unused item count
        /// </summary>
        int Inactive { get; }

        /// <summary>
        /// Maximum object count that can be idle in the pool before
        /// being deallocated
        /// </summary>
        uint MaximumInactiveElements { get; set; }

        /// <summary>
        /// Get an item of type T from the pool, creating a new one
        /// if neccesary/configured to.
        /// </summary>
        T Get();

        /// <summary>
        /// Return an object back to the pool. It may be deallocated
        /// depending on how the pool is configured.
        /// </summary>
        void Release(T element);

        /// <summary>
        /// Clear all elements from the pool 
        /// </summary>
        void Clear();

        /// <summary>
        /// Populate the pool with a given amount of new elements
        /// </summary>
        void Populate(uint size);
    }
}
