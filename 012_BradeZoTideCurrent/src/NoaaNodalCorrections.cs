/*
 * Produces nodal amplitude factors and phase corrections for tidal constituents.
 * GetNodalCorrectionReference turns the longitudes of the Moon's node and lunar perigee into
 * angles (I, ν, ξ, ν′, 2ν″, P, Q, Qu, R) and two ratios, checks their ranges, and stores base
 * corrections for M2, O1, Mm, Mf, J1, OO1 and K1 in the result. HarmonicNameToMethodPrototype maps
 * a name string to a delegate that, given that result, returns a stored base correction or builds
 * one from its angles and stored factors, so the reference must come from
 * GetNodalCorrectionReference first. Unlisted names get amplitude 1 and phase 0, and every
 * amplitude except Kj2's ends up a fixed number.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.TideCurrent
{
	internal static class NoaaNodalCorrections
	{
		/// <summary>
		/// Obliquity ε ≈ 23.44° and lunar-orbit inclination i ≈ 5.145°, in radians; they enter only
		/// the cos I, sin ν and ξ formulas in GetNodalCorrectionReference.
		/// </summary>
		private const double ObliquityOfEclipticRadian = 0.4090928139186025;
		private const double InclinationOfMoonOrbitRadian = 0.08980375730123258;
		/// <summary>
		/// Bound used to fold ν back into [−13.02°, 13.02°] before the range check that follows.
		/// </summary>
		private const double MaxNuDegree = 13.02;
		private const double MinIRadian = 0.3141592653589793;
		private const double MaxIRadian = 0.5061454830783556;
		private const double DegreeToRadian = Math.PI / 180;

		/// <summary>
		/// Name-to-delegate table, null until the first lookup builds it and then reused.
		/// </summary>
		private static Dictionary<string, NodalCorrectionsMethodNoaa> _DictionaryOfNodalCorrectionMethods = null;

		/// <summary>
		/// Returns the delegate registered for an exact, case-sensitive key match; the caller
		/// invokes it with a reference produced by GetNodalCorrectionReference.
		/// </summary>
		public static NodalCorrectionsMethodNoaa HarmonicNameToMethodPrototype(string usualHarmonicName)
		{
			// Runs before the lookup so the table is never null here.
			FillDictionaryOfNodalCorrectionMethods();

			NodalCorrectionsMethodNoaa MethodToReturn;

			// A null name makes TryGetValue throw ArgumentNullException, so only an empty string
			// reaches the ArgumentException below.
			if(_DictionaryOfNodalCorrectionMethods.TryGetValue(usualHarmonicName, out MethodToReturn))
			{
				return MethodToReturn;
			}
			else
			{
				if(string.IsNullOrEmpty(usualHarmonicName))
				{
					throw new ArgumentException("Harmonic usual name is empty");
				}
				else
				{
					// Any other unknown name gets the neutral correction rather than an error, so
					// unlisted constituents are left uncorrected.
					return new NodalCorrectionsMethodNoaa(DefaultNodalCorrections);
				}
			}
		}

		/// <summary>
		/// Builds the table once; Dictionary.Add throws ArgumentException on a repeated key, so a
		/// new entry must use a key not already listed.
		/// </summary>
		private static void FillDictionaryOfNodalCorrectionMethods()
		{
			if(_DictionaryOfNodalCorrectionMethods == null)
			{
				Dictionary<string, NodalCorrectionsMethodNoaa> DictionaryToBuild = new Dictionary<string, NodalCorrectionsMethodNoaa>();

				// Keys match as whole strings and several share one delegate, e.g. six keys map to
				// M2's stored correction and six to O1's.
				DictionaryToBuild.Add("BZZZZZZ", NodalCorrectionsOfM2);
				DictionaryToBuild.Add("AAZZZZA", NodalCorrectionsOfK1);
				DictionaryToBuild.Add("AYZZZZY", NodalCorrectionsOfO1);
				DictionaryToBuild.Add("AXBYZZY", NodalCorrectionsOfO1);
				DictionaryToBuild.Add("AXZAZZY", NodalCorrectionsOfO1);
				DictionaryToBuild.Add("AWZBZZY", NodalCorrectionsOfO1);
				DictionaryToBuild.Add("AWBZZZY", NodalCorrectionsOfO1);
				DictionaryToBuild.Add("ACVZZZY", NodalCorrectionsOfO1);
				DictionaryToBuild.Add("ABZYZZA", NodalCorrectionsOfJ1);
				DictionaryToBuild.Add("AZBYZZA", NodalCorrectionsOfJ1);
				DictionaryToBuild.Add("AABZZZA", NodalCorrectionsOfOo1);
				DictionaryToBuild.Add("BBZZZZZ", NodalCorrectionsOfK2);
				DictionaryToBuild.Add("CZZZZZB", NodalCorrectionsOfM3);
				DictionaryToBuild.Add("ZBZZZZZ", NodalCorrectionsOfMf);
				DictionaryToBuild.Add("ZAZYZZZ", NodalCorrectionsOfMm);
				DictionaryToBuild.Add("AZZAZZA", NodalCorrectionsOfM1);
				DictionaryToBuild.Add("BAZYZZB", NodalCorrectionsOfL2);
				DictionaryToBuild.Add("BYZAZZZ", NodalCorrectionsOfM2);
				DictionaryToBuild.Add("BYBYZZZ", NodalCorrectionsOfM2);
				DictionaryToBuild.Add("BXBZZZZ", NodalCorrectionsOfM2);
				DictionaryToBuild.Add("BXZBZZZ", NodalCorrectionsOfM2);
				DictionaryToBuild.Add("BAXAZZB", NodalCorrectionsOfM2);
				DictionaryToBuild.Add("BCZYZZB", NodalCorrectionsOfKj2);
				DictionaryToBuild.Add("DZZZZZZ", NodalCorrectionsOfM4);
				DictionaryToBuild.Add("FZZZZZZ", NodalCorrectionsOfM6);
				DictionaryToBuild.Add("HZZZZZZ", NodalCorrectionsOfM8);
				DictionaryToBuild.Add("DBXZZZZ", NodalCorrectionsOfMs4);
				DictionaryToBuild.Add("CAZZZZZ", NodalCorrectionsOfMk3);
				DictionaryToBuild.Add("DYZAZZZ", NodalCorrectionsOfMn4);
				DictionaryToBuild.Add("BDVZZZZ", NodalCorrectionsOf2Sm2);
				DictionaryToBuild.Add("ADZYZZA", NodalCorrectionsOfOo1);
				DictionaryToBuild.Add("ACZZZZA", NodalCorrectionsOfOo1);
				DictionaryToBuild.Add("ACXZZZZ", NodalCorrectionsOfJ1);
				DictionaryToBuild.Add("CYZZZZY", NodalCorrectionsOf2Mk3);
				DictionaryToBuild.Add("AYBZZZZ", NodalCorrectionsOfJ1);

				// Assigned only after every entry is added, so a failure while building leaves the
				// field null and the next call rebuilds.
				_DictionaryOfNodalCorrectionMethods = DictionaryToBuild;
			}
		}

		/// <summary>
		/// Computes the astronomical angles from node longitude n and perigee longitude p in
		/// radians, validates them, then fills the seven base corrections the delegates read. It
		/// throws TideAndCurrentException when a derived angle leaves its allowed range.
		/// </summary>
		public static AstronomicalReferencesNoaa GetNodalCorrectionReference(double n, double p)
		{
			// n : radian, longitude of the Moon's node
			// p : radian, mean longitude of lunar perigee

			// Returns the astronomical references together with the corrections
			// of the main constituents from which the other corrections are derived

			double lN = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(n);
			// Both inputs pass through DoodsonUtilities normalization before any trigonometry; the
			// ξ mirror step further down tests lN against π.
			double lP = DoodsonUtilities.RangeAngleRadianZeroToTwoPi(p);

			// These two products form cos I = cos ε cos i − sin ε sin i cos N; at N = 0 that is
			// cos(ε + i) and at N = π it is cos(ε − i).
			double lPhI_Cos =
				Math.Cos(ObliquityOfEclipticRadian) *
				Math.Cos(InclinationOfMoonOrbitRadian);
			double lPhI_Sin =
				Math.Sin(ObliquityOfEclipticRadian) *
				Math.Sin(InclinationOfMoonOrbitRadian);

			// I : inclination of the Moon's orbit to the equator
			double lCosI =
				lPhI_Cos - lPhI_Sin * Math.Cos(lN);
			double lSinI =
				Math.Sqrt(1 - Math.Pow(lCosI, 2));

			// sin ν = sin i sin N / sin I, so ν has the sign of sin N and is zero at N = 0 or π.
			double lSinNu =
				Math.Sin(InclinationOfMoonOrbitRadian) *
				Math.Sin(lN) /
				lSinI;
			// Positive root, consistent with ν lying within ±90° as Asin returns below.
			double lCosNu =
				Math.Sqrt(1 - Math.Pow(lSinNu, 2));
			// Reflects a value past ±13.02° back inside: 14° becomes 13.02 − 0.98 = 12.04°, and
			// −14° becomes −12.04°.
			double lNuDegree =
				RangeAngleBetweenLimits(
					-MaxNuDegree,
					MaxNuDegree,
					Math.Asin(lSinNu) * (180 / Math.PI));

			// After folding, this fails only when the raw angle overshot a limit by more than
			// 26.04°, e.g. 40° folds to 13.02 − 26.98 = −13.96° and throws.
			if(
				lNuDegree < -MaxNuDegree
				|| lNuDegree > MaxNuDegree)
			{
				throw new TideAndCurrentException();
			}

			// ξ is atan2 of these two terms, taken away from N and converted to degrees.
			double lXiNum =
				Math.Sin(ObliquityOfEclipticRadian) *
				Math.Sin(lN) /
				lSinI;
			double lXiDen =
				Math.Cos(lN) *
				lCosNu +
				Math.Sin(lN) *
				lSinNu *
				Math.Cos(ObliquityOfEclipticRadian);
			double lXiDegree =
				(lN - Math.Atan2(lXiNum, lXiDen)) *
				(180 / Math.PI);
			// For N past π the angle is mirrored as 360 − ξ.
			if(lN > Math.PI)
			{
				lXiDegree = 360.0 - lXiDegree;
			}

			double lIRadian =
				Math.Acos(lCosI);
			if(
				lIRadian < MinIRadian
				|| lIRadian > MaxIRadian)
			{
				throw new TideAndCurrentException();
			}

			// ν′ is atan2 of sin 2I sin ν against sin 2I cos ν + 0.3347, kept as a magnitude since
			// K1, MK3 and 2MK3 use |ν′|.
			double lNuPrimeDegree =
				Math.Atan2(
					Math.Sin(2 * lIRadian) * lSinNu,
					Math.Sin(2 * lIRadian) * lCosNu + 0.3347) *
					(180 / Math.PI);
			lNuPrimeDegree = Math.Abs(lNuPrimeDegree);

			double lSinISquare =
				lSinI * lSinI;

			// 2ν″ is likewise atan2 of sin²I sin 2ν against sin²I cos 2ν + 0.0727, also kept as a
			// magnitude; only K2 uses it.
			double lTwoNuSecondDegree =
				Math.Atan2(
					lSinISquare * Math.Sin(2 * lNuDegree * DegreeToRadian),
					lSinISquare * Math.Cos(2 * lNuDegree * DegreeToRadian) + 0.0727) *
					(180 / Math.PI);
			lTwoNuSecondDegree = Math.Abs(lTwoNuSecondDegree);

			// P = p - xi
			double lPDegree =
				DoodsonUtilities.RangeAngleDegreeZeroTo360(lP * (180 / Math.PI) - lXiDegree);
			// lPDegree is P = p − ξ wrapped to [0, 360); 2P is converted back to radians for the
			// Qa, R and Ra terms.
			double lTwoPRadian =
				2 * (lPDegree * Math.PI / 180);

			// Q = atan2(0.483 sin P, cos P), wrapped to [0, 360); Qu below is P − Q, also wrapped,
			// and only M1's phase uses it.
			double lQDegree =
				DoodsonUtilities.RangeAngleDegreeZeroTo360(
					Math.Atan2(
						0.483 * Math.Sin(lPDegree * Math.PI / 180),
						Math.Cos(lPDegree * Math.PI / 180)) *
						(180 / Math.PI));

			double lQuDegree =
				DoodsonUtilities.RangeAngleDegreeZeroTo360(lPDegree - lQDegree);

			// Qa = 1/√(2.31 + 1.435 cos 2P) ranges from 0.517 (cos 2P = 1) to 1.069 (cos 2P = −1),
			// i.e. 29.6° to 61.2° after the degree conversion; storing multiplies by
			// DegreeToRadian again, giving back the ratio itself.
			double lQa =
				1 / Math.Sqrt(2.31 + 1.435 * Math.Cos(lTwoPRadian));
			double lQaDegree =
				DoodsonUtilities.RangeAngleDegreeZeroTo360(lQa * 180 / Math.PI);

			// R = |atan2(sin 2P, cot²(I/2)/6 − cos 2P)|; R enters only the L2 phase.
			double lCotHalfI =
				1 / Math.Tan(lIRadian / 2);
			double lRDegree =
				Math.Atan2(
					Math.Sin(lTwoPRadian),
					lCotHalfI * lCotHalfI / 6 - Math.Cos(lTwoPRadian)) *
					(180 / Math.PI);
			lRDegree = Math.Abs(lRDegree);

			double lTanHalfI =
				Math.Tan(0.5 * lIRadian);
			double lTanHalfISquare =
				lTanHalfI * lTanHalfI;
			// With t = tan(I/2), the radicand is (1 − 6t²)² at cos 2P = 1 and (1 + 6t²)² at cos 2P
			// = −1. For I = 28.58° (t² ≈ 0.065), Ra runs from 0.72 to 1.64, so like Qa it comes
			// back unchanged from the degree round trip.
			double lRa =
				1 / Math.Sqrt(
					1 - 12 * lTanHalfISquare * Math.Cos(lTwoPRadian) +
					36 * (lTanHalfISquare * lTanHalfISquare));
			double lRaDegree =
				DoodsonUtilities.RangeAngleDegreeZeroTo360(lRa * 180 / Math.PI);

			// Guards keep ν, ν′, 2ν″ and ξ within ±360°; any value outside throws
			// TideAndCurrentException.
			if(
				lTwoNuSecondDegree < -360
				|| lNuPrimeDegree < -360
				|| lXiDegree < -360
				|| lNuDegree < -360)
			{
				throw new TideAndCurrentException();
			}

			if(
				lTwoNuSecondDegree > 360
				|| lNuPrimeDegree > 360
				|| lXiDegree > 360
				|| lNuDegree > 360)
			{
				throw new TideAndCurrentException();
			}

			// Every angle is stored in radians; IiRadian is already in radians from Acos.
			AstronomicalReferencesNoaa OutReturnValue = new AstronomicalReferencesNoaa
			{
				NuRadian = lNuDegree * DegreeToRadian,
				NuPrimeRadian = lNuPrimeDegree * DegreeToRadian,
				TwoNuSecondRadian = lTwoNuSecondDegree * DegreeToRadian,
				XiRadian = lXiDegree * DegreeToRadian,
				IiRadian = lIRadian,
				QRadian = lQDegree * DegreeToRadian,
				QaRadian = lQaDegree * DegreeToRadian,
				QuRadian = lQuDegree * DegreeToRadian,
				RRadian = lRDegree * DegreeToRadian,
				RaRadian = lRaDegree * DegreeToRadian
			};

			// Computing of specific constituents
			NodalCorrectionsOfM2ForReferences(ref OutReturnValue);
			// These calls write into OutReturnValue through ref, and each reads only the angles
			// set above, so their order among themselves does not matter. All must finish before
			// any delegate reads a CorrectionsOf field.
			NodalCorrectionsOfO1ForReferences(ref OutReturnValue);
			NodalCorrectionsOfMmForReferences(ref OutReturnValue);
			NodalCorrectionsOfMfForReferences(ref OutReturnValue);
			NodalCorrectionsOfJ1ForReferences(ref OutReturnValue);
			NodalCorrectionsOfOo1ForReferences(ref OutReturnValue);
			NodalCorrectionsOfK1ForReferences(ref OutReturnValue);

			// This result is the argument every delegate from HarmonicNameToMethodPrototype
			// expects.
			return OutReturnValue;
		}

		/// <summary>
		/// Folds an angle back inside [min, max] by reflecting it off the crossed limit; values
		/// already inside return unchanged, and a single reflection can still land past the other
		/// limit.
		/// </summary>
		private static double RangeAngleBetweenLimits(
			double minLimitDegrees, double maxLimitDegrees, double angleDegrees)
		{
			if(angleDegrees < minLimitDegrees)
			{
				double AngleDelta = Math.Abs(angleDegrees - minLimitDegrees);
				return minLimitDegrees + AngleDelta;
			}
			else if(angleDegrees > maxLimitDegrees)
			{
				double AngleDelta = Math.Abs(angleDegrees - maxLimitDegrees);
				return maxLimitDegrees - AngleDelta;
			}
			else
			{
				return angleDegrees;
			}
		}

		/// <summary>
		/// M2 base correction: phase 2ξ − 2|ν|, and the stored amplitude is the fixed 1.0344, so it
		/// does not vary with N.
		/// </summary>
		private static void NodalCorrectionsOfM2ForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			// E.16 (Schureman)
			double OutUNRadian =
				2.0 *
				nodalCorrectionReference.XiRadian -
				2.0 *
				Math.Abs(
					nodalCorrectionReference.NuRadian);

			double OutIfac = 
				Math.Pow(Math.Cos(0.5 * nodalCorrectionReference.IiRadian), 4.0) /
				0.9154;
            OutIfac = 1.0344;	// Noaa value

            nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude = OutIfac;
			nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionPhaseRadian = OutUNRadian;
		}

		/// <summary>
		/// O1 base correction: phase 2ξ − |ν|, stored amplitude fixed at 0.829.
		/// </summary>
		private static void NodalCorrectionsOfO1ForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			// E.16 summation
			double OutUNRadian =
				2.0 *
				nodalCorrectionReference.XiRadian -
				1.0 *
				Math.Abs(
					nodalCorrectionReference.NuRadian);

			double OutIfac =
				Math.Sin(nodalCorrectionReference.IiRadian) *
				Math.Pow(
					Math.Cos(0.5 * nodalCorrectionReference.IiRadian), 2.0) /
						0.38;
            OutIfac = 0.829;	// Noaa value

            nodalCorrectionReference.CorrectionsOfO1.NodalCorrectionAmplitude = OutIfac;
			nodalCorrectionReference.CorrectionsOfO1.NodalCorrectionPhaseRadian = OutUNRadian;
		}

		/// <summary>
		/// Mm base correction: stored amplitude fixed at 1.119 and phase zero, the only base
		/// correction with no phase term.
		/// </summary>
		private static void NodalCorrectionsOfMmForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			// E.17 summation
			double OutIfac =
				(2.0 / 3.0 -
				Math.Pow(Math.Sin(nodalCorrectionReference.IiRadian), 2.0)) /
				0.5021;
            OutIfac = 1.119;	// Noaa value

            nodalCorrectionReference.CorrectionsOfMm.NodalCorrectionAmplitude = OutIfac;

			// Arm is set to 0.
			nodalCorrectionReference.CorrectionsOfMm.NodalCorrectionPhaseRadian = 0.0;
		}

		/// <summary>
		/// Mf base correction: phase −2ξ, stored amplitude fixed at 0.6642.
		/// </summary>
		private static void NodalCorrectionsOfMfForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			// E.18 summation 
			double OutUNRadian =
				-2.0 * nodalCorrectionReference.XiRadian;

			double OutIfac =
				Math.Pow(Math.Sin(nodalCorrectionReference.IiRadian), 2.0) /
				0.1578;
            OutIfac = 0.6642;	// Noaa

            nodalCorrectionReference.CorrectionsOfMf.NodalCorrectionAmplitude = OutIfac;
			nodalCorrectionReference.CorrectionsOfMf.NodalCorrectionPhaseRadian = OutUNRadian;

		}

		/// <summary>
		/// J1 base correction: phase −|ν|, stored amplitude fixed at 0.8492.
		/// </summary>
		private static void NodalCorrectionsOfJ1ForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			// E.20 summation
			double OutUNRadian =
				-1.0 * Math.Abs(nodalCorrectionReference.NuRadian);

			double OutIfac =
				Math.Sin(2.0 * nodalCorrectionReference.IiRadian)/
				0.7214;
            OutIfac = 0.8492;	// Noaa value

            nodalCorrectionReference.CorrectionsOfJ1.NodalCorrectionAmplitude = OutIfac;
			nodalCorrectionReference.CorrectionsOfJ1.NodalCorrectionPhaseRadian = OutUNRadian;
		}

		/// <summary>
		/// OO1 base correction: phase −2ξ − |ν|, stored amplitude fixed at 0.5315.
		/// </summary>
		private static void NodalCorrectionsOfOo1ForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			double OutUNRadian =
				-2.0 * nodalCorrectionReference.XiRadian - 1.0 *
				Math.Abs(
					nodalCorrectionReference.NuRadian);

			double OutIfac =
				Math.Sin(nodalCorrectionReference.IiRadian) *
				Math.Pow(Math.Sin(0.5 * nodalCorrectionReference.IiRadian), 2.0) /
				0.0164;
            OutIfac = 0.5315;	// Noaa value

            nodalCorrectionReference.CorrectionsOfOo1.NodalCorrectionAmplitude = OutIfac;
			nodalCorrectionReference.CorrectionsOfOo1.NodalCorrectionPhaseRadian = OutUNRadian;

		}

		/// <summary>
		/// K1 base correction: phase −|ν′|, stored amplitude fixed at 0.8957; MK3 and 2MK3 combine
		/// this phase with M2's.
		/// </summary>
		private static void NodalCorrectionsOfK1ForReferences
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			// E.21, E.22, E.23
			double OutUNRadian =
				-1.0 * Math.Abs(nodalCorrectionReference.NuPrimeRadian);
			
			double sinDeux_I = Math.Sin(2.0 * nodalCorrectionReference.IiRadian);
            
			double OutIfac =
				Math.Sqrt(
					0.8965 * (sinDeux_I * sinDeux_I) +
					0.6001 * sinDeux_I * Math.Cos(nodalCorrectionReference.NuRadian) +
					0.1006);
            OutIfac = 0.8957;	// Noaa value

            nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude = OutIfac;
			nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionPhaseRadian = OutUNRadian;
		}

		/// <summary>
		/// These seven delegates compute nothing and only return the base correction that
		/// GetNodalCorrectionReference stored in the reference.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfM2(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfM2;
		}

		private static NodalCorrectionUf NodalCorrectionsOfO1(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfO1;
		}

		private static NodalCorrectionUf NodalCorrectionsOfMm(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfMm;
		}

		private static NodalCorrectionUf NodalCorrectionsOfMf(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfMf;
		}

		private static NodalCorrectionUf NodalCorrectionsOfJ1(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfJ1;
		}

		private static NodalCorrectionUf NodalCorrectionsOfOo1(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfOo1;
		}

		private static NodalCorrectionUf NodalCorrectionsOfK1(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			return nodalCorrectionReference.CorrectionsOfK1;
		}

		/// <summary>
		/// M1 is built on each call: phase −|ν| − |Qu|, amplitude fixed at 1.3201.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfM1(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				-1.0 *
				Math.Abs(nodalCorrectionReference.NuRadian) -
				Math.Abs(nodalCorrectionReference.QuRadian);

			double OutIfac =
				nodalCorrectionReference.CorrectionsOfO1.NodalCorrectionAmplitude /
				nodalCorrectionReference.QaRadian;
            OutIfac =  1.3201;   // NOAA Minor M1

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// Kj2 is the only delegate whose amplitude varies with the node: sin²I / 0.1565 gives
		/// about 0.63 at I = 18.29° and 1.46 at I = 28.58°. Its phase is −2|ν|.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfKj2(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				-2.0 *
				Math.Abs(nodalCorrectionReference.NuRadian);
			double OutIfac =
				Math.Pow(Math.Sin(nodalCorrectionReference.IiRadian), 2.0) /
				0.1565;

			OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// L2: phase 2ξ − 2|ν| − |R|, which is M2's phase less |R|; amplitude fixed at 1.0215.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfL2(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				2.0 *
				nodalCorrectionReference.XiRadian -
				2.0 *
				Math.Abs(nodalCorrectionReference.NuRadian) -
				Math.Abs(nodalCorrectionReference.RRadian);
			double OutIfac =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				(1.0 /
					nodalCorrectionReference.RaRadian);
            OutIfac =  1.0215;	// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// K2: phase −|2ν″|, amplitude fixed at 0.768.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfK2(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				-1.0 *
				Math.Abs(nodalCorrectionReference.TwoNuSecondRadian);
			double sin_I_carre = 
				Math.Sin(nodalCorrectionReference.IiRadian) *
				Math.Sin(nodalCorrectionReference.IiRadian);
			double OutIfac =
				Math.Sqrt(
					 19.0444 * sin_I_carre * sin_I_carre +
					 2.7702 * sin_I_carre *
						Math.Cos(2.0 * nodalCorrectionReference.NuRadian) +
					 0.0981);
            OutIfac = 0.768;	// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// M3: phase 3ξ − 3|ν|, 1.5 times M2's phase; amplitude fixed at 1.052.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfM3(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();
			double OutUNRadian =
				3.0 *
				nodalCorrectionReference.XiRadian -
				3.0 *
				Math.Abs(nodalCorrectionReference.NuRadian);
			double sinHalf_I = Math.Cos(0.5 * nodalCorrectionReference.IiRadian);
			double OutIfac =
				sinHalf_I * sinHalf_I * sinHalf_I * sinHalf_I * sinHalf_I * sinHalf_I /
				0.8758;
            OutIfac = 1.052;	// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// 2MK3: phase 4ξ − 4|ν| + |ν′|, twice M2's phase minus K1's; fixed 0.9583 equals 1.0344² ×
		/// 0.8957 = 0.95838 truncated.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOf2Mk3(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				4.0 *
				nodalCorrectionReference.XiRadian -
				4.0 *
				Math.Abs(nodalCorrectionReference.NuRadian) +
				1.0 *
				Math.Abs(nodalCorrectionReference.NuPrimeRadian);
			double OutIfac =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude;
            OutIfac = 0.9583;	// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
            OutReturnValue.NodalCorrectionAmplitude = OutIfac;
            return OutReturnValue;
		}

		/// <summary>
		/// 2SM2: phase −2ξ + 2|ν|, the negative of M2's; amplitude copied from the stored M2
		/// factor, so 1.0344.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOf2Sm2(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();
			double OutUNRadian =
				-2.0 * nodalCorrectionReference.XiRadian +
				2.0 * Math.Abs(nodalCorrectionReference.NuRadian);
			double OutIfac = nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;
			OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// M4: phase 4ξ − 4|ν|, twice M2's; fixed 1.0699 equals 1.0344² = 1.06998 truncated.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfM4(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				4.0 *
				nodalCorrectionReference.XiRadian -
				4.0 *
				Math.Abs(nodalCorrectionReference.NuRadian);
			double OutIfac =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;
			OutIfac =  1.0699;	// Noaa value

			OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// M6: phase three times M2's; fixed 1.1067 equals 1.0344³ = 1.10679 truncated.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfM6(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				6.0 *
				nodalCorrectionReference.XiRadian -
				6.0 *
				Math.Abs(nodalCorrectionReference.NuRadian);
			double OutIfac =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;
			OutIfac =  1.1067;	// Noaa value

			OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// M8: phase four times M2's; fixed 1.1448 equals 1.0344⁴ = 1.14486 truncated.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfM8(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				8.0 *
				nodalCorrectionReference.XiRadian -
				8.0 *
				Math.Abs(nodalCorrectionReference.NuRadian);
			double carre =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;
			double OutIfac =
				carre * carre;
            OutIfac = 1.1448;		// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// MK3: phase 2ξ − 2|ν| − |ν′|, M2's phase plus K1's; fixed 0.9265 equals 1.0344 × 0.8957 =
		/// 0.92651 truncated.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfMk3(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				2.0 *
				nodalCorrectionReference.XiRadian -
				2.0 *
				Math.Abs(nodalCorrectionReference.NuRadian) -
				1.0 *
				Math.Abs(nodalCorrectionReference.NuPrimeRadian);
			double OutIfac =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfK1.NodalCorrectionAmplitude;
            OutIfac = 0.9265;		// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// Gives the same phase and amplitude as NodalCorrectionsOfM4.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfMn4(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			double OutUNRadian =
				4.0 *
				nodalCorrectionReference.XiRadian -
				4.0 *
				Math.Abs(nodalCorrectionReference.NuRadian);
			double OutIfac =
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude *
				nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;
            OutIfac = 1.0699;		// Noaa value

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
			return OutReturnValue;
		}

		/// <summary>
		/// MS4: same phase as M2 and the stored M2 amplitude 1.0344, so it relies on
		/// GetNodalCorrectionReference having set CorrectionsOfM2.
		/// </summary>
		private static NodalCorrectionUf NodalCorrectionsOfMs4(
			ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
            NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

            double OutUNRadian =
                2.0 *
                nodalCorrectionReference.XiRadian -
                2.0 *
                Math.Abs(nodalCorrectionReference.NuRadian);
            double OutIfac =
                nodalCorrectionReference.CorrectionsOfM2.NodalCorrectionAmplitude;

            OutReturnValue.NodalCorrectionPhaseRadian = OutUNRadian;
			OutReturnValue.NodalCorrectionAmplitude = OutIfac;
            return OutReturnValue;
		}

		/// <summary>
		/// Neutral correction for unlisted names: amplitude 1 and phase 0, regardless of the
		/// reference passed in.
		/// </summary>
		private static NodalCorrectionUf DefaultNodalCorrections
			(ref AstronomicalReferencesNoaa nodalCorrectionReference)
		{
			NodalCorrectionUf OutReturnValue = new NodalCorrectionUf();

			OutReturnValue.NodalCorrectionPhaseRadian = 0.0;
			OutReturnValue.NodalCorrectionAmplitude = 1.0;
			return OutReturnValue;
		}
	}
}
