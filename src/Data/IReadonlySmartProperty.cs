namespace Valtanix.Data
{
    using System;

    /// <summary>
    /// Read-only interface for a smart property.
    /// </summary>
    public interface IReadonlySmartProperty<T>
    {
        /// <summary>
        /// Event called when the Value parameter is changed. Generally
        /// available for <see cref="ISmartProperty"/> only.
        /// </summary>
        event Action<T> ValueChanged;

        /// <summary>
        /// Current controlled value.
        /// </summary>
        T Value { get; }
    }
}
