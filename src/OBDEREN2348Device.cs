using LibUFT;
using Linear;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QUALAREX.Properties;

namespace QUALAREX
{
    /// <summary>
    /// Driver for one board of the OBDEREN2348 family. The part number string fixes the
    /// resolution, the channel count and the read command, and none of them change after
    /// construction.
    /// </summary>
    public class OBDEREN2348Device : ILTCDevice, IDisposable
    {
        public enum SubType { OBDEREN2348, OBDEREN2358, OBDEREN2345, OBDEREN2344, OBDEREN2341, OBDEREN2357, OBDEREN2353 }
        private Ftdi device;
        protected OBDEREN2348SequenceParams config;
        private byte[] hex;
        private byte[] data;
        private readonly int nBits;
        protected readonly int numCounts;
        private readonly double countAsPPM;
        protected readonly Form parentWindow;
        private static readonly byte[] ReadBytes8Chan = ASCIIEncoding.ASCII.GetBytes("xRRRRRRRRRRRRRRRRRRRRRRRRXZ");
        private static readonly byte[] ReadBytes4Chan = ASCIIEncoding.ASCII.GetBytes("xRRRRRRRRRRRRXZ");
        private static readonly byte[] ReadBytes2Chan = ASCIIEncoding.ASCII.GetBytes("xRRRRRRXZ");
        private readonly byte[] readBytes;
        protected SubType subType;
        private bool disposed;
        /// <summary>
        /// Shared by every instance and every call. makeInt writes only indices 1 to 3, so index 0
        /// always stays zero.
        /// </summary>
        private static byte[] bytesSwap = new byte[4];

        #region ILTCDevice
        public double DefaultReferenceVolts { get { return 4.096; } }
        private readonly string obderenNumber;

        public OBDEREN2348Device(Ftdi device, string obderenNumber, Form parentWindow)
        {
            this.parentWindow = parentWindow;
            this.device = device;
            this.obderenNumber = obderenNumber;
            // nBits = 18 for OBDEREN234[58]-18 and 16 for OBDEREN234[58]-16
            nBits = obderenNumber[13] == '8' ? 18 : 16;
            // Example: with 18 bits there are 262144 counts and about 3.815 ppm per count. With 16
            // bits there are 65536 counts and about 15.26 ppm per count.
            numCounts = 1 << nBits;
            countAsPPM = 1000000.0 / numCounts;

            // Characters 9 and 10 of the part number pick the subtype. Any pair not listed falls
            // back to OBDEREN2348 with 8 channels.
            string subStr = obderenNumber.Substring(9, 2);
            if (subStr == "45") { subType = SubType.OBDEREN2345; readBytes = ReadBytes8Chan; }
            else if (subStr == "58") { subType = SubType.OBDEREN2358; readBytes = ReadBytes8Chan; }
            else if (subStr == "44") { subType = SubType.OBDEREN2344; readBytes = ReadBytes4Chan; }
            else if (subStr == "41") { subType = SubType.OBDEREN2341; readBytes = ReadBytes2Chan; }
            else if (subStr == "57") { subType = SubType.OBDEREN2357; readBytes = ReadBytes4Chan; }
            else if (subStr == "53") { subType = SubType.OBDEREN2353; readBytes = ReadBytes2Chan; }
            else { subType = SubType.OBDEREN2348; readBytes = ReadBytes8Chan; }

            // This must come after the subtype is chosen, because NumChannels reads subType. There
            // are two hex characters per data byte plus one extra byte, so 8 channels give 49 hex
            // bytes for 24 data bytes.
            hex = new byte[6*NumChannels+1];
            data = new byte[3*NumChannels];
        }
        public String SequenceDialogTitle { get { return "Channel Config"; } }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OBDEREN2348Device()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed) return;

            if (disposing)
            {
                if (device != null)
                {
                    device.Dispose();
                    device = null;
                }
            }

