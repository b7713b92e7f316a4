namespace Valtanix.Web
{
    /// <summary>
    /// Interface for a web request payload.
    /// </summary>
    public interface IWebRequestPayload
    {
        /// <summary>
        /// Payload
        /// </summary>
        string Payload { get; }

        /// <summary>
        /// MIME Content 
        /// </summary>
        string ContentType { get; }

        /// <summary>
        /// Specific call method for the request - usually GET or POST
        /// </summary>
        string DefaultMethod { get; }

        /// <summary>
        /// If this value is not null, AttachToUri is false, and the
        /// Content Type is not Binary, the BinaryData will be read
        /// as raw string via UTF-8
        /// </summary>
        bool AttachToUri { get; }

        /// <summary>
        /// Raw binary data
        /// </summary>
        byte[] BinaryData { get; }
    }
}
