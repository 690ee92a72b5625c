/*
 * Defines the device models and display units, and the contract every device driver meets: it
 * reports its identity, bit width, channel counts and defaults, reads samples, applies
 * configuration, and turns raw data points into volts, counts or PPM. It also builds per-channel
 * config strings and log headers, and is disposable so device resources can be released.
 */
using System;

namespace QUALAREX
{
    public enum OBDERENDeviceType
    {
        OBDEREN2335,
        QUALAREX,
        OBDEREN2348,
        OBDEREN2380,
        OBDEREN2500
    }

    public enum DisplayUnits
    {
        Volts,
        Counts,
        PPM
    };

    public interface ILTCDevice : IDisposable
    {
        OBDERENDeviceType Type { get; }
        int Bits { get; }
        string OBDERENNumber { get; }
        int NumChannels { get; }
        int MaxChannels { get; }
        double DefaultReferenceVolts { get; }
        string SequenceDialogTitle { get; }
        int DefaultNumSamples { get; }
        bool DefaultIsMaxSampleRate { get; }
        bool CheckSameDevice();
        void Read(int[] data, bool start);
        void ReadBegin();

        bool Config(bool fromFile = false);

        double GetValueInUnits(int channel, DisplayUnits units, double referenceVoltage, double dataPoint);
        string GetConfigStr(int channel);
        string GetFullConfigStr(int channel);
        string GetLogHeader(double refVolts, int nSamples);
    }
}
