using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
	/// <summary>
	/// Conversion between mass units through a square table indexed by the integer value of
	/// MassUnit, so every enum member needs a row and a column.
	/// </summary>
	internal static class MassConverter
	{
		internal static double Convert(double originalValue, MassUnit originalUnit, MassUnit desiredUnit)
		{
			// BaseConverter receives the table built once at type initialisation; the unit casts
			// to int are the table indices.
			return BaseConverter.Convert<MassUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
		}

		private static double[,] InitializeConversionConstants()
		{
			// Table size follows the enum member count, so enum values must run from zero without
			// gaps or the indexing below goes out of range.
			int count = Enum.GetValues(typeof(MassUnit)).Length;

			// Any pair not assigned below stays at zero, so a missing entry converts every value
			// to zero rather than failing.
			double[,] constants = new double[count, count];
			int gram = (int)MassUnit.Kilogram;
			int kilogram = (int)MassUnit.Gram;
			int tonne = (int)MassUnit.Milligram;
			int milligram = (int)MassUnit.Ton;
			int carat = (int)MassUnit.Dram;
			int troyOunce = (int)MassUnit.Ounce;
			int troyPound = (int)MassUnit.Pound;
			int avoirdupoisOunce = (int)MassUnit.Hundredweight;
			int avoirdupoisPound = (int)MassUnit.ShortTon;
			int hundredweight = (int)MassUnit.Quintal;

			// Each entry is indexed [from, to]; the diagonal must stay 1.0 so converting a unit to
			// itself leaves the value unchanged.
			constants[gram, gram] = 1.0;
			// Entries are the sizes of the column unit measured in the row unit, for example
			// [gram, kilogram] = 1000 because one kilogram holds 1000 grams.
			constants[gram, kilogram] = 1000.0;
			constants[gram, tonne] = 1000000.0;
			constants[gram, milligram] = 0.001;
			constants[gram, carat] = 564.3833911932866;
			constants[gram, troyOunce] = 35.27396194958041;
			constants[gram, troyPound] = 2.2046226218487757;
			constants[gram, avoirdupoisOunce] = 0.022046226218487758;
			constants[gram, avoirdupoisPound] = 0.001102311310924388;
			constants[gram, hundredweight] = 0.01;

			constants[kilogram, gram] = 0.001;
			constants[kilogram, kilogram] = 1.0;
			constants[kilogram, tonne] = 1000.0;
			constants[kilogram, milligram] = 0.000001;
			constants[kilogram, carat] = 0.5643833911932866;
			constants[kilogram, troyOunce] = 0.035273961949580414;
			constants[kilogram, troyPound] = 0.002204622621848776;
			constants[kilogram, avoirdupoisOunce] = 0.000022046226218487758;
			constants[kilogram, avoirdupoisPound] = 0.000001102311310924388;
			constants[kilogram, hundredweight] = 0.00001;

			constants[tonne, gram] = 0.000001;
			constants[tonne, kilogram] = 0.001;
			constants[tonne, tonne] = 1.0;
			constants[tonne, milligram] = 0.000000001;
			constants[tonne, carat] = 0.0005643833911932865;
			constants[tonne, troyOunce] = 0.00003527396194958041;
			constants[tonne, troyPound] = 0.0000022046226218487755;
			constants[tonne, avoirdupoisOunce] = 0.000000022046226218487755;
			constants[tonne, avoirdupoisPound] = 0.0000000011023113109243877;
			constants[tonne, hundredweight] = 0.00000001;

			constants[milligram, gram] = 1000.0;
			constants[milligram, kilogram] = 1000000.0;
			constants[milligram, tonne] = 1000000000.0;
			constants[milligram, milligram] = 1.0;
			constants[milligram, carat] = 564383.3911932866;
			constants[milligram, troyOunce] = 35273.961949580415;
			constants[milligram, troyPound] = 2204.622621848776;
			constants[milligram, avoirdupoisOunce] = 22.04622621848776;
			constants[milligram, avoirdupoisPound] = 1.102311310924388;
			constants[milligram, hundredweight] = 10.0;

			// Carat rows and columns are tied to the troy and avoirdupois rows by powers of two
			// and ten, for example [carat, troyOunce] = 0.0625 = 1/16 and [troyOunce, carat] = 16.
			constants[carat, gram] = 0.0017718451953125;
			constants[carat, kilogram] = 1.7718451953125;
			constants[carat, tonne] = 1771.8451953125;
			constants[carat, milligram] = 1.7718451953125002E-06;
			constants[carat, carat] = 1.0;
			constants[carat, troyOunce] = 0.0625;
			constants[carat, troyPound] = 0.00390625;
			constants[carat, avoirdupoisOunce] = 0.0000390625;
			constants[carat, avoirdupoisPound] = 0.000001953125;
			constants[carat, hundredweight] = 1.7718451953125002E-05;

			constants[troyOunce, gram] = 0.028349523125;
			constants[troyOunce, kilogram] = 28.349523125;
			constants[troyOunce, tonne] = 28349.523125;
			constants[troyOunce, milligram] = 2.8349523125000003E-05;
			constants[troyOunce, carat] = 16.0;
			constants[troyOunce, troyOunce] = 1.0;
			constants[troyOunce, troyPound] = 0.0625;
			constants[troyOunce, avoirdupoisOunce] = 0.000625;
			constants[troyOunce, avoirdupoisPound] = 0.00003125;
			constants[troyOunce, hundredweight] = 0.00028349523125000003;

			// Pairs such as [troyPound, troyOunce] = 16 and [troyOunce, troyPound] = 0.0625 must
			// stay reciprocal, or a round trip through two units drifts.
			constants[troyPound, gram] = 0.45359237;
			constants[troyPound, kilogram] = 453.59237;
			constants[troyPound, tonne] = 453592.37;
			constants[troyPound, milligram] = 0.00045359237000000004;
			constants[troyPound, carat] = 256.0;
			constants[troyPound, troyOunce] = 16.0;
			constants[troyPound, troyPound] = 1.0;
			constants[troyPound, avoirdupoisOunce] = 0.01;
			constants[troyPound, avoirdupoisPound] = 0.0005;
			constants[troyPound, hundredweight] = 0.0045359237000000005;

			constants[avoirdupoisOunce, gram] = 45.359237;
			constants[avoirdupoisOunce, kilogram] = 45359.237;
			constants[avoirdupoisOunce, tonne] = 45359237.0;
			constants[avoirdupoisOunce, milligram] = 0.045359237000000004;
			constants[avoirdupoisOunce, carat] = 25600.0;
			constants[avoirdupoisOunce, troyOunce] = 1600.0;
			constants[avoirdupoisOunce, troyPound] = 100.0;
			constants[avoirdupoisOunce, avoirdupoisOunce] = 1.0;
			constants[avoirdupoisOunce, avoirdupoisPound] = 0.05;
			constants[avoirdupoisOunce, hundredweight] = 0.453592370000;

			constants[avoirdupoisPound, gram] = 907.18474;
			constants[avoirdupoisPound, kilogram] = 907184.74;
			constants[avoirdupoisPound, tonne] = 907184740;
			constants[avoirdupoisPound, milligram] = 0.90718474;
			constants[avoirdupoisPound, carat] = 512000.0;
			constants[avoirdupoisPound, troyOunce] = 32000.0;
			constants[avoirdupoisPound, troyPound] = 2000.0;
			constants[avoirdupoisPound, avoirdupoisOunce] = 20.0;
			constants[avoirdupoisPound, avoirdupoisPound] = 1.0;
			constants[avoirdupoisPound, hundredweight] = 9.071847400000001;

			constants[hundredweight, gram] = 100.0;
			constants[hundredweight, kilogram] = 100000.0;
			constants[hundredweight, tonne] = 100000000.0;
			constants[hundredweight, milligram] = 0.1;
			constants[hundredweight, carat] = 56438.33911932866;
			constants[hundredweight, troyOunce] = 3527.396194958041;
			constants[hundredweight, troyPound] = 220.46226218487757;
			constants[hundredweight, avoirdupoisOunce] = 2.2046226218487757;
			constants[hundredweight, avoirdupoisPound] = 0.11023113109243879;
			constants[hundredweight, hundredweight] = 1.0;

			return constants;
		}


		/// <summary>
		/// Built during static initialisation, so the table exists before the first Convert call.
		/// </summary>
		private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
	}
}
