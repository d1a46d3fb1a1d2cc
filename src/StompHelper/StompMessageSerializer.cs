using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalreVex.StompHelper
{
    /// <summary>
    /// Turns a StompMessage into the text of a STOMP frame and back.
    /// </summary>
    public class StompMessageSerializer
    {
        /// <summary>
        /// COMMAND, one "name:value" line per header in the order they were set, a blank line, the
        /// body and a NUL.
        /// </summary>
        public string Serialize(StompMessage message)
        {
            StringBuilder frame = new StringBuilder();
            frame.Append(message.Command).Append('\n');
            foreach (var header in message.Headers)
            {
                frame.Append(header.Key).Append(':').Append(header.Value).Append('\n');
            }
            frame.Append('\n');
            frame.Append(message.Body);
            frame.Append('\0');
            return frame.ToString();
        }

        /// <summary>
        /// Headers run until the first empty line and split at their first ':'. The body is the
        /// rest, without the trailing NUL and line ends, so a frame with no body gives an empty one.
        /// </summary>
        public StompMessage Deserialize(string frame)
        {
            StringReader reader = new StringReader(frame);
            string command = reader.ReadLine();

            Dictionary<string, string> headers = new Dictionary<string, string>();
            string line;
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    headers[line.Substring(0, colon)] = line.Substring(colon + 1);
                }
            }

            string body = reader.ReadToEnd().TrimEnd('\0', '\r', '\n');
            return new StompMessage(command, body, headers);
        }
    }
}
