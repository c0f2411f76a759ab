using System.Text;

namespace FF4CCEditor
{
    /// <summary>
    /// One message of a message_xx.lzs file, as FormMessage lists it in its grid.
    /// </summary>
    class MessageData
    {
        public uint Index { get; set; }
        public int Counter { get; set; }
        public string Message { get; set; }
        public string Language { get; set; }

        /// <summary>
        /// The Japanese file is UTF-16 little-endian, the others UTF-8. A NUL character ends the
        /// text.
        /// </summary>
        public void DecodeMessage(byte[] input, bool unicode)
        {
            string text = unicode ? Encoding.Unicode.GetString(input) : Encoding.UTF8.GetString(input);
            int end = text.IndexOf('\0');
            Message = end < 0 ? text : text.Substring(0, end);
        }
    }
}
