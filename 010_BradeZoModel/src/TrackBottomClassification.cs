using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Model.Mobile;

namespace BradeZo.Model
{
    /// <summary>
    /// Provide a struct that represents Bottom classification for tracks
    /// </summary>
    [DebuggerDisplay("({_IsValid},{_MudPercentage},{_SandPercentage},{_GravelPercentage},{_RockPercentage})")]
    public struct TrackBottomClassification : IEquatable<TrackBottomClassification>
    {
        /// <summary>
        /// Empty instance of TrackBottomClassification
        /// </summary>
        public static readonly TrackBottomClassification Empty =
            new TrackBottomClassification(false, Percentage.Empty, Percentage.Empty, Percentage.Empty, Percentage.Empty);

        #region Members...................................................................................

        private readonly bool _IsValid;
        private readonly bool _IsEmpty;
        private readonly Percentage _MudPercentage;
        private readonly Percentage _SandPercentage;
        private readonly Percentage _GravelPercentage;
        private readonly Percentage _RockPercentage;

        #endregion Members

        #region Constructors..............................................................................

        /// <summary>
        /// Initialize TrackBottomClassification with specified values.
        /// </summary>
        /// <param name="isValid">Indicates if the bottom classification is valid</param>
        /// <param name="mudPercentage">Percentage of mud on track</param>
        /// <param name="sandPercentage">Percentage of sand on track</param>
        /// <param name="gravelPercentage">Percentage of gravel on track</param>
        /// <param name="rockPercentage">Percentage of rock on track</param>
        public TrackBottomClassification(bool isValid, Percentage mudPercentage, Percentage sandPercentage, Percentage gravelPercentage, Percentage rockPercentage)
        {
            _IsValid = isValid;
            _MudPercentage = mudPercentage;
            _SandPercentage = sandPercentage;
            _GravelPercentage = gravelPercentage;
            _RockPercentage = rockPercentage;

            // IsEmpty is computed once from the four percentages and ignores isValid. An invalid
            // instance with values is therefore not empty.
            _IsEmpty = _MudPercentage.IsEmpty && _SandPercentage.IsEmpty && _GravelPercentage.IsEmpty && _RockPercentage.IsEmpty;
        }

        #endregion Constructors

        #region Properties ...............................................................................

        /// <summary>
        /// Mud percentage
        /// </summary>
        public Percentage MudPercentage
        {
            get { return _MudPercentage; }
        }

        /// <summary>
        /// Sand percentage
        /// </summary>
        public Percentage SandPercentage
        {
            get { return _SandPercentage; }
        }

        /// <summary>
        /// Gravel percentage
        /// </summary>
        public Percentage GravelPercentage
        {
            get { return _GravelPercentage; }
        }

        /// <summary>
        /// Rock percentage
        /// </summary>
        public Percentage RockPercentage
        {
            get { return _RockPercentage; }
        }

        /// <summary>
        /// Indicate if the bottom is valid or not. If the bottom is invalid then we must not use any other methods from this struct.
        /// </summary>
        public bool IsValid
        {
            get { return _IsValid; }
        }

        /// <summary>
        /// Indicate if current instance is empty.
        /// </summary>
        public bool IsEmpty
        {
            get { return _IsEmpty; }
        }

        #endregion Properties

        #region IEquatable implementation ................................................................

        public bool Equals(TrackBottomClassification other)
        {
            // Equality compares validity and all four percentages. The cached _IsEmpty follows
            // from the percentages, so it is not compared.
            return _IsValid == other._IsValid &&
                   _MudPercentage.Equals(other._MudPercentage) &&
                   _SandPercentage.Equals(other._SandPercentage) &&
                   _GravelPercentage.Equals(other._GravelPercentage) &&
                   _RockPercentage.Equals(other._RockPercentage);
        }

        public override bool Equals(object obj)
        {
            return obj is TrackBottomClassification && Equals((TrackBottomClassification)obj);
        }

        public override int GetHashCode()
        {
            return _IsValid.GetHashCode() + _MudPercentage.GetHashCode() + _SandPercentage.GetHashCode() + _GravelPercentage.GetHashCode() + _RockPercentage.GetHashCode();
        }

