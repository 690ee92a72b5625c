/*
 * Check the device layer against board files: each file must be found as the right family, part
 * number, channel count and resolution, and a missing or unknown board must give a
 * HardwareException with a set message. Read must decode each family's reply into one value per
 * channel, and short replies or echoes that disagree with the settings must be reported. Each test
 * opens its device with Board.Find inside using, so it is disposed before the next one is found.
 */
using LibUFT;
using Xunit;

namespace QUALAREX.Tests
{
    public class DeviceTests
    {
        [Theory]
        [InlineData("qualarex2374.txt", OBDERENDeviceType.QUALAREX, "OBDEREN2374-16", 8, 16)]
        [InlineData("obderen2348-18.txt", OBDERENDeviceType.OBDEREN2348, "OBDEREN2348-18", 8, 18)]
        [InlineData("obderen2344-16.txt", OBDERENDeviceType.OBDEREN2348, "OBDEREN2344-16", 4, 16)]
        [InlineData("obderen2341-18.txt", OBDERENDeviceType.OBDEREN2348, "OBDEREN2341-18", 2, 18)]
        [InlineData("obderen2380.txt", OBDERENDeviceType.OBDEREN2380, "OBDEREN2380-24", 1, 24)]
        [InlineData("obderen2335.txt", OBDERENDeviceType.OBDEREN2335, "OBDEREN2335-18", 8, 18)]
        [InlineData("obderen2333.txt", OBDERENDeviceType.OBDEREN2335, "OBDEREN2333-16", 8, 16)]
        [InlineData("obderen2500.txt", OBDERENDeviceType.OBDEREN2500, "OBDEREN2500-32", 1, 32)]
        [InlineData("obderen2512.txt", OBDERENDeviceType.OBDEREN2500, "OBDEREN2512-24", 1, 24)]
        public void FindsEachFamilyWithItsChannelsAndResolution(string board, OBDERENDeviceType type, string part, int channels, int bits)
        {
            using (var device = Board.Find(Board.Path(board)))
            {
                Assert.Equal(type, device.Type);
                Assert.Equal(part, device.OBDERENNumber);
                Assert.Equal(channels, device.NumChannels);
                Assert.Equal(bits, device.Bits);
            }
        }

        [Fact]
        public void NoBoardOrAnUnknownPartIsReported()
        {
            // Board.Use points the lookup at a file, and FindDevice(null) then looks for the board
            // there; a path that does not exist must give the no-board message.
            Board.Use(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-such-board.txt"));
            var e = Assert.Throws<HardwareException>(() => OBDERENDeviceFactory.FindDevice(null));
            Assert.StartsWith("No controller board detected", e.Message);

            // A file that exists but names an unknown part gives the second message, which is
            // matched in full.
            Board.Use(Board.Path("unknown9999.txt"));
            e = Assert.Throws<HardwareException>(() => OBDERENDeviceFactory.FindDevice(null));
            Assert.Equal("Found a controller board, but not a compatible demo-board", e.Message);
        }

        [Theory]
        [InlineData("qualarex2374.txt", new[] { 32767, 32781, 32762, 32792, 32751, 32773, 32809, 32733 })]
        [InlineData("obderen2348-18.txt", new[] { 4, 11, -7, 29, -16, 6, 37, -33 })]
        [InlineData("obderen2344-16.txt", new[] { -1, 13, -8, 26 })]
        [InlineData("obderen2335.txt", new[] { 0, 12, -6, 25, -18, 5, 37, -33 })]
        [InlineData("obderen2380.txt", new[] { 2 })]
        [InlineData("obderen2368.txt", new[] { 8388610 })]
        [InlineData("obderen2508.txt", new[] { 5 })]
        [InlineData("obderen2512.txt", new[] { 3 })]
        public void ReadDecodesTheBoardsSamples(string board, int[] expected)
        {
            using (var device = Board.Find(Board.Path(board)))
            {
                // The buffer is sized from NumChannels, so each expected array in the theory data
                // has one value per channel.
                var data = new int[device.NumChannels];
                device.Read(data, true);
                Assert.Equal(expected, data);
            }
        }

        [Fact]
        public void ShortRepliesAndWrongEchoesAreHardwareErrors()
        {
            // Board.Make builds a board from a part number and a reply; this reply is shorter than
            // a 2348 read needs, and the message states both byte counts.
            using (var device = Board.Find(Board.Make("OBDEREN2348-18", "0001000002C0")))
            {
                var e = Assert.Throws<HardwareException>(() => device.Read(new int[8], true));
                Assert.Equal("Expected to read 49 bytes, got 13 bytes", e.Message);
            }
            // The 2380 echoes the number of averages less one; 1 is the default.
            using (var device = Board.Find(Board.Make("OBDEREN2380-24", "0000020001")))
            {
                var e = Assert.Throws<HardwareException>(() => device.Read(new int[1], true));
                // The count echoed in this reply disagrees with the default, and the message names
                // the expected 1 and the received 2.
                Assert.Equal("Expected count of 1, got 2", e.Message);
            }
            // The 2500 echoes its filter code (default 1) and the log2 of the clocks sent (4).
            using (var device = Board.Find(Board.Make("OBDEREN2500-32", "0000000422")))
            {
                var e = Assert.Throws<HardwareException>(() => device.Read(new int[1], true));
                Assert.Contains("Expected filter 1, got 2", e.Message);
            }
            // The 2512 echoes filter 6 in the low nibble of its own fourth byte.
            using (var device = Board.Find(Board.Make("OBDEREN2512-24", "6ACFC045")))
            {
                var e = Assert.Throws<HardwareException>(() => device.Read(new int[1], true));
                // For the 2512 the message starts with the received bytes in hex, then gives the
                // filter mismatch after a newline.
                Assert.Equal("Data = [6A, CF, C0, 45]\nExpected filter 6, got 5", e.Message);
            }
        }

        [Fact]
        public void NumberOfAveragesIsUsedByEveryReadAndShown()
        {
            using (var device = Board.Find(Board.Make("OBDEREN2380-24", "FFFFFE0003")))
            {
                // The setting is changed after the device is found, so Read and GetConfigStr take
                // the number of averages at call time; with 4 set, this reply reads as -2 and the
                // text shows a 4 point average.
                Properties.Settings.Default.OBDEREN2380NumAverages = 4;
                var data = new int[1];
                device.Read(data, false);
                Assert.Equal(-2, data[0]);
                Assert.Equal("4 point average. ", device.GetConfigStr(0));
            }
            // The most averages, 65536, are echoed as FFFF.
            using (var device = Board.Find(Board.Make("OBDEREN2380-24", "123456FFFF")))
            {
                // At 65536, the largest count, the echo still matches and the sample is read as
                // 0x123456.
                Properties.Settings.Default.OBDEREN2380NumAverages = 65536;
                var data = new int[1];
                device.Read(data, false);
                Assert.Equal(0x123456, data[0]);
            }
        }
    }
}
