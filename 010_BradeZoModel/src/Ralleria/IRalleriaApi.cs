/*
 * Declares how the Ralleria display boxes and the engine-count dialog are set up, along with the
 * value types that this contract and IRalsabexRalleriaApi use for results, engine counts and debug
 * entries.
 */
using System;
using System.Collections.Generic;
using BradeZo.Framework;

namespace BradeZo.Model.Ralleria
{
    public interface IRalleriaApi : IEndBoot
    {
        /// <summary>
        /// Returns the choices offered for one box as tuples of a string, an alternative and a
        /// flag; the alternative is of the type SetDataForBox accepts.
        /// </summary>
        List<Tuple<string, RalleriaSelectionItemIAlternatives, bool>> GetDataAlternativesForBox(
            RalleriaDataBoxAlternatives myDataBox);


        void SetDataForBox(RalleriaDataBoxAlternatives myDataBox, RalleriaSelectionItemIAlternatives alternative);
       
        void DisplayNumberOfEnginesDialog();

        /// <summary>
        /// Registers the action to run when the first Ralleria PGN is detected.
        /// </summary>
        void SetRalleriaFirstPgnDetectionAction(Action action);
       
    }

    /// <summary>
    /// None is declared last, so its value is 1. A default-initialised field of this type therefore
    /// reads as CurrentConditions, not None.
    /// </summary>
    public enum ResetErrorAlternatives
    {
        CurrentConditions,
        None,
    }

    /// <summary>
    /// None is 2 here, and the default value 0 is CurrentConditions.
    /// </summary>
    public enum TrollSetErrorAlternatives
    {
        CurrentConditions,
        OutboardMotor,
        None,
    }

    /// <summary>
    /// Members take implicit values from BoatStatusUpper1 = 0 to Background = 34, so inserting a
    /// member renumbers every member after it.
    /// </summary>
    public enum RalleriaDataBoxAlternatives
    {
        BoatStatusUpper1,
        BoatStatusUpper2,
        BoatStatusUpper3,
        BoatStatusLower1,
        BoatStatusLower2,
        BoatStatusLower3,
        BoatStatusLower4,
        BoatStatusLower5,
        BoatStatusLower6,
        BoatStatusLower7,
        BoatStatusLower8,
        EngineUpper1,
        EngineUpper2,
        EngineUpper3,
        EngineCenter1,
        EngineCenter2,
        EngineCenter3,
        EngineFirstLower1,
        EngineFirstLower2,
        EngineFirstLower3,
        EngineFirstLower4,
        EngineSecondLower1,
        EngineSecondLower2,
        EngineSecondLower3,
        EngineSecondLower4,
        EngineThirdLower1,
        EngineThirdLower2,
        EngineThirdLower3,
        EngineThirdLower4,
        EngineFourthLower1,
        EngineFourthLower2,
        EngineFourthLower3,
        EngineFourthLower4,
        EngineCommonLower,
        Background
    }

    /// <summary>
    /// A label paired with the action it runs. GetRalleriaDebugItems returns a list of these, and a
    /// default instance holds a null Text and a null Action.
    /// </summary>
    public struct RalleriaDebugItem
    {
        public string Text;
        public Action Action;
    }

    /// <summary>
    /// NotSet is 0, so an unset field defaults to it. One to Four are 1 to 4, and FourP and FourS
    /// follow at 5 and 6.
    /// </summary>
    public enum RalleriaNumberOfEngines
    {
        NotSet,
        One,
        Two,
        Three,
        Four,
        FourP,
        FourS
    }

    public enum RalleriaScreenTypeAlternatives
    {
        BoatStatus,
        Engines
    }
}
