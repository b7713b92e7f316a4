namespace Valtanix.Data
{
    using System;

    /// <summary>
    /// Base interface for a smart property.
    /// </summary>
    public interface ISmartProperty
    {
        /// <summary>
        /// Abstract value that can be accessed and modified.
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Event called when the Value parameter is changed.
        /// </summary>
        event Action<ISmartProperty> ValueChanged;
    }
}
