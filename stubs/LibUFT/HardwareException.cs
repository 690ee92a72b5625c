// Stand-in for the LibUFT USB controller library: the error it raises. Not the real library.
using System;

namespace LibUFT
{
    /// <summary>
    /// Raised when the controller or its board fails or answers with something unexpected.
    /// </summary>
    public class HardwareException : Exception
    {
        public HardwareException(string message)
            : base(message)
        {
        }
    }
}
