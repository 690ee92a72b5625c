/*
 * Holds up to 16 sequence slots, each with a config number, a two-bit format and a gain flag, and
 * converts them between three forms. Packed bytes go through the byte constructor and ToBytes, a
 * comma-separated line goes through ToString and FromString, and GetLogHeader builds a readable
 * header that asks an ILTCDevice to describe each used slot.
 */
using System;
using System.Linq;
using System.Text;

namespace QUALAREX
{
    public class QUALAREXSequenceParams
    {
        /// <summary>
        /// Every array is sized to this count, and NumSequences says how many leading slots are in
        /// use.
        /// </summary>
        public const int TotalSequences = 16;

        public int NumSequences { get; set; }
        public int[] Config { get; set; }
        public int[] Format { get; set; }
        public bool[] Gain { get; set; }

        public QUALAREXSequenceParams(int numSequences, int[] config, int[] format, bool[] gain)
        {
            NumSequences = numSequences;
            // Only the array lengths are checked, and numSequences is stored as given. The arrays
            // are kept by reference, so later changes by the caller show through.
            if (config.Length != TotalSequences || format.Length != TotalSequences || gain.Length != TotalSequences)
            {
                throw new ArgumentException("Arrays must be 16 elements long");
            }
            Config = config;
            Format = format;
            Gain = gain;
        }

        /// <summary>
        /// Each byte unpacks as bits 7..3 config, bits 2..1 format, bit 0 gain. For 0x9B, config is
        /// 19, format 1 and gain on. The arrays hold all 16 slots, and the unused ones stay unset.
        /// </summary>
        public QUALAREXSequenceParams(byte[] data)
        {
            // More than 16 bytes makes the loop index past the arrays and throw
            // IndexOutOfRangeException.
            NumSequences = data.Length;
            Config = new int[TotalSequences];
            Format = new int[TotalSequences];
            Gain = new bool[TotalSequences];
            for (int i = 0; i < NumSequences; i++)
            {
                Config[i] = data[i] >> 3;
                Format[i] = (data[i] >> 1) & 0x03;
                Gain[i] = (data[i] & 0x01) != 0;
            }
        }

        public override string ToString()
        {
            // The line is NumSequences, then all 16 configs, all 16 formats and all 16 gains, 49
            // fields whatever NumSequences is. Gains print as True or False, which Boolean.Parse
            // reads back.
            StringBuilder sb = new StringBuilder(NumSequences.ToString());
            for (int i = 0; i < TotalSequences; i++)
            {
                sb.Append("," + Config[i].ToString());
            }
            for (int i = 0; i < TotalSequences; i++)
            {
                sb.Append("," + Format[i].ToString());
            }
            for (int i = 0; i < TotalSequences; i++)
            {
                sb.Append("," + Gain[i].ToString());
            }
            return sb.ToString();
        }

        public static QUALAREXSequenceParams FromString(string paramStr)
        {
            // Fields are read in the order ToString writes them, so fewer than 49 throws and any
            // extra are ignored.
            var items = paramStr.Split(',');
            var numSequences = Int32.Parse(items[0]);
            int j = 1;
            var config = new int[TotalSequences];
            for (int i = 0; i < TotalSequences; i++)
            {
                config[i] = Int32.Parse(items[j]);
                j++;
            }
            var format = new int[TotalSequences];
            for (int i = 0; i < TotalSequences; i++)
            {
                format[i] = Int32.Parse(items[j]);
                j++;
            }
            var gain = new bool[TotalSequences];
            for (int i = 0; i < TotalSequences; i++)
            {
                gain[i] = Boolean.Parse(items[j]);
                j++;
            }
            return new QUALAREXSequenceParams(numSequences, config, format, gain);
        }

        public string GetLogHeader(double refVolts, int nSamples, ILTCDevice device)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Version = 140805");
            // This is local time in the current culture's general format.
            sb.AppendLine("Collect Start Date = " + DateTime.Now.ToString("G"));
            sb.AppendLine("Device = " + device.OBDERENNumber);
            sb.AppendLine("Reference Voltage = " + refVolts.ToString("0.####"));
            sb.AppendLine("Number of Configurations = " + NumSequences.ToString());
            sb.AppendLine("Number of Samples = " + nSamples.ToString());
            for (int i = 0; i < NumSequences; i++)
            {
                sb.AppendLine(String.Format("Configuration {0} = {1}", i, device.GetFullConfigStr(i)));
            }
            // Unused slots are still listed, so the header has 16 configuration lines whenever
            // NumSequences is at most 16.
            for (int i = NumSequences; i < TotalSequences; i++)
            {
                sb.AppendLine("Configuration " + i.ToString() + " = Not Set");
            }
            return sb.ToString();
        }

    }

    public static class QUALAREXSequencParamsExt
    {
        public static byte[] ToBytes(this QUALAREXSequenceParams config)
        {
            // Null input gives null rather than an empty array.
            if (config == null)
            {
                return null;
            }
            byte[] bytes = new byte[config.NumSequences];
            for (int i = 0; i < config.NumSequences; i++)
            {
                // Each byte starts with its top bit set. For config 3, format 1 and gain on, the
                // result is 0x80 | 0x18 | 0x02 | 0x01 = 0x9B.
                byte thisByte = 0x80;
                // Nothing masks the fields, and the byte cast drops bits shifted past bit 7, so a
                // format above 3 spills into the config bits.
                thisByte |= (byte)(config.Config[i] << 3);
                thisByte |= (byte)(config.Format[i] << 1);
                thisByte |= (byte)(config.Gain[i] ? 1 : 0);
                bytes[i] = thisByte;
            }
            return bytes;
        }
    }
}
