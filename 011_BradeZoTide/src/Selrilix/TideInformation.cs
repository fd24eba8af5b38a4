/*
 * Holds a tide coefficient, an Echeance value and a tide direction, with Empty set to slack and
 * zeros.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide.Selrilix
{
    public struct TideInformation
    {
        public static readonly TideInformation Empty = new TideInformation
        {
                                           TideDirection = TideDirection.Slack,
                                           Coefficient = 0,
                                           Echeance = 0
                                       };
        public short Coefficient { get; set; }
        public double Echeance { get; set; }
        public TideDirection TideDirection { set; get; }
        /// <summary>
        /// Compares all three fields with Empty's values, so a computed result of coefficient 0,
        /// Echeance 0 and slack also reads as empty.
        /// </summary>
        public bool IsEmpty
        {
            get { return Coefficient == 0 && Echeance == 0 && TideDirection == TideDirection.Slack; }
        }
    }
}
