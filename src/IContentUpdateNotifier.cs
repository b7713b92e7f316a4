namespace Valtanix
{
    using System;

    /// <summary>
    /// Interface that can be used to indicate that the contents of
    /// an object has been altered.
    /// </summary>
    public interface IContentUpdateNotifier<T>
    {
        /// <summary>
        /// Event that is raised whenever the value is changed.
        /// </summary>
        event Action<T> ValueChanged;
    }
}
