using System.IO;

namespace MailMergePlugin.ToolsForm
{
    public static class ByteConverter
    {
        /// <summary>
        /// The bytes from the stream's current position to its end.
        /// </summary>
        public static byte[] StreamToByteArray(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
