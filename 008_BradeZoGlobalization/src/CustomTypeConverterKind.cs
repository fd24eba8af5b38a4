/*
 * Identifies a custom type converter by the kind of value it handles. The kinds cover physical
 * quantities, primitive numeric types, strings, dates, durations and versions, IP addresses, and
 * position systems such as LatLon, Utm, Mgrs, Toran, Decca and the Loran variants.
 */
using System;
using System.Reflection;

namespace BradeZo.Globalization
{
   [Obfuscation]
   public enum CustomTypeConverterKind
   {
      Acceleration,
      Angle,
      AtmosphericPressure,
      RateOfTurn,
      Byte,
      DateTime,
      Decca,
      Decimal,
      Depth,
      DistanceLong,
      DistanceShort,
      Double,
      Duration,
      ElectricalResistance,
      ElectricCurrent,
      EnginePressure,
      EngineRotationSpeed,
      Frequency,
      Flow,
      Gyoku,
      Int16,
      Int32,
      Int64,
      IPAddress,
      LatLon,
      Length,
      LoranA,
      LoranC,
      Mass,
      Mgrs,
      OilPressure,
      Percentage,
      Power,
      SByte,
      ShortLength,
      Single,
      Speed,
      WindSpeed,
      String,
      Temperature,
      TemperatureDelta,
      Toran,
      UInt16,
      UInt32,
      UInt64,
      Version,
      Volume,
      Voltage,
      Utm,
   }
}
