using System;
using System.IO;
using Xunit;

// Every test here plays a board through the one LIBUFT_BOARD variable and the one settings store.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUALAREX.Tests
{
    /// <summary>
    /// Points the controller stand-in at a board file, and resets the saved settings.
    /// </summary>
    static class Board
    {
        public static string Path(string name)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(System.IO.Path.Combine(dir, "stubs", "boards")))
            {
                dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            }
            return System.IO.Path.Combine(dir, "stubs", "boards", name);
        }

        public static void Use(string file)
        {
            Environment.SetEnvironmentVariable("LIBUFT_BOARD", file);
            Properties.Settings.Default.Reset();
        }

        /// <summary>
        /// Writes a board file of the given identify line and replies to a temporary file.
        /// </summary>
        public static string Make(string ident, params string[] replies)
        {
            var file = System.IO.Path.GetTempFileName();
            File.WriteAllLines(file, new[] { ident + ",D2374,TEST" });
            File.AppendAllLines(file, replies);
            return file;
        }

        public static ILTCDevice Find(string file)
        {
            Use(file);
            var device = OBDERENDeviceFactory.FindDevice(null);
            device.Config(true);
            return device;
        }
    }
}
