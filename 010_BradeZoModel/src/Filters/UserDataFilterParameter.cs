/*
 * Holds one conjunction of criteria used by UserDataFilter. The constructor sets every criterion
 * to its neutral value, so a fresh parameter accepts every object and a criterion takes effect
 * only once it is filled in.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System;
using System.Collections.Generic;


namespace BradeZo.Model.Filters
{
    public class UserDataFilterParameter
    {
        public HashSet<BasicColors> Colors { get; set; }

        public DateRange DateRange { get; set; }

        /// <summary>
        /// A value above zero turns DateRange into a yearly recurring month-and-day window that
        /// reaches back that many years; -1 compares full dates.
        /// </summary>
        public int RepeatDateRangeYears { get; set; }

        /// <summary>
        /// Used only when DateRange is Empty, and only when positive; -1 disables it.
        /// </summary>
        public int LastNumberOfDays { get; set; }

        public UserDataType UserDataType { get; set; }

        public HashSet<MarkIcon> MarkIcons { get; set; }

        public HashSet<BoundaryLinePattern> BoundaryLinePatterns { get; set; }

        public string ObjectName { get; set; }

        /// <summary>
        /// Layer ids that are not in the caller's allLayers are ignored when filtering.
        /// </summary>
        public HashSet<Guid> Layers { get; set; }

        public HashSet<int> Species { get; set; }

        public Distance MinLength { get; set; }
        
        public Distance MaxLength { get; set; }
        
        public Mass MinWeight { get; set; }

        public Mass MaxWeight { get; set; }


        public UserDataFilterParameter()
        {
            Colors = new HashSet<BasicColors>();
            DateRange = DateRange.Empty;
            RepeatDateRangeYears = -1;
            LastNumberOfDays = -1;
            UserDataType = UserDataType.All;
            MarkIcons = new HashSet<MarkIcon>();
            BoundaryLinePatterns = new HashSet<BoundaryLinePattern>();
            Layers = new HashSet<Guid>();
            Species = new HashSet<int>();
            ObjectName = string.Empty;
            MinLength = Distance.Empty;
            MaxLength = Distance.Empty;
            MinWeight = Mass.Empty;
            MaxWeight = Mass.Empty;
        }
    }
}