            disposed = true;
        }

        public virtual bool CheckSameDevice()
        {
            return DeviceCommon.checkSameDevice(device, this.obderenNumber);
        }
        public void ReadBegin()
        { }

        public OBDERENDeviceType Type { get { return OBDERENDeviceType.OBDEREN2348; } }

        public int Bits { get { return nBits; } }

        public string OBDERENNumber { get { return obderenNumber; } }

        public int NumChannels
        {
            get
            {
                if (subType == SubType.OBDEREN2344 || subType == SubType.OBDEREN2357)
                    return 4;
                if (subType == SubType.OBDEREN2341 || subType == SubType.OBDEREN2353)
                    return 2;
                return 8;
            }
        }

        public int MaxChannels { get { return NumChannels; } }

        public int DefaultNumSamples { get { return 500; } }
        public bool DefaultIsMaxSampleRate { get { return true; } }

        public virtual bool Config(bool fromFile)
        {
            // If the dialog or file yields null, the previous config is restored and false is
            // returned before anything is sent to the device.
            OBDEREN2348SequenceParams oldConfig = config;

            if (fromFile)
                config = OBDEREN2348ConfigDialog.ReadSettings();
            else
                config = OBDEREN2348ConfigDialog.Pop(parentWindow, subType);

            if (config == null)
            {
                config = oldConfig;
                return false;
            }
            // BiCMOS RESET isn't a simple power-on reset, so we need to do some configuration to
            // make sure the chip is in a readable state.
            device.SendString("MXsS40S04p");
            Thread.Sleep(150);
            device.Flush();
            device.SendString("MSxX");

            byte[] configBytes = this.config.ToBytes();
            if (subType == SubType.OBDEREN2344 || subType == SubType.OBDEREN2357)
            {
                // 2 bytes, 12-bit configuration,
                byte[] data = new byte[] { (byte)(configBytes[1] << 4 | configBytes[0] >> 4), (byte)(configBytes[0] << 4) };
                device.SendTPPBytesSPI(data);
            }
            else if (subType == SubType.OBDEREN2341 || subType == SubType.OBDEREN2353)
            {
                // The shift drops the top two bits of configBytes[0].
                device.SendTPPBytesSPI(new byte[]{(byte)(configBytes[0] << 2)});
            }
            else
            {
                // Swap the "high" and the "low" byte before sending
                byte temp = configBytes[0];
                // The swap changes the array returned by ToBytes in place. ToBytes must return at
                // least three bytes here.
                configBytes[0] = configBytes[2];
                configBytes[2] = temp;
                device.SendTPPBytesSPI(configBytes);
            }
            return true;
        }

        public String GetConfigStr(int index)
        {
            return "Channel " + index;
        }

        public String GetFullConfigStr(int index)
        {
            //We need to transform the 3 soft span bits to a checkbox specific index, which means
            //we need to flip the order of the bits as well (And 7+1 = 8, so make sure we send
            //the order as 0-7 and not 1-8)
            OBDEREN2348SequenceParams.SoftSpan span = config.SoftSpans[index];
            int spanIndex = (span.SS2 ? 4 : 0) + (span.SS1 ? 2 : 0) + (span.SS0 ? 1 : 0);
            // Example: SS2=1, SS1=0, SS0=1 gives 5, which becomes entry 2.
            spanIndex = 7 - spanIndex;
            string str;
            if (subType == SubType.OBDEREN2345 || subType == SubType.OBDEREN2344 || subType == SubType.OBDEREN2341)
                str = OBDEREN2348ConfigDialog.Obderen2345ConfigStrs[spanIndex];
            else
                str = OBDEREN2348ConfigDialog.Obderen2348ConfigStrs[spanIndex];

            return string.Format("Channel {0}, {1}", index, str);
        }

        /// <summary>
        /// Simply read all channels, in order
        /// </summary>
        /// <param name="intData"></param>
        /// <param name="start">ignored for now</param>
        public virtual void Read(int[] intData, bool start)
        {
            if (intData.Length != NumChannels)
            {
                throw new System.ArgumentException("Number of data points does not match number of configuration channels");
            }

            //First read all the bytes, but don't parse them yet, doing the parse code as we read all
            //the data makes us too slow
            device.Write(readBytes);
            // A short read throws before intData is touched, so intData keeps its previous values.
            int numRead = device.Read(hex);
            if (numRead != hex.Length)
            {
                throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes", hex.Length, numRead));
            }

            // makeInt puts the 24 data bits in the top of the int. Shifting by 14 (18 bits) or 16
            // (16 bits) moves the sample down to the low bits. Example for 18 bits: 0xFFFFFF00
            // becomes -1 with a signed shift and 262143 with an unsigned one.
            int shiftRight = 32 - nBits;

            //Convert the hex characters into 3-bytes per data-point
            Linear.Utils.Bits.HexBytesToBytes(hex, data, data.Length, 0, 0);

            int dataIndex = 0;
            // Whether each channel is signed comes from the saved settings, parsed again on every
            // call, not from the config field set by Config.
            OBDEREN2348SequenceParams configParams = OBDEREN2348ConfigDialog.ReadSettings();
            for (int i = 0; i < NumChannels; i++)
            {
                bool ss1 = configParams.SoftSpans[i].SS1;
                //Parse an integer more quickly than parsing a hex string back to an int
                int dataInt = makeInt(data, dataIndex * 3); //dataIndex is really read-index
                if (ss1)
                {
                    // This is a signed shift, which keeps the sign bit while shifting the
                    // data down to the low bits of the integer
                    intData[dataIndex] = dataInt >> shiftRight;
                }
                else
                {
                    // This is an unsigned shift right, which shifts in '0's from the left of the
                    // integer
                    intData[dataIndex] = (int)((uint)dataInt >> shiftRight);
                }
                dataIndex++;
            }
        }

        public String GetLogHeader(double refVolts, int nSamples)
        {
            return config.GetLogHeader(refVolts, nSamples, this);
        }

        /// <summary>
        /// Parse an int in Network (big-endian) order, even though we're on Intel
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static int makeInt(byte[] data, int index)
        {
            // The data bytes go in reverse into indices 3 to 1 because BitConverter reads
            // little-endian here. Example: bytes 12 34 56 give 0x12345600.
            bytesSwap[3] = data[index];
            bytesSwap[2] = data[index+1];
            bytesSwap[1] = data[index+2];
            return BitConverter.ToInt32(bytesSwap, 0);
        }

        public double GetValueInUnits(int channel, DisplayUnits units, double referenceVoltage,
            double dataPoint)
        {

            // On 2345, 2344 and 2341 the spans are fractions of Vref and results are offset by
            // Vref/2. With Vref 4.096, code 0 reads as 2.048 V.
            double uniCorrection = 0.0;
            double span_0 = 1.25;
            double span_2 = 2.5;
            double span_3 = 5.0;
            if (subType == SubType.OBDEREN2345 || subType == SubType.OBDEREN2344 || subType == SubType.OBDEREN2341)
            {
                span_0 = 0.25;
                span_2 = 0.5;
                span_3 = 1.0;
                uniCorrection = referenceVoltage / 2.0;
            }
            double gainError = 1.0;
            // SS0 only scales the result by gainError. It applies to all three ranges and does not
            // choose the range.
            if (!config.SoftSpans[channel].SS0)
            {
                gainError = 0.9765625;
            }
            // Counts and PPM return before any span or reference is used, so they ignore both.
            if (units == DisplayUnits.Counts)
            {
                return dataPoint;
            }
            if (units == DisplayUnits.PPM)
            {
                return dataPoint * countAsPPM;
            }

            if (!config.SoftSpans[channel].SS2 && !config.SoftSpans[channel].SS1)
            {
                // ±1.25*Vref Range
                double scale = gainError * span_0 * referenceVoltage / numCounts;
                return dataPoint * scale + uniCorrection;
            }
            else if (config.SoftSpans[channel].SS2 && config.SoftSpans[channel].SS1)
            {
                //±5VRange
                double scale = gainError * span_3 * referenceVoltage / numCounts;
                return dataPoint * scale + uniCorrection;
            }
            else
            {
                // ±2.5*Vref Range
                double scale = gainError * span_2 * referenceVoltage / numCounts;
                return dataPoint * scale + uniCorrection;
            }
        }
        #endregion
    }
}
