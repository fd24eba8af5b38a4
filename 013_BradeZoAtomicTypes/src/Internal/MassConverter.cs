/*
 * Converts mass values between units by building a square table of factors once, when the type is
 * initialised, and passing it with the two unit indices to BaseConverter.Convert. Each unit's
 * integer value serves as its row and column index. Convert is the only entry point, and every
 * call shares the same table. The factors rest on one pound = 0.45359237 kg. The avoirdupois units
 * are tied to the pound by exact multiples of 16 or 100, and the metric units to the kilogram by
 * powers of ten.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
	internal static class MassConverter
	{
		/// <summary>
		/// Passes the enum values as integers, the same integers that served as row and column
		/// indices when the table was filled.
		/// </summary>
		internal static double Convert(double originalValue, MassUnit originalUnit, MassUnit desiredUnit)
		{
			return BaseConverter.Convert<MassUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
		}

		/// <summary>
		/// Any pair not assigned here keeps the array default of 0.0, so a new MassUnit member
		/// needs a full row and a full column added below.
		/// </summary>
		private static double[,] InitializeConversionConstants()
		{
			// The array is sized from the member count, so every MassUnit value must lie in
			// 0..count-1; a larger value throws IndexOutOfRangeException during static
			// initialisation, which surfaces as a TypeInitializationException on first use.
			int count = Enum.GetValues(typeof(MassUnit)).Length;

			double[,] constants = new double[count, count];
			int kilogram = (int)MassUnit.Kilogram;
			int gram = (int)MassUnit.Gram;
			int milligram = (int)MassUnit.Milligram;
			int ton = (int)MassUnit.Ton;
			int dram = (int)MassUnit.Dram;
			int ounce = (int)MassUnit.Ounce;
			int pound = (int)MassUnit.Pound;
			int hundredweight = (int)MassUnit.Hundredweight;
			int shortTon = (int)MassUnit.ShortTon;
			int quintal = (int)MassUnit.Quintal;

			constants[kilogram, kilogram] = 1.0;
			// Entries are the sizes of the row unit measured in the column unit, for example
			// [kilogram, gram] = 1000 because one kilogram holds 1000 grams.
			constants[kilogram, gram] = 1000.0;
			constants[kilogram, milligram] = 1000000.0;
			constants[kilogram, ton] = 0.001;
			constants[kilogram, dram] = 564.3833911932866;
			constants[kilogram, ounce] = 35.27396194958041;
			constants[kilogram, pound] = 2.2046226218487757;
			// The hundredweight here is 100 lb, so this is the kilogram-to-pound factor divided by
			// 100: 2.2046226218487757 / 100.
			constants[kilogram, hundredweight] = 0.022046226218487758;
			// The short ton is 2000 lb: 2.2046226218487757 / 2000 = 0.001102311310924388.
			constants[kilogram, shortTon] = 0.001102311310924388;
			constants[kilogram, quintal] = 0.01;

			// The gram row is the kilogram row divided by 1000, for example [gram, pound] =
			// 2.2046226218487757 / 1000 ≈ 0.0022046226.
			constants[gram, kilogram] = 0.001;
			constants[gram, gram] = 1.0;
			constants[gram, milligram] = 1000.0;
			constants[gram, ton] = 0.000001;
			constants[gram, dram] = 0.5643833911932866;
			constants[gram, ounce] = 0.035273961949580414;
			constants[gram, pound] = 0.002204622621848776;
			constants[gram, hundredweight] = 0.000022046226218487758;
			constants[gram, shortTon] = 0.000001102311310924388;
			constants[gram, quintal] = 0.00001;

			constants[milligram, kilogram] = 0.000001;
			constants[milligram, gram] = 0.001;
			constants[milligram, milligram] = 1.0;
			constants[milligram, ton] = 0.000000001;
			constants[milligram, dram] = 0.0005643833911932865;
			constants[milligram, ounce] = 0.00003527396194958041;
			constants[milligram, pound] = 0.0000022046226218487755;
			constants[milligram, hundredweight] = 0.000000022046226218487755;
			constants[milligram, shortTon] = 0.0000000011023113109243877;
			constants[milligram, quintal] = 0.00000001;

			constants[ton, kilogram] = 1000.0;
			constants[ton, gram] = 1000000.0;
			constants[ton, milligram] = 1000000000.0;
			constants[ton, ton] = 1.0;
			constants[ton, dram] = 564383.3911932866;
			constants[ton, ounce] = 35273.961949580415;
			constants[ton, pound] = 2204.622621848776;
			constants[ton, hundredweight] = 22.04622621848776;
			constants[ton, shortTon] = 1.102311310924388;
			constants[ton, quintal] = 10.0;

			// Dram rows and columns are tied to the other avoirdupois rows by powers of two
			// and ten, for example [dram, ounce] = 0.0625 = 1/16 and [ounce, dram] = 16.
			constants[dram, kilogram] = 0.0017718451953125;
			constants[dram, gram] = 1.7718451953125;
			constants[dram, milligram] = 1771.8451953125;
			constants[dram, ton] = 1.7718451953125002E-06;
			constants[dram, dram] = 1.0;
			constants[dram, ounce] = 0.0625;
			constants[dram, pound] = 0.00390625;
			constants[dram, hundredweight] = 0.0000390625;
			constants[dram, shortTon] = 0.000001953125;
			constants[dram, quintal] = 1.7718451953125002E-05;

			// One ounce is a sixteenth of a pound: 0.45359237 / 16 = 0.028349523125 kg, and the
			// dram row divides this by 16 again to 0.0017718451953125 kg.
			constants[ounce, kilogram] = 0.028349523125;
			constants[ounce, gram] = 28.349523125;
			constants[ounce, milligram] = 28349.523125;
			constants[ounce, ton] = 2.8349523125000003E-05;
			constants[ounce, dram] = 16.0;
			constants[ounce, ounce] = 1.0;
			constants[ounce, pound] = 0.0625;
			constants[ounce, hundredweight] = 0.000625;
			constants[ounce, shortTon] = 0.00003125;
			constants[ounce, quintal] = 0.00028349523125000003;

			// Pairs such as [pound, ounce] = 16 and [ounce, pound] = 0.0625 must
			// stay reciprocal, or a round trip through two units drifts.
			constants[pound, kilogram] = 0.45359237;
			constants[pound, gram] = 453.59237;
			constants[pound, milligram] = 453592.37;
			constants[pound, ton] = 0.00045359237000000004;
			constants[pound, dram] = 256.0;
			constants[pound, ounce] = 16.0;
			constants[pound, pound] = 1.0;
			constants[pound, hundredweight] = 0.01;
			constants[pound, shortTon] = 0.0005;
			constants[pound, quintal] = 0.0045359237000000005;

			constants[hundredweight, kilogram] = 45.359237;
			constants[hundredweight, gram] = 45359.237;
			constants[hundredweight, milligram] = 45359237.0;
			constants[hundredweight, ton] = 0.045359237000000004;
			constants[hundredweight, dram] = 25600.0;
			constants[hundredweight, ounce] = 1600.0;
			constants[hundredweight, pound] = 100.0;
			constants[hundredweight, hundredweight] = 1.0;
			constants[hundredweight, shortTon] = 0.05;
			// 100 lb measured in 100 kg quintals: 45.359237 / 100 = 0.45359237.
			constants[hundredweight, quintal] = 0.453592370000;

			// 2000 × 0.45359237 = 907.18474 kg, and 2000 × 256 drams per pound = 512000 drams.
			constants[shortTon, kilogram] = 907.18474;
			constants[shortTon, gram] = 907184.74;
			constants[shortTon, milligram] = 907184740;
			constants[shortTon, ton] = 0.90718474;
			constants[shortTon, dram] = 512000.0;
			constants[shortTon, ounce] = 32000.0;
			constants[shortTon, pound] = 2000.0;
			constants[shortTon, hundredweight] = 20.0;
			constants[shortTon, shortTon] = 1.0;
			constants[shortTon, quintal] = 9.071847400000001;

			constants[quintal, kilogram] = 100.0;
			constants[quintal, gram] = 100000.0;
			constants[quintal, milligram] = 100000000.0;
			constants[quintal, ton] = 0.1;
			constants[quintal, dram] = 56438.33911932866;
			constants[quintal, ounce] = 3527.396194958041;
			constants[quintal, pound] = 220.46226218487757;
			constants[quintal, hundredweight] = 2.2046226218487757;
			constants[quintal, shortTon] = 0.11023113109243879;
			constants[quintal, quintal] = 1.0;

			return constants;
		}


		/// <summary>
		/// Built once before the class is first used and then read by every Convert call; the array
		/// itself is writable, so nothing may change its entries after construction.
		/// </summary>
		private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
	}
}
