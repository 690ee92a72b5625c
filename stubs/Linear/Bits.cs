// Stand-in for the Linear.Utils helper library: bit and hex helpers. Not the real library.
using System;

namespace Linear.Utils
{
    public static class Bits
    {
        /// <summary>
        /// Turns count pairs of ASCII hex characters, upper or lower case, starting at hexOffset
        /// into count bytes starting at byteOffset. Example: "1aFF" gives 0x1A, 0xFF.
        /// </summary>
        public static void HexBytesToBytes(byte[] hex, byte[] bytes, int count, int hexOffset = 0, int byteOffset = 0)
        {
            for (int i = 0; i < count; i++)
            {
                int high = hexDigit(hex[hexOffset + 2 * i]);
                int low = hexDigit(hex[hexOffset + 2 * i + 1]);
                bytes[byteOffset + i] = (byte)((high << 4) | low);
            }
        }

        /// <summary>
        /// Bit 0 is the least significant bit.
        /// </summary>
        public static bool GetBit(byte value, int bitIndex)
        {
            return ((value >> bitIndex) & 1) != 0;
        }

        /// <summary>
        /// Returns value with bit bitIndex (0 is the least significant) set or cleared.
        /// </summary>
        public static byte SetBit(byte value, int bitIndex, bool set)
        {
            if (set)
            {
                return (byte)(value | (1 << bitIndex));
            }
            return (byte)(value & ~(1 << bitIndex));
        }

        public static bool IsPowerOf2(int value)
        {
            return value > 0 && (value & (value - 1)) == 0;
        }

        /// <summary>
        /// The smallest power of two not below value, and at least 1. Example: 100 gives 128.
        /// </summary>
        public static int MakePowerOfTwo(int value)
        {
            if (value > (1 << 30))
            {
                throw new ArgumentOutOfRangeException("value", "No power of two this large fits in an int");
            }
            int result = 1;
            while (result < value)
            {
                result <<= 1;
            }
            return result;
        }

        static int hexDigit(byte c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            if (c >= 'A' && c <= 'F')
            {
                return c - 'A' + 10;
            }
            if (c >= 'a' && c <= 'f')
            {
                return c - 'a' + 10;
            }
            throw new FormatException(string.Format("Not a hex character: 0x{0:X2}", c));
        }
    }
}
