/*
 * Converts between a plain fraction and a per-hundred value by passing a two-by-two factor table,
 * built once at type initialisation, to BaseConverter.Convert.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
	internal static class PercentageConverter
	{
		internal static double Convert(double originalValue, PercentageReference originalReference, PercentageReference desiredReference)
		{
			return BaseConverter.Convert<PercentageReference>(originalValue, (int)originalReference, (int)desiredReference, _ConversionConstants);
		}


		private static double[,] InitializeConversionConstants()
		{
			int count = Enum.GetValues(typeof(PercentageReference)).Length;

			double[,] constants = new double[count, count];
			int unitOne = (int)PercentageReference.One;
			int oneHundred = (int)PercentageReference.OneHundred;

			constants[unitOne, unitOne] = 1.0;
			constants[unitOne, oneHundred] = 100.0;

			// Written as 1.0 / 100.0 so it stays the reciprocal of the 100.0 entry; the table is
			// sized from the enum, so both values must fall below the member count.
			constants[oneHundred, unitOne] = 1.0 / 100.0;
			constants[oneHundred, oneHundred] = 1.0;

			return constants;
		}


		private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
	}
}
