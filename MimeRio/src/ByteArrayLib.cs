using System.Linq;

namespace MimeRio
{
    /// <summary>
    /// Byte arrays as text for the device helpers, such as a MAC read as "0x0A 0x1B ...".
    /// </summary>
    public static class ByteArrayLib
    {
        /// <summary>
        /// length bytes from startIndex (fewer past the end), each with the prefix, joined by
        /// splitString: base 10 gives three decimal digits a byte, any other base two hex digits.
        /// </summary>
        public static string BytesToString(byte[] data, int startIndex, int length, string prefix, string splitString, int fromBase = 16)
        {
            if (data == null)
            {
                return "";
            }
            return string.Join(splitString, data.Skip(startIndex).Take(length).Select(b => prefix + (fromBase == 10 ? b.ToString("d3") : b.ToString("X2"))));
        }
    }
}
