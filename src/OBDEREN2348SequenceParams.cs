/*
 * Holds three soft-span bits for each of eight sequences and converts them to and from a packed
 * 3-byte form and a comma-separated string. Both the byte constructor and ToBytes start at bit 7
 * of byte 2 and use DecrementBit to walk downward, writing sequence 7's SS2, SS1 and SS0 first and
 * ending with sequence 0's SS0 at bit 0 of byte 0, so the two share one layout. GetLogHeader
 * writes a text header from a device's per-configuration strings.
 */
using System;
using System.Linq;
using System.Text;

namespace QUALAREX
{
    public class OBDEREN2348SequenceParams
    {
        public const int TotalSequences = 8; // Total number of sequences in the OBDEREN2348
        public struct SoftSpan
        {
            public bool SS0;
            public bool SS1;
            public bool SS2;
        }

        public SoftSpan[] SoftSpans { get; set; }

        /// <summary>
        /// Stores the given array as is, with no length check; later methods index it up to
        /// TotalSequences - 1.
        /// </summary>
        public OBDEREN2348SequenceParams(SoftSpan[] softSpans)
        {
            SoftSpans = softSpans;
        }

        /// <summary>
        /// Only data[0] to data[2] are read, so data needs at least 3 bytes. For example, sequence
        /// 7 takes SS2, SS1 and SS0 from bits 7, 6 and 5 of byte 2, and sequence 6's SS2 comes from
        /// bit 4.
        /// </summary>
        public OBDEREN2348SequenceParams(byte[] data)
        {
            int byteIndex = 2;
            int bitIndex = 7;

            SoftSpans = new SoftSpan[TotalSequences];

            for (int curs = TotalSequences - 1; curs >= 0; --curs)
            {
                SoftSpans[curs].SS2 = Linear.Utils.Bits.GetBit(data[byteIndex], bitIndex);
                DecrementBit(ref byteIndex, ref bitIndex);

                SoftSpans[curs].SS1 = Linear.Utils.Bits.GetBit(data[byteIndex], bitIndex);
                DecrementBit(ref byteIndex, ref bitIndex);

                SoftSpans[curs].SS0 = Linear.Utils.Bits.GetBit(data[byteIndex], bitIndex);
                DecrementBit(ref byteIndex, ref bitIndex);
            }
        }

        /// <summary>
        /// Steps to the next lower bit and wraps from bit 0 to bit 7 of the previous byte. After
        /// the 24th bit, byteIndex becomes -1 but is not read again.
        /// </summary>
        public static void DecrementBit(ref int byteIndex, ref int bitIndex)
        {
            if (bitIndex == 0)
            {
                bitIndex = 7;
                byteIndex--;
            }
            else
            {
                --bitIndex;
            }
        }

        /// <summary>
        /// Writes the sequence count followed by SS0, SS1 and SS2 for sequences 0 to 7, which gives
        /// 25 fields, such as "8,False,True,False,...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(TotalSequences);

            for (int idx = 0; idx < TotalSequences; ++idx)
            {
                sb.Append("," + SoftSpans[idx].SS0.ToString());
                sb.Append("," + SoftSpans[idx].SS1.ToString());
                sb.Append("," + SoftSpans[idx].SS2.ToString());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reads the layout that ToString writes. Sequence i's bits sit in fields 3i+1 to 3i+3, so
        /// sequence 2 uses fields 7, 8 and 9. Fewer than 25 fields throws IndexOutOfRangeException,
        /// and a field that is not a boolean throws FormatException.
        /// </summary>
        public static OBDEREN2348SequenceParams FromString(string paramStr)
        {
            string[] split = paramStr.Split(new char[] { ',' });
            var temp = int.Parse(split[0]);
            SoftSpan[] s = new SoftSpan[TotalSequences];
            for (int cursor = 0; cursor < s.Length; ++cursor)
            {
                s[cursor].SS0 = bool.Parse(split[cursor * 3 + 1]);
                s[cursor].SS1 = bool.Parse(split[cursor * 3 + 2]);
                s[cursor].SS2 = bool.Parse(split[cursor * 3 + 3]);
            }

            return new OBDEREN2348SequenceParams(s);
        }

        public string GetLogHeader(double refVolts, int nSamples, ILTCDevice device)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Version = 140805");
            // Format "G" follows the current culture, so the text of this line differs between
            // machines.
            sb.AppendLine("Collect Start Date = " + DateTime.Now.ToString("G"));
            sb.AppendLine("Device = " + device.OBDERENNumber);
            sb.AppendLine("Reference Voltage = " + refVolts.ToString("0.####"));
            sb.AppendLine("Number of Samples = " + nSamples.ToString());

            // Writes one line for each configuration index 0 to 7, taken from the device.
            for (int cursor = 0; cursor < 8; ++cursor)
            {
                sb.AppendLine(string.Format("Configuration {0} = {1}", cursor, device.GetFullConfigStr(cursor)));
            }

            return sb.ToString();
        }
    }

    public static class OBDEREN2348SequenceParamsExt
    {
        /// <summary>
        /// Returns null for null input. SoftSpans must hold at least eight entries.
        /// </summary>
        public static byte[] ToBytes(this OBDEREN2348SequenceParams config)
        {
            if (config == null)
            {
                return null;
            }
            byte[] result = new byte[3]; // 3 bytes, because 8 sequences * 3 bits each = 24 bits = 3 bytes
            int byteCursor = 2;
            int bitCursor = 7;

            for (int selCursor = OBDEREN2348SequenceParams.TotalSequences - 1; selCursor >= 0; --selCursor)
            {
                // SetBit returns the changed byte, so the result is stored back into the array.
                result[byteCursor] = Linear.Utils.Bits.SetBit(result[byteCursor], bitCursor, config.SoftSpans[selCursor].SS2);
                OBDEREN2348SequenceParams.DecrementBit(ref byteCursor, ref bitCursor);

                result[byteCursor] = Linear.Utils.Bits.SetBit(result[byteCursor], bitCursor, config.SoftSpans[selCursor].SS1);
                OBDEREN2348SequenceParams.DecrementBit(ref byteCursor, ref bitCursor);
                
                result[byteCursor] = Linear.Utils.Bits.SetBit(result[byteCursor], bitCursor, config.SoftSpans[selCursor].SS0);
                OBDEREN2348SequenceParams.DecrementBit(ref byteCursor, ref bitCursor);
            }
            return result;
        }
    }
}
