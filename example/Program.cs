/*
 * Builds two text payloads, a JSON body for POST and a form-encoded string attached to the URI for
 * GET, and prints each one only through the IWebRequestPayload contract.
 */
namespace Valtanix.Example
{
    using System;
    using Valtanix.Web;

    /// <summary>
    /// A caller's text payload, sent as the request body or attached to the URI.
    /// </summary>
    internal sealed class TextPayload : IWebRequestPayload
    {
        public TextPayload(string payload, string contentType, string defaultMethod, bool attachToUri)
        {
            Payload = payload;
            ContentType = contentType;
            DefaultMethod = defaultMethod;
            AttachToUri = attachToUri;
        }

        public string Payload { get; }

        public string ContentType { get; }

        public string DefaultMethod { get; }

        public bool AttachToUri { get; }

        /// <summary>
        /// Text payloads never carry binary content, so this always returns null and Payload holds
        /// the whole content.
        /// </summary>
        public byte[] BinaryData => null;
    }

    internal static class Program
    {
        private static void Main()
        {
            IWebRequestPayload[] payloads =
            {
                new TextPayload("{\"name\":\"pool\",\"size\":8}", "application/json", "POST", false),
                new TextPayload("page=2&sort=name", "application/x-www-form-urlencoded", "GET", true),
            };

            // Members are read through the interface, so only what the contract exposes is
            // printed.
            foreach (IWebRequestPayload payload in payloads)
            {
                Console.WriteLine(
                    $"{payload.DefaultMethod} {payload.ContentType} attachToUri={payload.AttachToUri} payload={payload.Payload}");
            }
        }
    }
}
