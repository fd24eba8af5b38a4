/*
 * Converts power values between watt, joule per second, kilowatt, megawatt and horsepower. It
 * builds a square factor table once, when the type is initialised, indexed by each unit's integer
 * value. Each call passes that table with the two unit indices to BaseConverter.Convert. Watt and
 * joule per second have identical rows and columns.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
	internal static class PowerConverter
	{
		internal static double Convert(double originalValue, PowerUnit originalUnit, PowerUnit desiredUnit)
		{
			return BaseConverter.Convert<PowerUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
		}


		private static double[,] InitializeConversionConstants()
		{
			// Pairs left unset stay 0.0, so a new PowerUnit member needs a full row and a full
			// column, and every enum value must stay below the member count.
			int count = Enum.GetValues(typeof(PowerUnit)).Length;

			double[,] constants = new double[count, count];
			int watt = (int)PowerUnit.Watt;
			int joulePerSecond = (int)PowerUnit.JoulePerSecond;
			int kilowatt = (int)PowerUnit.Kilowatt;
			int megawatt = (int)PowerUnit.Megawatt;
			int horsepower = (int)PowerUnit.Horsepower;

			constants[watt, watt] = 1d;
			constants[watt, joulePerSecond] = 1.0;
			constants[watt, kilowatt] = 1.0 / 1000.0;
			constants[watt, megawatt] = 1.0 / 1000000.0;
			// Entries give the size of the row unit in the column unit, for example [kilowatt,
			// watt] = 1000.
			constants[watt, horsepower] = 0.001341022071853089;

			constants[joulePerSecond, watt] = 1.0;
			constants[joulePerSecond, joulePerSecond] = 1.0;
			constants[joulePerSecond, kilowatt] = 1.0 / 1000.0;
			constants[joulePerSecond, megawatt] = 1.0 / 1000000.0;
			constants[joulePerSecond, horsepower] = 0.001341022071853089;

			constants[kilowatt, watt] = 1000.0;
			constants[kilowatt, joulePerSecond] = 1000.0;
			constants[kilowatt, kilowatt] = 1.0;
			constants[kilowatt, megawatt] = 1.0 / 1000.0;
			// 1000 × 0.001341022071853089 = 1.3410220718530892; the megawatt entry multiplies by a
			// further 1000.
			constants[kilowatt, horsepower] = 1.3410220718530892;

			constants[megawatt, watt] = 1000000.0;
			constants[megawatt, joulePerSecond] = 1000000.0;
			constants[megawatt, kilowatt] = 1000.0;
			constants[megawatt, megawatt] = 1.0;
			constants[megawatt, horsepower] = 1341.022071853089;

			// Each horsepower column entry must remain the reciprocal of its mirror,
			// 745.699881448 times 0.001341022071853089 equals about 1.
			constants[horsepower, watt] = 745.699881448;
			constants[horsepower, joulePerSecond] = 745.699881448;
			// The watt figure divided by 1000, and by 1,000,000 in the megawatt entry below.
			constants[horsepower, kilowatt] = 0.745699881448;
			constants[horsepower, megawatt] = 0.000745699881448;
			constants[horsepower, horsepower] = 1.0;

			return constants;
		}


		private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
	}
}
