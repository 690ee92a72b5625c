namespace QUALAREX
{
    public static class OBDEREN2335SequenceParamsExt
    {
        public static byte[] ToBytes(this OBDEREN2335SequenceParams config)
        {
            // A null config yields null rather than an empty array.
            if (config == null)
            {
                return null;
            }

            var data = new byte[config.NumSequences];

            for (int i = 0; i < config.NumSequences; i++ )
            {
                byte b = 1 << 7; //This bit indicates the command should go to OBDEREN2335
                // Channel occupies bits 5..3; values above 7 spill into bit 6 or higher and are
                // not masked.
                b |= (byte)(config.Channels[i] << 3) ; //OBDEREN2335 channel is 3 bits
                // Span occupies bits 2..0 and is not masked, so values above 7 would overwrite
                // channel bits.
                b |= (byte)(config.SoftSpans[i]);
                data[i] = b;
            }

            return data;
        }
    }
}
