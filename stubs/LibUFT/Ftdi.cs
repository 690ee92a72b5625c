// Stand-in for the LibUFT USB controller library: plays a demo board from a text file. Not the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LibUFT
{
    /// <summary>
    /// A controller whose board is a text file named by the environment variable LIBUFT_BOARD.
    /// The first line is the reply to the identify command "I"; every further non-empty line is
    /// one reply to a read, given in turn and starting over after the last.
    /// </summary>
    public class Ftdi : IDisposable
    {
        const string BoardVariable = "LIBUFT_BOARD";

        readonly string path;
        readonly List<string> replies;
        readonly object sync = new object();
        int nextReply;
        string lastCommand = "";

        Ftdi(string path, List<string> replies)
        {
            this.path = path;
            this.replies = replies;
        }

        /// <summary>
        /// Only controller 0 exists, and only while the board file holds an identify line.
        /// </summary>
        public static bool FindController(ref int deviceNumber, ControllerType type, out string description, out string location)
        {
            description = null;
            location = null;
            if (deviceNumber != 0)
            {
                return false;
            }
            string boardPath = Environment.GetEnvironmentVariable(BoardVariable);
            if (string.IsNullOrEmpty(boardPath))
            {
                return false;
            }
            if (readIdentify(boardPath) == "")
            {
                return false;
            }
            description = "Demo board file controller";
            location = boardPath;
            return true;
        }

        public static Ftdi Open(string location, int writeTimeoutMsec, int readTimeoutMsec)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(location);
            }
            catch (Exception e)
            {
                throw new HardwareException("Could not open the controller at " + location + ": " + e.Message);
            }
            var replies = new List<string>();
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Length > 0)
                {
                    replies.Add(line);
                }
            }
            return new Ftdi(location, replies);
        }

        public void SendString(string command)
        {
            lock (sync)
            {
                lastCommand = command ?? "";
            }
        }

        /// <summary>
        /// After "I", the identify line as the file holds it now; otherwise an empty string.
        /// </summary>
        public string ReceiveString(int timeoutMsec)
        {
            lock (sync)
            {
                if (lastCommand != "I")
                {
                    return "";
                }
            }
            return readIdentify(path);
        }

        /// <summary>
        /// Copies the next reply and a line feed into buffer, as far as it fits, and returns the
        /// number of bytes copied.
        /// </summary>
        public int Read(byte[] buffer)
        {
            string reply;
            lock (sync)
            {
                if (replies.Count == 0)
                {
                    return 0;
                }
                reply = replies[nextReply];
                nextReply = (nextReply + 1) % replies.Count;
            }
            byte[] bytes = Encoding.ASCII.GetBytes(reply + "\n");
            int count = Math.Min(bytes.Length, buffer.Length);
            Array.Copy(bytes, buffer, count);
            return count;
        }

        public void Write(byte[] data)
        {
        }

        public void Flush()
        {
        }

        public void SendTPPBytesSPI(byte[] data)
        {
        }

        public void SetEvent(int eventCode)
        {
        }

        public void Dispose()
        {
        }

        static string readIdentify(string boardPath)
        {
            try
            {
                using (var reader = new StreamReader(boardPath))
                {
                    string line = reader.ReadLine();
                    return line ?? "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
