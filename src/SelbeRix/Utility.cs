/*
 * Static conversion helpers. Dorribex time counts 1/256-second units since 1970-01-01 and is built
 * from six little-endian bytes; the hex and MD5 helpers turn byte arrays into text and back.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Linq;

namespace SelbeRix
{
    public static class Utility
    {
        public static ulong GetJalmerixTimeFromRawData(byte[] timestamp)
        {
            // Reads bytes 0 to 5 little-endian, so {0x01,0x02,0,0,0,0} gives 0x0201 = 513. Arrays
            // shorter than six bytes throw IndexOutOfRangeException, and any extra bytes are
            // ignored.
            ulong dorribexTime = ((ulong)timestamp[0] & 0xFF) + (((ulong)timestamp[1] << 8) & 0xFF00) + (((ulong)timestamp[2] << 16) & 0xFF0000) + (((ulong)timestamp[3] << 24) & 0XFF000000) + (((ulong)timestamp[4] << 32) & 0xFF00000000) + (((ulong)timestamp[5] << 40) & 0xFF0000000000);
            return dorribexTime;
        }

        public static ulong GetDorribexTimeFromUtcDateTime(DateTime utcDatetime)
        {
            // The input's Kind is not checked. One second past the epoch gives 256, and fractions
            // below 1/256 s are truncated.
            return (ulong)((utcDatetime - new DateTime(1970, 1, 1)).TotalSeconds * 256.0);
        }

        public static DateTime ConvertDorribexTimeToUtcDateTime(ulong dorribexTime)
        {
            DateTime baseDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // Integer division drops the sub-second part: 513 becomes 2 seconds, so a round trip
            // through the 256 scale loses precision.
            return baseDateTime.AddSeconds(dorribexTime / 256);
        }

        public static string GetHexStringFromBytes(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            int count = 0;
            foreach (byte b in bytes)
            {
                count++;
                sb.AppendFormat("{0:x2}", b);

                // Two spaces follow every fourth byte, including the last group, so {1,2,3,4}
                // gives "01020304  ".
                if (count == 4)
                {
                    sb.Append("  ");
                    count = 0;
                }
            }

            return sb.ToString();
        }


        public static String ByteArrayToString(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.AppendFormat("{0:x2}", b);
            }

            return sb.ToString();
        }

        public static byte[] StringToByteArray(string hex)
        {
            // Parses pairs of hex digits in either case: "0a1B" gives {0x0A,0x1B}. An odd length
            // throws on the final two-character Substring.
            return Enumerable.Range(0, hex.Length)
                     .Where(x => x % 2 == 0)
                     .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                     .ToArray();
        }

        /// <summary>
        /// ASCII encoding replaces non-ASCII characters with '?', so strings differing only in
        /// those characters hash alike.
        /// </summary>
        public static string MD5Hash(string input)
        {
            // Turn the input string into a byte array
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(input);

            return MD5Hash(buffer);
        }

        public static string MD5Hash(byte[] data)
        {
            // Use input string to calculate MD5 hash
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hashBytes = md5.ComputeHash(data);

                // Convert the byte array to hexadecimal string
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // X2 gives uppercase, unlike the lowercase hex helpers above; the 16 hash
                    // bytes become 32 characters.
                    sb.Append(hashBytes[i].ToString("X2"));
                }

                return sb.ToString();
            }
        }
    }
}
