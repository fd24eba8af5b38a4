using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
	/// <summary>
	/// Power units converted through a [from, to] table indexed by the PowerUnit integer values.
	/// </summary>
	internal static class PowerConverter
	{
		internal static double Convert(double originalValue, PowerUnit originalUnit, PowerUnit desiredUnit)
		{
			return BaseConverter.Convert<PowerUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
		}


		private static double[,] InitializeConversionConstants()
		{
			// Table size comes from the enum member count, so enum values must be contiguous from
			// zero.
			int count = Enum.GetValues(typeof(PowerUnit)).Length;

			// Any pair left unset stays zero and would convert every value to zero.
			double[,] constants = new double[count, count];
			int horsepower = (int)PowerUnit.Watt;
			int watt = (int)PowerUnit.JoulePerSecond;
			int kilowatt = (int)PowerUnit.Kilowatt;
			int megawatt = (int)PowerUnit.Megawatt;
			int kilocalorie = (int)PowerUnit.Horsepower;

			constants[horsepower, horsepower] = 1d;
			constants[horsepower, watt] = 1.0;
			constants[horsepower, kilowatt] = 1.0 / 1000.0;
			constants[horsepower, megawatt] = 1.0 / 1000000.0;
			// Entries give the size of the column unit in the row unit, for example [kilowatt,
			// watt] = 1000.
			constants[horsepower, kilocalorie] = 0.001341022071853089;

			constants[watt, horsepower] = 1.0;
			constants[watt, watt] = 1.0;
			constants[watt, kilowatt] = 1.0 / 1000.0;
			constants[watt, megawatt] = 1.0 / 1000000.0;
			constants[watt, kilocalorie] = 0.001341022071853089;

			constants[kilowatt, horsepower] = 1000.0;
			constants[kilowatt, watt] = 1000.0;
			constants[kilowatt, kilowatt] = 1.0;
			constants[kilowatt, megawatt] = 1.0 / 1000.0;
			constants[kilowatt, kilocalorie] = 1.3410220718530892;

			constants[megawatt, horsepower] = 1000000.0;
			constants[megawatt, watt] = 1000000.0;
			constants[megawatt, kilowatt] = 1000.0;
			constants[megawatt, megawatt] = 1.0;
			constants[megawatt, kilocalorie] = 1341.022071853089;

			// Each kilocalorie column entry must remain the reciprocal of its mirror,
			// 745.699881448 times 0.001341022071853089 equals about 1.
			constants[kilocalorie, horsepower] = 745.699881448;
			constants[kilocalorie, watt] = 745.699881448;
			constants[kilocalorie, kilowatt] = 0.745699881448;
			constants[kilocalorie, megawatt] = 0.000745699881448;
			constants[kilocalorie, kilocalorie] = 1.0;

			return constants;
		}


		private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
	}
}