        /// <summary>
        /// Compare the track bottom classification equality using percentage value only
        /// </summary>
        /// <param name="first">TrackBottomClassification one</param>
        /// <param name="second">TrackBottomClassification two</param>
        /// <returns>true if percentage are same</returns>
        public static bool operator ==(TrackBottomClassification first, TrackBottomClassification second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Compare the track bottom classification difference using percentage value only
        /// </summary>
        /// <param name="first">TrackBottomClassification one</param>
        /// <param name="second">TrackBottomClassification two</param>
        /// <returns>true if percentage are different</returns>
        public static bool operator !=(TrackBottomClassification first, TrackBottomClassification second)
        {
            return !first.Equals(second);
        }
        #endregion IEquatable implementation

        #region Methods...................................................................................

        /// <summary>
        /// Get the best classification composition type <seealso cref="BottomClassificationType"/>.
        /// </summary>
        /// <returns>the best classification composition type <seealso cref="BottomClassificationType"/></returns>
        public BottomClassificationType GetBestClassificationType()
        {
            BottomClassificationType bottomClassificationType = BottomClassificationType.None;

            // Both empty and invalid classifications report None.
            if (!IsEmpty && _IsValid)
            {
                // The search starts from zero and uses strict greater-than. A type therefore wins
                // only with a positive share, and on a tie the type checked first keeps it: Sand,
                // then Rock, then Gravel, then Mud.
                Percentage percentage = Percentage.Zero;

                if (_SandPercentage > percentage)
                {
                    bottomClassificationType = BottomClassificationType.Sand;
                    percentage = _SandPercentage;
                }
                if (_RockPercentage > percentage)
                {
                    bottomClassificationType = BottomClassificationType.Rock;
                    percentage = _RockPercentage;
                }
                if (_GravelPercentage > percentage)
                {
                    bottomClassificationType = BottomClassificationType.Gravel;
                    percentage = _GravelPercentage;
                }
                if (_MudPercentage > percentage)
                {
                    bottomClassificationType = BottomClassificationType.Mud;
                    // useless but for code coherency
                    // ReSharper disable once RedundantAssignment
                    percentage = _MudPercentage;
                }
            }

            return bottomClassificationType;
        }

        /// <summary>
        /// Gets the percentage for the specified bottom
        /// </summary>
        /// <param name="bottomClassificationType">Bottom type</param>
        /// <returns>Percentage or <see cref="Percentage.Empty"/></returns>
        public Percentage GetPercentage(BottomClassificationType bottomClassificationType)
        {
            Percentage result;

            switch (bottomClassificationType)
            {
                // This returns the stored value unchanged, which may be Percentage.Empty.
                case BottomClassificationType.Mud:
                    result = _MudPercentage;
                    break;
                case BottomClassificationType.Sand:
                    result = _SandPercentage;
                    break;
                case BottomClassificationType.Rock:
                    result = _RockPercentage;
                    break;
                case BottomClassificationType.Gravel:
                    result = _GravelPercentage;
                    break;
                case BottomClassificationType.None:
                default:
                    result = Percentage.Empty;
                    break;
            }

            return result;
        }

        #endregion Methods
    }
    /// <summary>
    /// A strut to hold the BottomClassification data
    /// </summary>
    [DebuggerDisplay("Rock[{Rock}%] / Gravel[{Gravel}%] / Sand[{Sand}%] / Mud[{Mud}%] -- Valid : {IsValid}")]
    public struct FloatBottomClassification
    {
        /// <summary>
        /// Indicates if the BottomClassification is valid
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Percentage of rock. In [0, 100] range.
        /// </summary>
        public int Rock { get; set; }

        /// <summary>
        /// Percentage of Gravel. In [0, 100] range.
        /// </summary>
        public int Gravel { get; set; }

        /// <summary>
        /// Percentage of Sand. In [0, 100] range.
        /// </summary>
        public int Sand { get; set; }

        /// <summary>
        /// Percentage of Mud. In [0, 100] range.
        /// </summary>
        public int Mud { get; set; }

