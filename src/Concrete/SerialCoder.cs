/*
 * Turns a 32-bit serial into a short URL-safe Base64 string and back.
 */
using System;
using System.Linq;
using System.Text;

namespace Server.Helmets.Inventory.SDK.Concrete
{
    public static class SerialCoder
    {
        public static long Decode(string serial)
        {
            var result = new StringBuilder();

            // Maps the URL-safe characters '-' and '_' back to the standard Base64 characters '+'
            // and '/'.
            foreach (var s in serial)
            {
                if (s == '-')
                {
                    result.Append('+');
                }
                else if (s == '_')
                {
                    result.Append('/');
                }

                else result.Append(s);
            }

            // Encode strips the two '=' pads from a 4-byte value, so they are restored here. An
            // empty serial makes Last throw.
            if (serial.Last() != '=') result.Append("==");

            // Bytes are read in machine order, which matches Encode. On a little-endian machine, 1
            // encodes as "AQAAAA" and decodes back to 1.
            return BitConverter.ToUInt32(Convert.FromBase64String(result.ToString()));
        }

        public static string Encode(uint serial)
        {
            var base64 = Convert.ToBase64String(BitConverter.GetBytes(serial));

            var result = new StringBuilder();

            foreach (var s in base64)
            {
                switch (s)
                {
                    case '=':
                        continue;
                    case '+':
                        result.Append('-');
                        break;
                    case '/':
                        result.Append('_');
                        break;
                    default:
                        result.Append(s);
                        break;
                }
            }

            return result.ToString();
        }
    }
}
