using System.Collections.Generic;

namespace ZalreVex.StompHelper
{
    /// <summary>
    /// One STOMP frame: a command, its headers and a text body.
    /// </summary>
    public class StompMessage
    {
        public StompMessage(string command) : this(command, string.Empty, new Dictionary<string, string>())
        {
        }

        public StompMessage(string command, string body, Dictionary<string, string> headers)
        {
            Command = command;
            Body = body;
            Headers = headers;
        }

        public string Command { get; private set; }
        public string Body { get; private set; }
        public Dictionary<string, string> Headers { get; private set; }

        /// <summary>
        /// A header the frame does not carry reads as null.
        /// </summary>
        public string this[string header]
        {
            get
            {
                string value;
                return Headers.TryGetValue(header, out value) ? value : null;
            }
            set { Headers[header] = value; }
        }
    }
}
