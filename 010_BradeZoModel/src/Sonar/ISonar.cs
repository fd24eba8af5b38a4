/*
 * A property view of one sonar: range, tilt, gain and auto gain are settable, and each has a
 * Changed event. EffectiveRange has its own event apart from RangeChanged, while position,
 * horizontal range, range interval, available ranges and device are read-only.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.MarineDevices;

namespace BradeZo.Model.Sonar
{
    public interface ISonar
    {
        event EventHandler RangeChanged;
        event EventHandler EffectiveRangeChanged;
        event EventHandler TiltChanged;
        event EventHandler GainChanged;
        event EventHandler AutoGainChanged;
        event EventHandler ConnectionStatusChanged;

        MarineDevice MarineDevice { get; }
        Position Position { get; }
        Distance Range { get; set; }
        Distance HorizontalRange { get; }
        Distance EffectiveRange { get; }
        Distance RangeInterval { get; }
        Angle Tilt { get; set; }
        Percentage Gain { get; set; }
        bool AutoGain { get; set; }
        IReadOnlyList<Distance> AvailableRanges { get; }
        RalsabexSonarConnectionStatus ConnectionStatus { get; }
    }
}
