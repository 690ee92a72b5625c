/*
 * Holds sixteen channel/soft-span configuration slots and a count of how many are active. The
 * slots can be built from arrays, unpacked from device bytes or restored from comma-separated
 * text. They also feed a text log header that names each slot's configuration.
 */
using System;
using System.Linq;
using System.Text;

namespace QUALAREX
{
    public class OBDEREN2335SequenceParams
    {
        /// <summary>
        /// Every constructor here leaves both arrays at exactly this length.
        /// </summary>
        public const int TotalSequences = 16;

        public int NumSequences { get; set; }
        public int[] Channels { get; set; }
        public int[] SoftSpans { get; set; }

        public OBDEREN2335SequenceParams(int numSequences, int[] channels, int[] softSpans)
        {
            // The count is not checked against TotalSequences here.
            NumSequences = numSequences;

            if (channels.Length != TotalSequences || softSpans.Length != TotalSequences)
            {
                throw new ArgumentException("Arrays must be 16 elements long");
            }
            this.Channels = channels;
            this.SoftSpans = softSpans;
        }

        public OBDEREN2335SequenceParams(byte[] data)
        {
            // Length sets the count; the arrays hold all TotalSequences slots, as with the other
            // constructor, and the unused ones stay 0.
            NumSequences = data.Length; //end marker is not counted
            Channels = new int[TotalSequences];
            SoftSpans = new int[TotalSequences];

            // Data longer than TotalSequences overruns the arrays and throws
            // IndexOutOfRangeException.
            for (int i = 0; i < NumSequences; i++)
            {
                // Bits 3–5 hold the channel and bits 0–2 the soft span, and the top two bits are
                // dropped. Example: 0x9D gives channel 3 and soft span 5.
                Channels[i] = (data[i] >> 3) & 0x7;
                SoftSpans[i] = data[i] & 0x7;
            }
        }

        public override string ToString()
        {
            // Layout: the count, then all 16 channels, then all 16 soft spans, giving 33 fields
            // with inactive slots included.
            var sb = new StringBuilder(NumSequences.ToString());

            for (int i = 0; i < TotalSequences; i++)
            {
                sb.Append("," + Channels[i].ToString());
            }
            for (int i = 0; i < TotalSequences; i++)
            {
                sb.Append("," + SoftSpans[i].ToString());
            }

            return sb.ToString();
        }

        public static OBDEREN2335SequenceParams FromString(string paramStr)
        {
            // Expects the 33-field layout from ToString, and too few fields throws. The
            // constructor's length check always passes because both arrays are built at
            // TotalSequences.
            var strs = paramStr.Split(',');
            int numSequences = int.Parse(strs[0]);
            int index = 1;

            int[] channels = new int[TotalSequences];
            for (int i = 0; i < TotalSequences; i++)
            {
                channels[i] = int.Parse(strs[index]);
                index++;
            }
            int[] softSpans = new int[TotalSequences];
            for (int i = 0; i < TotalSequences; i++)
            {
                softSpans[i] = int.Parse(strs[index]);
                index++;
            }

            return new OBDEREN2335SequenceParams(numSequences, channels, softSpans);
        }

        /// <summary>
        /// Active slots take their text from device.GetConfigStr, and the remaining slots up to
        /// TotalSequences are written as Not Set. The start date uses the local clock in general
        /// format.
        /// </summary>
        public string GetLogHeader(double refVolts, int nSamples, ILTCDevice device)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Version = 140805");
            sb.AppendLine("Collect Start Date = " + DateTime.Now.ToString("G"));
            sb.AppendLine("Device = " + device.OBDERENNumber);
            // Keeps up to four decimals and drops trailing zeros, so 4.096 stays 4.096 and 5.0
            // becomes 5.
            sb.AppendLine("Reference Voltage = " + refVolts.ToString("0.####"));
            sb.AppendLine("Number of Configurations = " + NumSequences.ToString());
            sb.AppendLine("Number of Samples = " + nSamples.ToString());
            for (int i = 0; i < NumSequences; i++)
            {
                sb.AppendLine(String.Format("Configuration {0} = {1}", i, device.GetConfigStr(i)));
            }
            for (int i = NumSequences; i < TotalSequences; i++)
            {
                sb.AppendLine("Configuration " + i.ToString() + " = Not Set");
            }

            return sb.ToString();
        }
    }
}