        /// <summary>
        /// Get the value that exist with the highest percentage.
        /// If values are equal take the first value in the order :
        /// <see cref="BottomClassificationType.Rock"/>,
        /// <see cref="BottomClassificationType.Gravel"/>,
        /// <see cref="BottomClassificationType.Sand"/>,
        /// <see cref="BottomClassificationType.Mud"/>.
        /// </summary>
        /// <returns>The most important value.</returns>
        public BottomClassificationType GetBestClassificationValue()
        {
            BottomClassificationType bottomClassificationType = BottomClassificationType.None;

            // An invalid classification always gives None, whatever the percentages are.
            if (IsValid)
            {
                // Strict greater-than starting from 0 means that all-zero values give None, and
                // ties go to the earlier type in the order Rock, Gravel, Sand, Mud.
                int best = 0;
                if (Rock > best)
                {
                    bottomClassificationType = BottomClassificationType.Rock;
                    best = Rock;
                }

                if (Gravel > best)
                {
                    bottomClassificationType = BottomClassificationType.Gravel;
                    best = Gravel;
                }

                if (Sand > best)
                {
                    bottomClassificationType = BottomClassificationType.Sand;
                    best = Sand;
                }

                if (Mud > best)
                {
                    bottomClassificationType = BottomClassificationType.Mud;

                    // Not used anymore but to keep code coherency
                    // ReSharper disable once RedundantAssignment
                    best = Mud;
                }
            }

            return bottomClassificationType;
        }

