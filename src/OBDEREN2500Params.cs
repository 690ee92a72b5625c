/*
 * Holds five device register settings and turns them into a two-byte register image, a
 * comma-separated text form, or a command string that clocks bytes out over SPI lines. FromString
 * reads back the same five fields, in the same order, that ToString writes. ToSneakerPortString
 * takes its bytes from MakeRegValue, not ToBytes, then appends line-state commands from
 * SetSpiLinesString and per-bit clock commands from SendSpiByteString.
 */
using System;
using System.Text;


namespace QUALAREX
{
    // OBDEREN2500 register object containing and building operational parameters
    public class OBDEREN2500Params
    {
        public bool enableDgc;
        public bool enableDge;
        public byte osrIndex;
        public byte filterCode;
        public UInt16 variableOsr;

        public OBDEREN2500Params(bool enableDgc, bool enableDge, byte osrIndex, byte filterCode, UInt16 variableOsr)
        {
            this.enableDgc = enableDgc;
            this.enableDge = enableDge;
            this.osrIndex = osrIndex;
            this.filterCode = filterCode;
            this.variableOsr = variableOsr;
        }

        // convert register into bytes according to data sheet
        public byte[] ToBytes(bool is2500)
        {
            byte osr = osrIndex;
            if (is2500)
            {
                // With is2500 the index is offset by two, so osrIndex 3 yields 5.
                osr = (byte)(2 + osrIndex);
            }

            // byte 0
            byte b0 = 0x80;
            b0 |= (byte)(enableDgc ? 0x20 : 0);
            b0 |= (byte)(enableDge ? 0x10 : 0);
            // For example, enableDgc true, enableDge false and osr 5 give 0x80 | 0x20 | 0x05 =
            // 0xA5.
            b0 |= osr;

            // byte 1
            // Based on data sheet pg. 37, NOTES. "The OBDEREN2500-32 32-bit output is not available"
            // so in this byte we're ignoring enable_td and co
            byte b1 = (byte)(filterCode << 4);
            return new byte[] { b0, b1 };
        }

        public string ToSneakerPortString()
        {
            byte sneakerPortValue = 0;
            byte[] buffer = MakeRegValue();

            StringBuilder sb = new StringBuilder();

            SetSpiLinesString(sb, sneakerPortValue);

            // assert csn
            SendSpiByteString(sb, sneakerPortValue, buffer[0], 5, 6);
            SendSpiByteString(sb, sneakerPortValue, buffer[1], 5, 6);


            // The line value accumulates, so after the next OR the final state is 0x8C.
            sneakerPortValue |= 0x04;
            SetSpiLinesString(sb, sneakerPortValue);

            // reactive txn
            sneakerPortValue |= 0x88;
            SetSpiLinesString(sb, sneakerPortValue);

            return sb.ToString();
        }

        private byte[] MakeRegValue()
        {
            byte[] regVal = { 0, 1 };
            // Only osrIndex reaches the register, in bits 5 to 7 of the second byte, above the
            // preset bit 0; osrIndex 2 gives 0x41, and the first byte stays 0.
            regVal[1] |= (byte)(this.osrIndex << 5);
            return regVal;
        }

        private void SetSpiLinesString(StringBuilder sb, byte value)
        {
            sb.Append(String.Format("MXsSFFS00sS40S{0:X2}p", value));
        }

        private void SendSpiByteString(StringBuilder sb, byte baseValue, byte value, int sckIndex, int sdiIndex)
        {
            byte clk = (byte)(1 << sckIndex);
            byte dataBit = (byte)(1 << sdiIndex);

            // Each bit becomes three set commands: the base value, then with the clock raised,
            // then the base again; with base 0, low is "S00S20S00" and high is "S40S60S40".
            var low = String.Format("S{0:X2}S{1:X2}S{2:X2}", baseValue, baseValue | clk, baseValue);

            baseValue |= (byte)(dataBit);
            var high = String.Format("S{0:X2}S{1:X2}S{2:X2}", baseValue, baseValue | clk, baseValue);

            // adding open/close rails in this and another function because
            // a single open rail for multi-byte sends was causing trouble
            sb.Append("MXsSFFS00sS40");
            // Bits go out most significant first, in two groups of four, each wrapped in its own
            // prefix and "p".
            for (int i = 0; i < 4; i++)
            {
                sb.Append((value & 0x80) != 0 ? high : low);
                value <<= 1;
            }

            sb.Append("p");

            sb.Append("MXsSFFS00sS40");
            for (int i = 4; i < 8; i++)
            {
                sb.Append((value & 0x80) != 0 ? high : low);
                value <<= 1;
            }

            sb.Append("p");
        }

        public override string ToString()
        {
            return String.Format("{0},{1},{2},{3},{4}", enableDgc, enableDge, osrIndex, filterCode, variableOsr);
        }

        public static OBDEREN2500Params FromString(string paramString)
        {
            // Fewer than five tokens throws IndexOutOfRangeException, and malformed values make
            // Parse throw.
            string[] tokens = paramString.Split(',');

            bool enableDgc = Boolean.Parse(tokens[0]);
            bool enableDge = Boolean.Parse(tokens[1]);
            byte osrIndex = Byte.Parse(tokens[2]);
            byte filterCode = Byte.Parse(tokens[3]);
            UInt16 variableOsr = UInt16.Parse(tokens[4]);

            return new OBDEREN2500Params(enableDgc, enableDge, osrIndex, filterCode, variableOsr);
        }
    }
}
