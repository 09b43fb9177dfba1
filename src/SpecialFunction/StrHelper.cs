using System;
using System.Text;

namespace HID_SIMPLE.SpecialFunction
{
    /// <summary>
    /// Converts between the comma-separated hex strings the screens keep ("57,3", "1,00,ff") and
    /// the bytes sent to and read from the keypad.
    /// </summary>
    public class StrHelper
    {
        /// <summary>
        /// "1,00,ff" gives { 0x01, 0x00, 0xff }; each part is one hex byte.
        /// </summary>
        public static byte[] HexStringToBytes(string hexString)
        {
            string[] parts = hexString.Split(',');
            byte[] bytes = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                bytes[i] = Convert.ToByte(parts[i].Trim(), 16);
            }
            return bytes;
        }

        /// <summary>
        /// The length bytes of data from start, as two-digit hex joined by commas, e.g. a record
        /// read from the keypad without its leading length byte.
        /// </summary>
        public static string bytesToHexStr(byte[] data, int length, int start)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < start + length && i < data.Length; i++)
            {
                if (sb.Length > 0) sb.Append(',');
                sb.Append(data[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
