/*
 * Gives raw sonar access: rings come back through native pointers, and range, tilt, gain and auto
 * gain each have a Set and Get method plus a Changed event. The color table is read as uint values
 * but written as System.Drawing.Color values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Sonar
{
    public interface IRalsabexSonarApi
    {
        /// <summary>
        /// Keys and values are both Distance, so each key appears only once and lookup relies on
        /// Distance equality.
        /// </summary>
        Dictionary<Distance, Distance> AvailableRangesAndRingsIntervals { get; }

        /// <summary>
        /// Returns buffers as raw pointers, read as native memory; the metadata follows
        /// RalsabexSonarRingMetadata layout.
        /// </summary>
        int GetRings(out IntPtr ringBuffer, out IntPtr ringMetadataBuffer);

        event EventHandler EchoReceived;

        uint[] GetColorTable();
        event EventHandler ColorTableChanged;

        RalsabexSonarConnectionStatus GetConnectionStatus();
        event EventHandler ConnectionStatusChanged;

        event EventHandler RangeChanged;
        void SetRange(Distance range);
        Distance GetRange();

        event EventHandler TiltChanged;
        void SetTilt(Angle tilt);
        Angle GetTilt();

        event EventHandler GainChanged;
        void SetGain(Percentage gain);
        Percentage GetGain();

        event EventHandler AutoGainChanged;
        void SetAutoGainMode(bool auto);
        bool GetAutoGainMode();

        void SetColorTable(Color[] colorTable);
    }
}
