using System.IO;

namespace Melrezo.WebUI
{
    /// <summary>
    /// Serves the response data of a custom scheme request from a stream.
    /// </summary>
    internal class SchemeHandler
    {
        /// <summary>
        /// Cancels the request and drops the response stream.
        /// </summary>
        public void Cancel()
        {
            // After Cancel, GetResponseLength reports 0.
            m_stream = null;
        }

        /// <summary>
        /// Returns the length of the response stream.
        /// </summary>
        /// <returns>0 if there is no stream, the stream length if it can seek, otherwise -1.</returns>
        public int GetResponseLength()
        {
            if (m_stream == null)
            {
                return 0;
            }
            // Measuring a seekable stream leaves it rewound to the start, whatever its position
            // was before.
            if (m_stream.CanSeek)
            {
                m_stream.Seek(0L, SeekOrigin.End);
                // The cast truncates streams of 2 GB or more.
                int length = (int)m_stream.Position;
                m_stream.Seek(0L, SeekOrigin.Begin);
                return length;
            }
            // -1 means the length is unknown.
            return -1;
        }

        internal Stream m_stream;
    }
}
