/*
 * Drives a single-channel sampling converter through an Ftdi link, in three subtypes picked from
 * the device number prefix. Config must succeed first, because SendMClock, Read, GetFullConfigStr
 * and GetValueInUnits all read the stored settings. ReadBegin pushes those settings to the device
 * and takes a test sample, retrying on HardwareException. Each Read then sends a burst of clock
 * pairs sized by the settings, requests the result as hex text, checks the echoed filter and clock
 * fields, and decodes a signed integer. GetValueInUnits turns raw counts into PPM or volts.
 */
using LibUFT;
using Linear;
using Microsoft.Win32;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace QUALAREX {
    public class OBDEREN2500Device : ILTCDevice, IDisposable {
        /// <summary>
        /// Any number that starts with neither "OBDEREN2500" nor "OBDEREN2508" falls through to
        /// OBDEREN2512.
        /// </summary>
        public enum SubType { OBDEREN2500, OBDEREN2508, OBDEREN2512 }

        private Ftdi device;
        private OBDEREN2500Params config = null;

        private readonly int nBits;
        private readonly long numCounts;
        private readonly double countAsPPM;
        private readonly Form parentWindow;
        private readonly String obderenNumber;

        private SubType subType = SubType.OBDEREN2508;

        private bool disposed = false;

        // max number of clocks sent at one time
        private const int MaxOsrClocks = 256;

        // sleep time between sending clocks for OSR values > 256
        // this should just be 1 millisecond on windows
        private const int SleepMs = 1;

        /// <summary>
        /// Static scratch buffer shared by makeInt and makeInt2512, and so by every instance.
        /// </summary>
        private static byte[] bytesSwap = new byte[4];
        /// <summary>
        /// Reply buffers hold two hex characters per data byte plus one extra byte: 11 for the
        /// 5-byte reply, 9 for the 4-byte reply.
        /// </summary>
        private byte[] hex = new byte[5 * 2 + 1];
        private byte[] hex2512 = new byte[4 * 2 + 1];
        private byte[] bytes = new byte[5];
        private byte[] bytes2512 = new byte[4];

        /// <summary>
        /// The variable-OSR reply has 7 data bytes, so it needs 15 characters.
        /// </summary>
        private byte[] variableOsrHex = new byte[7 * 2 + 1];
        private byte[] variableOsrBytes = new byte[7];

        /// <summary>
        /// Stays 1.0 unless variable OSR is chosen; Config then sets it to the next power of two
        /// divided by the OSR.
        /// </summary>
        private double osrScale = 1.0;
        public double DefaultReferenceVolts { get { return 5.0; } }

        public OBDEREN2500Device(Ftdi device, String obderenNumber, Form parentWindow) {
            this.parentWindow = parentWindow;
            this.device = device;
            this.obderenNumber = obderenNumber;
            nBits = 32;
            if (obderenNumber.StartsWith("OBDEREN2500")) { subType = SubType.OBDEREN2500; }
            else if (obderenNumber.StartsWith("OBDEREN2508")) { subType = SubType.OBDEREN2508; }
            else
            {
                subType =  SubType.OBDEREN2512;
                nBits = 24;
            }
            // With 32 bits numCounts is 4294967296, so one count is about 0.000233 PPM. With 24
            // bits it is 16777216, about 0.0596 PPM.
            numCounts = (long)1 << nBits;
            countAsPPM = 1000000.0 / numCounts;
        }
        public string SequenceDialogTitle { get { return "Configuration"; } }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OBDEREN2500Device() {
            Dispose(false);
        }

        /// <summary>
        /// Only an explicit Dispose releases the Ftdi handle; the finalizer path just marks the
        /// object disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (this.disposed) {
                return;
            }
            if (disposing && device != null) {
                device.Dispose();
                device = null;
            }
            this.disposed = true;
        }

        public bool CheckSameDevice() { return DeviceCommon.checkSameDevice(device, obderenNumber); }

        public int Bits { get { return nBits; } }
        public String OBDERENNumber { get { return obderenNumber; } }
        public int NumChannels { get { return 1; } }
        public int MaxChannels { get { return 1; } }
        public int DefaultNumSamples { get { return (subType == SubType.OBDEREN2508) ? 100 : 500; } }
        public bool DefaultIsMaxSampleRate { get { return true; } }

        /// <summary>
        /// If the dialog or file gives no settings, the previous config is restored and false is
        /// returned, so a cancelled dialog keeps the old settings.
        /// </summary>
        public bool Config(bool fromFile) {
            var origConfig = config;
            if (fromFile) {
                config = OBDEREN2500ConfigDialog.ReadSettings();
            } else {
                config = OBDEREN2500ConfigDialog.Pop(parentWindow, subType);
            }
            if (config == null)
            {
                config = origConfig;
                return false;
            }
            if (config.filterCode == OBDEREN2500ConfigDialog.VARIABLE_OSR_CODE)
            {
                var x = config.variableOsr;
                var p = 1;
                // Rounds up to a power of two. For example, variableOsr 100 gives p = 128 and
                // osrScale = 1.28, while 128 gives exactly 1.0.
                while (p < x) { p <<= 1; }
                osrScale = (double)p / x;
            }
            else
            {
                osrScale = 1.0;
            }
            return true;
        }

        /// <summary>
        /// Makes up to four attempts to send the settings and read one sample. A HardwareException
        /// only starts the next attempt. After four failures the method returns without throwing,
        /// and other exceptions propagate.
        /// </summary>
        public void ReadBegin() {
            device.SetEvent(10);
            var data = new int[1];
            for (var i = 0; i < 4; ++i) {
                try {
                    SendConfig();
                    Read(data, true);
                } catch (HardwareException) {
                    continue;
                }
                return;
            }
        }

        private void SendConfig() {
            if (subType == SubType.OBDEREN2500)
            {
                device.SendString("MSX");
                device.SendTPPBytesSPI(config.ToBytes(true));
                Thread.Sleep(50);
                device.SendString("xGg");
            }
            else
            {
                // The lookbehind split cuts after every 'p' and keeps it at the end of each piece.
                // For example, "abpcdp" gives "abp", "cdp" and an empty tail, which is skipped
                // below.
                String[] cmds = System.Text.RegularExpressions.Regex.Split(config.ToSneakerPortString(), "(?<=p)");
                foreach (string cmd in cmds)
                {
                    if (!String.IsNullOrWhiteSpace(cmd))
                    {
                        device.SendString(cmd);
                        Thread.Sleep(50);
                    }
                }
                device.SendString("MSXGg");
                Thread.Sleep(30);
                SendMClock();
                Thread.Sleep(30);
            }
            
            device.Flush();
        }

        public String GetConfigStr(int index) { return GetFullConfigStr(index); }
        /// <summary>
        /// The index argument is ignored. OBDEREN2500 passes osrIndex + 2 to match the OSR offset
        /// used in SendMClock, and other subtypes pass osrIndex unchanged.
        /// </summary>
        public String GetFullConfigStr(int index) {
            if (subType == SubType.OBDEREN2500)
            {
                return string.Format("OSR = {0}, Filter = {1}, DGC is {2}, DGE is {3}",
                OBDEREN2500ConfigDialog.GetOsrString(config.osrIndex + 2, subType),
                OBDEREN2500ConfigDialog.GetFilterType(config.filterCode, subType),
                config.enableDgc ? "On" : "Off",
                config.enableDge ? "On" : "Off");
            }
            else
            {
                return string.Format("OSR = {0}, DGC is {1}, DGE is {2}",
                OBDEREN2500ConfigDialog.GetOsrString(config.osrIndex, subType),
                config.enableDgc ? "On" : "Off",
                config.enableDge ? "On" : "Off");
            }
        }

        /// <summary>
        /// Needs config to be set by Config. Each branch rejects a short read or a mismatched echo
        /// with HardwareException and does not retry.
        /// </summary>
        public void Read(int[] data, bool start) {
            int nClocks = SendMClock();
            int nRead, cmdClocks, filterCode;
            if (subType == SubType.OBDEREN2500 && config.filterCode == OBDEREN2500ConfigDialog.VARIABLE_OSR_CODE)
            {
                device.SendString("xRRRRRRRZ");
                nRead = device.Read(variableOsrHex);
                if (nRead != variableOsrHex.Length) {
                    throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes", variableOsrHex.Length, nRead));
                }
                Linear.Utils.Bits.HexBytesToBytes(variableOsrHex, variableOsrBytes, variableOsrBytes.Length);
                // Bytes 5 and 6 form a big-endian value whose upper bits, plus one, must equal the
                // clocks sent. For example, 100 clocks echo 0x018C: 396 >> 2 = 99, then +1 = 100.
                cmdClocks = (variableOsrBytes[5] << 8) | variableOsrBytes[6];
                cmdClocks >>= 2;
                cmdClocks++;
                if (cmdClocks != nClocks) {
                    throw new HardwareException(string.Format("Expected count of {0}, got {1}", nClocks, cmdClocks));
                }
                filterCode = variableOsrBytes[4] & 0xF;
                if (filterCode != OBDEREN2500ConfigDialog.VARIABLE_OSR_CODE) {
                    throw new HardwareException(string.Format("Expected filter {0}, got {1}", OBDEREN2500ConfigDialog.VARIABLE_OSR_CODE, filterCode));
                }
                // The first four of the seven bytes hold the sample.
                data[0] = makeInt(variableOsrBytes, 0);
            }
            else if (subType == SubType.OBDEREN2512)
            {
                device.SendString("xRRRRZ");
                nRead = device.Read(hex2512);
                if (nRead != hex2512.Length)
                {
                    throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes", hex2512.Length, nRead));
                }
                Linear.Utils.Bits.HexBytesToBytes(hex2512, bytes2512, bytes2512.Length);
                // The low nibble of the last byte must be 6. The high nibble is the base-2 log of
                // the clock count, so 0x56 means 1 << 5 = 32 clocks.
                var bits3_0 = bytes2512[3] & 0x0f;
                if (bits3_0 != 6)
                {
                    throw new HardwareException(string.Format("Data = [{2:X2}, {3:X2}, {4:X2}, {5:X2}]\nExpected filter {0}, got {1}", 6, bits3_0, bytes2512[0], bytes2512[1], bytes2512[2], bytes2512[3]));
                }
                var bits7_4 = bytes2512[3] >> 4;
                cmdClocks = 1 << bits7_4;
                if (cmdClocks != nClocks)
                {
                    throw new HardwareException(string.Format("Expected count of {0}, got {1}", nClocks, cmdClocks));
                }
                data[0] = makeInt2512(bytes2512, 0);
            }
            else
            {
                device.SendString("xRRRRRZ");
                nRead = device.Read(hex);
                if (nRead != hex.Length)
                {
                    throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes", hex.Length, nRead));
                }
                Linear.Utils.Bits.HexBytesToBytes(hex, bytes, bytes.Length);

                // OBDEREN2508 always expects filter nibble 5, whatever the configured filter code.
                var f = config.filterCode;
                if (subType == SubType.OBDEREN2508)
                {
                    f = 5;
                }

                var bits3_0 = bytes[4] & 0x0f;
                if (bits3_0 != f)
                {
                    throw new HardwareException(string.Format("Data = [{2:X2}, {3:X2}, {4:X2}, {5:X2}, {6:X2}]\nExpected filter {0}, got {1}", f, bits3_0, bytes[0], bytes[1], bytes[2], bytes[3], bytes[4]));
                }
                var bits7_4 = bytes[4] >> 4;
                cmdClocks = 1 << bits7_4;
                if (cmdClocks != nClocks)
                {
                    throw new HardwareException(string.Format("Expected count of {0}, got {1}", nClocks, cmdClocks));
                }
                data[0] = makeInt(bytes, 0);
            }
        }

        /// <summary>
        /// Returns the number of clocks sent, which Read compares with the count the device echoes
        /// back.
        /// </summary>
        private int SendMClock()
        {
            StringBuilder sb = new StringBuilder();
            int nClocks;
            if (subType == SubType.OBDEREN2500)
            {
                if (config.filterCode == OBDEREN2500ConfigDialog.VARIABLE_OSR_CODE)
                {
                    nClocks = config.variableOsr;
                }
                else
                {
                    // Addition binds tighter than shift, so this is 1 << (osrIndex + 2): index 0
                    // gives 4 clocks and index 3 gives 32.
                    nClocks = 1 << config.osrIndex + 2; // +2 since first index is for OSR=4
                }
            }
            else if (subType == SubType.OBDEREN2508)
            {
                // Grows fourfold per index: index 0 gives 256 and index 1 gives 1024.
                nClocks = 256 << (2 * config.osrIndex);
            }
            else
            {
                nClocks = 4 << config.osrIndex;
            }

            var nSend = nClocks;
            // Sends at most 256 "Xx" pairs per string and sleeps between strings but not after the
            // last. For example, 600 clocks go out as 256, 256 and 88.
            while (nSend > 0) {
                sb.Clear();
                var nStrings = Math.Min(MaxOsrClocks, nSend);
                for (var i = 0; i < nStrings; ++i) { sb.Append("Xx"); }
                device.SendString(sb.ToString());
                nSend -= nStrings;
                if (nSend != 0) {
                    Thread.Sleep(SleepMs);
                }
            }
            return nClocks;
        }

        public string GetLogHeader(double refVolts, int nSamples)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Version = 140805");
            sb.AppendLine("Collect Start Date = " + DateTime.Now.ToString("G"));
            sb.AppendLine("Device = " + OBDERENNumber);
            sb.AppendLine("Reference Voltage = " + refVolts.ToString("0.####"));
            sb.AppendLine("Number of Samples = " + nSamples.ToString());
            sb.AppendLine(GetFullConfigStr(0));
            return sb.ToString();
        }

        /// <summary>
        /// Reads four big-endian bytes into an int on a little-endian machine. For example, 12 34
        /// 56 78 becomes 0x12345678.
        /// </summary>
        private static int makeInt(byte[] data, int index) {
            bytesSwap[3] = data[index + 0];
            bytesSwap[2] = data[index + 1];
            bytesSwap[1] = data[index + 2];
            bytesSwap[0] = data[index + 3];
            return BitConverter.ToInt32(bytesSwap, 0);
        }
        private static int makeInt2512(byte[] data, int index)
        {
            bytesSwap[3] = 0x00;
            bytesSwap[2] = data[index + 0];
            bytesSwap[1] = data[index + 1];
            bytesSwap[0] = data[index + 2];
            // The shift left then arithmetic shift right copies bit 23 into the top byte. For
            // example, FF FF FE becomes 0x00FFFFFE, then 0xFFFFFE00, then 0xFFFFFFFE, which is -2.
            return BitConverter.ToInt32(bytesSwap, 0) << 8 >> 8; // sign extend 24 to 32
        }

        public double GetValueInUnits(int channel, DisplayUnits units, double referenceVoltage, double dataPoint) {
            if (units == DisplayUnits.Counts)
            {
                return dataPoint;
            }
            if (units == DisplayUnits.PPM)
            {
                return dataPoint * countAsPPM;
            }
            // Full scale spans twice the reference. For OBDEREN2508 at 5 V with osrScale 1, one
            // count is 10 / 4294967296, about 2.33e-9 V. Enabling DGC multiplies the scale by 0.9
            // and enabling DGE doubles it.
            var scale = osrScale * 2.0 * referenceVoltage / numCounts;
            if (config.enableDgc) { scale *= 0.9; }
            if (config.enableDge) { scale *= 2.0; }
            return dataPoint * scale;
        }

        /// <summary>
        /// Reports OBDEREN2500 for every subtype.
        /// </summary>
        public OBDERENDeviceType Type
        {
            get { return OBDERENDeviceType.OBDEREN2500; }
        }
    }
}