        /// <summary>
        /// Gets the percentage for the specified classification type
        /// </summary>
        /// <param name="bottomClassificationType">Bottom type</param>
        /// <returns>The percentage or <see cref="Percentage.Empty"/></returns>
        public Percentage GetPercentage(BottomClassificationType bottomClassificationType)
        {
            Percentage result;

            switch (bottomClassificationType)
            {
                case BottomClassificationType.Mud:
                    // The integer fields are read as parts of 100.
                    result = Percentage.FromSpecifiedReference(Mud, PercentageReference.OneHundred);
                    break;
                case BottomClassificationType.Sand:
                    result = Percentage.FromSpecifiedReference(Sand, PercentageReference.OneHundred);
                    break;
                case BottomClassificationType.Rock:
                    result = Percentage.FromSpecifiedReference(Rock, PercentageReference.OneHundred);
                    break;
                case BottomClassificationType.Gravel:
                    result = Percentage.FromSpecifiedReference(Gravel, PercentageReference.OneHundred);
                    break;
                case BottomClassificationType.None:
                default:
                    result = Percentage.Empty;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Compare the two BottomClassification
        /// </summary>
        /// <param name="other">BottomClassification to compare to this instance</param>
        /// <returns>True if the BottomClassification are equivalents</returns>
        public bool Equals(FloatBottomClassification other)
        {
            // Every field is compared, including IsValid.
            var equal = IsValid == other.IsValid && Mud == other.Mud && Sand == other.Sand && Gravel == other.Gravel && Rock == other.Rock;

            return equal;
        }

        /// <summary>
        /// Compare the two BottomClassification
        /// </summary>
        /// <param name="obj">BottomClassification to compare to this instance</param>
        /// <returns>True if the BottomClassification are equivalents</returns>
        public override bool Equals(object obj)
        {
            return obj is FloatBottomClassification && Equals((FloatBottomClassification) obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // This hash leaves IsValid out, so two values that differ only in validity share a
            // hash but are still unequal.
            return Mud ^ Sand ^ Gravel ^ Rock; // No need to test IsValid
        }

        /// <summary>
        /// Compare two BottomClassification to determine if they are equal
        /// </summary>
        /// <param name="first">The first BottomClassification to compare</param>
        /// <param name="second">The second BottomClassification to compare</param>
        /// <returns>True if the BottomClassification are equals</returns>
        public static bool operator ==(FloatBottomClassification first, FloatBottomClassification second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Compare two BottomClassification to determine if they are different
        /// </summary>
        /// <param name="first">The first BottomClassification to compare</param>
        /// <param name="second">The second BottomClassification to compare</param>
        /// <returns>True if the BottomClassification are different</returns>
        public static bool operator !=(FloatBottomClassification first, FloatBottomClassification second)
        {
            return !first.Equals(second);
        }
    }

    /// <summary>
    /// Provides bottom classification utilities method for conversion to FloatBottomClassification type value from chart or track.
    /// </summary>
    public static class BottomClassificationHelper
    {
        #region Methods...................................................................................

        /// <summary>
        /// Convert a classification to its ushort representation
        /// </summary>
        /// <param name="isValid">Indicate if the bottom is valid</param>
        /// <param name="rock">Rock percentage</param>
        /// <param name="gravel">Gravel percentage</param>
        /// <param name="sand">Sand percentage</param>
        /// <param name="mud">Mud percentage</param>
        /// <returns>The ushort converted classification</returns>
        public static ushort ToUShort(bool isValid, BradeZo.AtomicTypes.Data.Percentage rock, BradeZo.AtomicTypes.Data.Percentage gravel, BradeZo.AtomicTypes.Data.Percentage sand, BradeZo.AtomicTypes.Data.Percentage mud)
        {
            // An empty percentage counts as 0.
            var pmud = 0;
            if (!mud.IsEmpty)
            {
                pmud = (int)DataConverter.ConvertToSpecifiedUnit(mud, PercentageReference.OneHundred);
            }

            var psand = 0;
            if (!sand.IsEmpty)
            {
                psand = (int)DataConverter.ConvertToSpecifiedUnit(sand, PercentageReference.OneHundred);
            }

            var pgravel = 0;
            if (!gravel.IsEmpty)
            {
                pgravel = (int)DataConverter.ConvertToSpecifiedUnit(gravel, PercentageReference.OneHundred);
            }

            // We wanna round the percentage to only the 20 values
            var gravelText = pgravel >> 2;
            // Shifting right by 2 and then left by 2 floors to a multiple of 4. A remainder of 3
            // rounds up instead: 43 becomes 44, while 42 becomes 40.
            gravelText = gravelText << 2; // true floor round
            if (pgravel - gravelText > 2)
            {
                gravelText = pgravel >> 2;
                gravelText++;
                gravelText = gravelText << 2;
            }

            var sandText = psand >> 2;
            sandText = sandText << 2; // true floor round
            if (psand - sandText > 2)
            {
                sandText = psand >> 2;
                sandText++;
                sandText = sandText << 2;
            }

            // This slot is filled from the mud input, and it is the value stored in bits 1 to 5
            // below.
            var rockText = pmud >> 2;
            rockText = rockText << 2; // true floor round
            if (pmud - rockText > 2)
            {
                rockText = pmud >> 2;
                rockText++;
                rockText = rockText << 2;
            }

            // mud should be corrected if there is some difference
            var correctedMud = 100 - gravelText - sandText - rockText;

            // Now determine the rounded mud (could be wrong since we only have 20 values)
            var dgravel = gravelText - pgravel;
            var dsand = sandText - psand;
            var drock = rockText - pmud;
            // This is the unrounded remainder after the three inputs. ddiff works out to minus the
            // sum of the three rounding errors.
            var dmud = 100 - pmud - psand - pgravel;
            var ddiff = correctedMud - dmud;

            // if diff > 2, we have a problem, we must corrected one of the value to match the correct value
            if (Math.Abs(ddiff) > 2)
            {
                // When the rounding errors add up to more than 2 points, one value moves by one
                // step of 4 toward the unrounded total. For example, inputs of 10, 10 and 2 round
                // to 8, 8 and 0, giving ddiff = 6, so the first slot goes to 12.
                var dcorrect = ddiff > 0 ? 1 : -1;

                // We must correct one of the value
                if (Math.Abs(drock) > 1)
                {
                    // The slots are tried in this order: the mud-fed slot, then sand, then gravel.
                    // Only the first one whose rounding error is over 1 point gets adjusted.
                    rockText = rockText >> 2;
                    rockText += dcorrect;
                    rockText = rockText << 2;
                }
                else if (Math.Abs(dsand) > 1)
                {
                    sandText = sandText >> 2;
                    sandText += dcorrect;
                    sandText = sandText << 2;
                }
                else if (Math.Abs(dgravel) > 1)
                {
                    gravelText = gravelText >> 2;
                    gravelText += dcorrect;
                    gravelText = gravelText << 2;
                }
            }

            // convert percentage to index
            var result = (ushort) ((isValid ? 1 : 0) | ((rockText >> 2) << 1) | ((sandText >> 2) << 6) | ((gravelText >> 2) << 11));

            return result;
        }

        /// <summary>
        /// Convert a ushort bottom classification value to FloatBottomClassification
        /// </summary>
        /// <param name="rawValue">Ushort value</param>
        /// <returns>Converted classification</returns>
        public static FloatBottomClassification FromUShort(ushort rawValue)
        {
            // Only bit 0 carries the valid flag.
            bool isValid = ((rawValue & 0x0001)) == 1;

            // Each 5-bit field is multiplied back by 4, so it can decode to any value from 0 to
            // 124.
            var percentages = ((rawValue >> 1) & 0x001F) << 2;
            var percentages1 = ((rawValue >> 6) & 0x001F) << 2;
            var percentages2 = ((rawValue >> 11) & 0x001F) << 2;
            // The fourth share is not stored. It is whatever is left of 100 and can be negative if
            // the three decoded fields add up to more than 100.
            var percentages3 = 100 - percentages2 - percentages1 - percentages;

            var bottomClassification = new FloatBottomClassification
                                       {
                                           IsValid = isValid,
                                           Rock = percentages3,
                                           Gravel = percentages2,
                                           Sand = percentages1,
                                           Mud = percentages
                                       };

            return bottomClassification;
        }

        /// <summary>
        /// Converts a floating point representation of a bottom classification to a FloatBottomClassification.
        /// </summary>
        /// <param name="rawValue">Floating point value representing a bottom classification</param>
        /// <returns>Bottom classification for specified floating point representation</returns>
        public static FloatBottomClassification FromFloat(float rawValue)
        {
            // Each type owns one 10-unit band of the input. Values in the gaps between bands, or
            // outside 0 to 100, are marked invalid.
            const float kMudStart = 0.0f;
            const float kMudEnd = 10.0f;
            const float kSandStart = 35.0f;
            const float kSandEnd = 45.0f;
            const float kGravelStart = 65.0f;
            const float kGravelEnd = 75.0f;
            const float kRockStart = 90.0f;
            const float kRockEnd = 100.0f;

            bool isValid = true;

            var mud = 0;
            var sand = 0;
            var gravel = 0;
            var rock = 0;

            // The bands are checked in order, so at most one type gets a non-zero value.
            if (kMudStart <= rawValue && rawValue <= kMudEnd)
            {
                // The position within the band is scaled to 0-100 and truncated. For example, 40.0
                // falls in the sand band and gives (40 - 35) / 10 × 100 = 50.
                mud = (int) (((rawValue - kMudStart) / (kMudEnd - kMudStart)) * 100.0f);
            }
            else if (kSandStart <= rawValue && rawValue <= kSandEnd)
            {
                sand = (int) (((rawValue - kSandStart) / (kSandEnd - kSandStart)) * 100.0f);
            }
            else if (kGravelStart <= rawValue && rawValue <= kGravelEnd)
            {
                gravel = (int) (((rawValue - kGravelStart) / (kGravelEnd - kGravelStart)) * 100.0f);
            }
            else if (kRockStart <= rawValue && rawValue <= kRockEnd)
            {
                rock = (int) (((rawValue - kRockStart) / (kRockEnd - kRockStart)) * 100.0f);
            }
            else
            {
                // An invalid result keeps all four percentages at 0.
                isValid = false;
            }

            var bottomClassification = new FloatBottomClassification
                                       {
                                           IsValid = isValid,
                                           Rock = rock, 
                                           Gravel = gravel,
                                           Sand = sand,
                                           Mud = mud
                                       };

            return bottomClassification;
        }

        #endregion Methods
    }
}
