using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Builds the tick list of a gauge scale: evenly spaced values in a chosen unit, each flagged
    /// Large when it falls on the big step.
    /// </summary>
    internal static class Sampler
    {
        #region Internal services

        /// <summary>
        /// roundValues lists the allowed step sizes; they must all be positive and distinct. At
        /// least two ticks must be asked for, and the maximum may not be below the desired count.
        /// </summary>
        internal static List<SampledData<TData>> ComputeSampledData<TData, TUnit> (
            TData minValue, TData maxValue, TUnit unit,
            IList<double> roundValues,
            int desiredSampledDataCount, int maximalSampledDataCount, SampledDataStepType desiredStepType)
            where TData : struct, IAtomicData
            where TUnit : struct, IComparable, IFormattable
        {
            // Entrées
            if (roundValues == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }
            if (minValue.IsEmpty || maxValue.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }
            if (desiredSampledDataCount <= 1)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            if (maximalSampledDataCount < desiredSampledDataCount)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            if (desiredStepType != SampledDataStepType.Large && desiredStepType != SampledDataStepType.Regular)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            IDoubleConvertibleData<TData, TUnit> doubleConvertibleMinValue = minValue as IDoubleConvertibleData<TData, TUnit>;
            IDoubleConvertibleData<TData, TUnit> doubleConvertibleMaxValue = maxValue as IDoubleConvertibleData<TData, TUnit>;
            if (doubleConvertibleMinValue == null || doubleConvertibleMaxValue == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            Double minInSpecifiedUnit = doubleConvertibleMinValue.ToSpecifiedUnit(unit);
            Double maxInSpecifiedUnit = doubleConvertibleMaxValue.ToSpecifiedUnit(unit);
            // The range must be strictly increasing once converted into the display unit.
            if (minInSpecifiedUnit >= maxInSpecifiedUnit)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Nettoyage des paliers
            List<double> roundValueList = roundValues.Where(d => d > 0).OrderBy(d => d).Distinct().ToList();
            if (roundValueList.Count != roundValues.Count)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            try
            {
                List<SampledData<TData>> sampledDatas = new List<SampledData<TData>>();

                double smallStep;
                double bigStep;
                ComputeSteps(minInSpecifiedUnit, maxInSpecifiedUnit, desiredSampledDataCount, maximalSampledDataCount, desiredStepType, roundValueList,
                    out smallStep, out bigStep);

                // Rendre les bornes "divisibles" par un des pas de graduation
                minInSpecifiedUnit = Mathematics.RoundToAMultiple(minInSpecifiedUnit, (desiredStepType == SampledDataStepType.Large) ? bigStep : smallStep, RoundingMode.ToLower);
                maxInSpecifiedUnit = Mathematics.RoundToAMultiple(maxInSpecifiedUnit, (desiredStepType == SampledDataStepType.Large) ? bigStep : smallStep, RoundingMode.ToUpper);

                // Produire les données
                bool end = false;
                while (!end)
                {
                    // Produire les données avec le pas calculé (si possible sans multiple puisque échantillons AU MAXIMUM paliers)
                    double sampleValueInSpecifiedUnit = Mathematics.RoundToAMultiple(minInSpecifiedUnit + (smallStep * sampledDatas.Count), smallStep, RoundingMode.ToNearest);

                    // Limite de l'unité affichée
                    if (sampleValueInSpecifiedUnit <= maxInSpecifiedUnit)
                    {
                        TData sampleValue = DataFactory.FromSpecifiedUnit<TData, TUnit>(sampleValueInSpecifiedUnit, unit);

                        SampledDataStepType sampleValueStepType = (Mathematics.IsMultipleOf(sampleValueInSpecifiedUnit, bigStep)) ? SampledDataStepType.Large : SampledDataStepType.Regular;

                        // Ajout de la donnée échantillonnée
                        SampledData<TData> sampledData = new SampledData<TData>(sampleValue, sampleValueStepType);
                        sampledDatas.Add(sampledData);
                    }
                    else
                    {
                        end = true;
                    }
                }

                return sampledDatas;
            }
            catch (BradeZoException)
            {
                // Catch & Throw
                throw;
            }
            catch (Exception ex)
            {
                // Catch & ReThrow
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }
        }

        #endregion

        #region Internal methods

        private static void ComputeSteps(
            // Fenètre
            double minInSpecifiedUnit, double maxInSpecifiedUnit,
            // Function controller
            int desiredSampledDataCount, int maximalSampledDataCount, SampledDataStepType desiredStepType, IList<double> roundValues,
            // Result
            out double smallStep, out double bigStep)
        {

            smallStep = Double.NaN;
            bigStep = Double.NaN;

            // Calcul du pas principal et du pas secondaire en fonction du pas [Regular|Large] désiré
            if (desiredStepType == SampledDataStepType.Regular)
            {

                // Pas principal du tracé
                smallStep = ComputeMainStep(minInSpecifiedUnit, maxInSpecifiedUnit, desiredSampledDataCount, maximalSampledDataCount, roundValues);

                // Pas secondaire du tracé
                bigStep = ComputeSecondaryStepBiggerThanMainStep(smallStep, roundValues);

            }
            else if (desiredStepType == SampledDataStepType.Large)
            {

                // Pas principal du tracé
                bigStep = ComputeMainStep(minInSpecifiedUnit, maxInSpecifiedUnit, desiredSampledDataCount, maximalSampledDataCount, roundValues);

                // Pas secondaire du tracé
                smallStep = ComputeSecondaryStepSmallerThanMainStep(bigStep, roundValues);

            }

        }

        /// <summary>
        /// Picks the allowed step closest to span / desired count, then moves to larger steps until
        /// the tick count fits the maximum. For example span 100, 10 ticks wanted, steps {1, 2, 5,
        /// 10, 20} gives 10.
        /// </summary>
        private static double ComputeMainStep(
            // Fenètre
            double minInSpecifiedUnit, double maxInSpecifiedUnit,
            // Function controller
            int desiredSampledDataCount, int maximalSampledDataCount, IList<double> roundValues)
        {

            // Plage
            double windowSpan = maxInSpecifiedUnit - minInSpecifiedUnit;

            // Pas de graduation idéal, c'est à dire non réduit aux paliers
            double idealStep = windowSpan / desiredSampledDataCount;

            // Recherche dans les paliers le pas de graduation le plus proche adapté à la zone d'affichage
            Int32 roundValueIndex = 0;
            Int32 maxRoundValueIndex = roundValues.Count - 1;
            double mainStep = Double.NaN;
            while (Double.IsNaN(mainStep) && roundValueIndex <= maxRoundValueIndex)
            {
                double roundValue = roundValues[roundValueIndex];

                double nextRoundValue = roundValues[(roundValueIndex < maxRoundValueIndex) ? (roundValueIndex + 1) : roundValueIndex];
                if (roundValue > idealStep)
                {

                    // Finalement le pas idéal est trop petit par rapport au plus petit palier, donc on prend le plus petit palier
                    mainStep = roundValue;

                }
                else if (roundValue <= idealStep && idealStep <= nextRoundValue)
                {

                    // Pas de graduation entre deux bornes de paliers

                    double distanceToMinorValue = idealStep - roundValue;
                    double distanceToMajorValue = nextRoundValue - idealStep;
                    if (distanceToMinorValue <= distanceToMajorValue)
                    {
                        // Valeur minorante la plus proche
                        mainStep = roundValue;
                    }
                    else
                    {
                        // Valeur majorante la plus proche
                        mainStep = nextRoundValue;
                        // The index follows the chosen step so the fitting loop below resumes from
                        // the right place.
                        roundValueIndex++;
                    }

                }
                else if (++roundValueIndex >= maxRoundValueIndex)
                {

                    // Finalement le pas idéal est trop grand par rapport au plus grand palier, donc on prend le plus grand palier
                    mainStep = nextRoundValue;
                }
            }

            // Ajustement du nombre de points de graduation max pour un tracé
            double validMainStep = Double.NaN;
            while (Double.IsNaN(validMainStep))
            {
                // Counts the ticks including both ends: span 100 with step 10 makes 11 ticks.
                if (1 + (Int64)Math.Ceiling(windowSpan / mainStep) <= maximalSampledDataCount)
                {
                    validMainStep = mainStep;
                }
                else if (++roundValueIndex <= maxRoundValueIndex)
                {
                    mainStep = roundValues[roundValueIndex];
                }
                else
                {
                    // No allowed step is large enough to keep the tick count under the maximum.
                    throw new BradeZoException();
                }
            }

            return validMainStep;
        }

        /// <summary>
        /// Finds a larger allowed step that is an exact multiple of the main step, ranking ratio 5
        /// first, then 4, then 10, then the smallest other ratio; falls back to the main step
        /// itself.
        /// </summary>
        private static double ComputeSecondaryStepBiggerThanMainStep(double mainStep, IList<double> roundValues)
        {

            double decorativeStep = Double.NaN;

            // Rechercher le pas de graduation principal dans les paliers
            Int32 indexOfMainStep = roundValues.IndexOf(mainStep);
            if (indexOfMainStep != -1)
            {

                // Ensuite rechercher un pas décoratif qui passerait 1/5 2/5 ou 1/10 de fois (soit 4-5-10) dans le pas de graduation principal
                List<double> surplusDecorativeSteps = roundValues
                    .Skip(indexOfMainStep + 1) // il faut utiliser un palier plus grand!
                    .Where(s => Mathematics.IsMultipleOf(s, mainStep))
                    .Select(s => new { Order = BiggerStepRatioAsPriority((Int32)(s / mainStep)), Step = s })
                    .OrderBy(item => item.Order)
                    .Select(item => item.Step)
                    .ToList();
                if (surplusDecorativeSteps.Count >= 1)
                {
                    decorativeStep = surplusDecorativeSteps[0];
                }
            }

            if (Double.IsNaN(decorativeStep))
            {
                decorativeStep = mainStep;
            }

            return decorativeStep;
        }

        /// <summary>
        /// Mirror of the method above: finds a smaller allowed step that divides the main step,
        /// with the same ratio ranking.
        /// </summary>
        private static double ComputeSecondaryStepSmallerThanMainStep(double mainStep, IList<double> roundValues)
        {

            double decorativeStep = Double.NaN;

            // Rechercher le pas de graduation principal dans les paliers
            Int32 indexOfMainStep = roundValues.IndexOf(mainStep);
            if (indexOfMainStep != -1)
            {

                // Ensuite rechercher un pas décoratif qui passerait 4 - 5 - 10 de fois dans le pas de graduation principal
                List<double> smallerDecorativeSteps = roundValues
                    .Take(indexOfMainStep) // il faut utiliser un palier plus petit!
                    .Where(s => Mathematics.IsMultipleOf(mainStep, s))
                    .Select(s => new { Order = SmallerStepRatioAsPriority((Int32)(mainStep / s)), Step = s })
                    .OrderBy(item => item.Order)
                    .Select(item => item.Step)
                    .ToList();
                if (smallerDecorativeSteps.Count >= 1)
                {
                    decorativeStep = smallerDecorativeSteps[0];
                }
            }

            if (Double.IsNaN(decorativeStep))
            {
                decorativeStep = mainStep;
            }

            return decorativeStep;
        }

        internal static int BiggerStepRatioAsPriority(int ratio)
        {
            // Priorité des rapports : 5, puis 4, puis 10, puis les autres
            switch (ratio)
            {
                case 5:
                    return 0;
                case 4:
                    return 1;
                case 10:
                    return 2;
                default:
                    // int.MaxValue / 2 keeps the favoured ratios first and still leaves room for
                    // adding the ratio without overflow for any ratio a step list can produce.
                    return int.MaxValue / 2 + ratio;
            }
        }

        internal static int SmallerStepRatioAsPriority(int ratio)
        {
            // Priorité des rapports : 5, puis 4, puis 10, puis les autres
            switch (ratio)
            {
                case 5:
                    return 0;
                case 4:
                    return 1;
                case 10:
                    return 2;
                default:
                    return int.MaxValue / 2 + ratio;
            }
        }

        #endregion
    }
}
