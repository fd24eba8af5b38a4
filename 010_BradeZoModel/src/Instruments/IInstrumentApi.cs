/*
 * Declares an instrument source exposing temperature, pressure and battery instrument lists, with
 * one Changed event for all three.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Model.Instruments
{
    public interface IInstrumentApi
    {
        event Action Changed;

        List<TemperatureInstrument> TemperatureInstruments { get; }

        List<PressureInstrument> PressureInstruments { get; }

        List<BatteryInstrument> BatteryInstruments { get; }
    }
}
