using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// Represents the age of the Moon, since new moon.
    /// </summary>
    [DataContract()]
    public struct MoonAge : IEquatable<MoonAge>, IXmlSerializable, IAtomicSerializable
    {
        /// <summary>
        /// Chaining to this(false) marks the value non-empty before the range checks; a check that
        /// fails throws, so no half-built value escapes.
        /// </summary>
        internal MoonAge(Duration age)
            : this(false)
        {
            if (age._IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }
            
            // The allowed range is inclusive: 0 through one synodic month, 29.530588853 days.
            if (age < _MinimalAge || age > BradeZo.AtomicTypes.CompositeData.MoonAge.MaximalAge)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            this._Age = age;
            // The phase is worked out once here and stored, so Phase does not recompute it.
            this._Phase = GetMoonPhaseFromAge(this._Age);
        }

        /// <summary>
        /// The only path that can set the empty flag; a default(MoonAge) is also non-empty, with an
        /// empty Age.
        /// </summary>
        private MoonAge(bool isEmpty)
        {
            this._IsEmpty = isEmpty;
            this._Age = Duration.Empty;
            this._Phase = MoonPhase.NewMoon;
        }

        /// <summary>
        /// Indicates whether this instance is empty.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.MoonAge.IsEmpty"/> is <c>true</c> if this instance is empty, otherwise <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            get
            {
                return _IsEmpty;
            }
        }

        /// <summary>
        /// Gets the age of the Moon since new Moon.
        /// </summary>
        public Duration Age
        {
            get
            {
                return _Age;
            }
        }

        /// <summary>
        /// Gets the percentage of Moon's age in the lunar cycle, from 0% to 100%.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.MoonAge.PercentOldness"/> gets the percentage of Moon's age in the lunar cycle, from 0% to 100%.
        /// </value>
        public double PercentOldness
        {
            get
            {
                // Age over the full cycle, giving 0 to 1 rather than 0 to 100; for example 14.765
                // days gives about 0.5.
                return this.IsEmpty ? double.NaN : _Age.TotalDays / BradeZo.AtomicTypes.CompositeData.MoonAge.MaximalAge.TotalDays;
            }
        }

        /// <summary>
        /// Gets the phase of the Moon.
        /// </summary>
        /// <value>
        /// <see cref="P:BradeZo.AtomicTypes.CompositeData.MoonAge.Phase"/> is the phase of the Moon.
        /// </value>
        public MoonPhase Phase
        {
            get
            {
                // Empty values report Invalid, though the stored phase is NewMoon from the private
                // constructor.
                return this.IsEmpty ? MoonPhase.Invalid : this._Phase;
            }
        }

        #region Methods


        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns><c>true</c> if the current object is equal to the other parameter; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return obj is MoonAge && this == (MoonAge)obj;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns><c>true</c> if the current object is equal to the other parameter; otherwise, <c>false</c>.</returns>
        public bool Equals(MoonAge other)
        {
            return this == other;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // All empty values share hash -1, matching == which treats any two empty values as
            // equal.
            return this.IsEmpty ? -1 : _Age.GetHashCode();
        }

        /// <summary>
        /// Gets the string representation of the current value.
        /// </summary>
        /// <returns>A string representation of the current value.</returns>
        public override string ToString()
        {
            return DebugHelper.GetDebugString(this);
        }

        /// <summary>
        /// Equality, returns <c>true</c> if the both instances have same values, otherwise <c>false</c>.
        /// </summary>
        /// <param name="first">The first instance.</param>
        /// <param name="second">The second instance.</param>
        /// <returns><c>true</c> if the both instances have same values, otherwise false.</returns>
        public static bool operator ==(MoonAge first, MoonAge second)
        {
            if (first.IsEmpty != second.IsEmpty)
            {
                return false;
            }

            // Two empty values are equal whatever their stored age; only non-empty ones compare
            // Age, and the phase follows from it.
            return first.IsEmpty || first.Age == second.Age;
        }

        /// <summary>
        /// Inequality, returns <c>false</c> if the both instances have same values, otherwise <c>true</c>.
        /// </summary>
        /// <param name="first">The first instance.</param>
        /// <param name="second">The second instance.</param>
        /// <returns><c>false</c> if the both instances have same values, otherwise true.</returns>
        public static bool operator !=(MoonAge first, MoonAge second)
        {
            return !(first == second);
        }

        #region Private methods
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            bool isEmptyXml;
            TimeSpan? ageXml;
            XmlToolBox.ReadElements(reader, out isEmptyXml, out ageXml);

            // A missing age is read as empty even when the flag says otherwise; an age out of
            // range throws from the constructor.
            this = (isEmptyXml || ageXml.HasValue == false) ? MoonAge.Empty : new MoonAge(Duration.FromTimeSpan(ageXml.Value));
        }

        public void WriteXml(XmlWriter writer)
        {
            bool isEmptyXml = this.IsEmpty;

            // The age is left out when empty, so ReadXml takes the empty path on either field.
            XmlToolBox.WriteElements(writer, isEmptyXml, isEmptyXml ? default(TimeSpan?) : (TimeSpan)_Age);
        }

        string IAtomicSerializable.GetSerializationData()
        {
            bool isEmptyXml = this.IsEmpty;

            return XmlToolBox.ElementsToSerializableString(isEmptyXml, isEmptyXml ? default(TimeSpan?) : (TimeSpan)_Age);
        }

        void IAtomicSerializable.FromSerializedData(string serializedData)
        {
            bool isEmptyXml;
            TimeSpan? ageXml;
            XmlToolBox.SerializableStringToElements(serializedData, out isEmptyXml, out ageXml);

            this = (isEmptyXml || ageXml.HasValue == false) ? MoonAge.Empty : new MoonAge(Duration.FromTimeSpan(ageXml.Value));
        }

        /// <summary>
        /// The cycle is cut into eight bands of about 3.69 days each, with NewMoon centred on age
        /// 0; for example 7 days falls in FirstQuarter.
        /// </summary>
        private static MoonPhase GetMoonPhaseFromAge(Duration age)
        {
            var ageInDays = age.TotalDays;

            MoonPhase moonPhase;

            if (ageInDays < 1.84566)
            {
                moonPhase = MoonPhase.NewMoon;
            }
            else if (ageInDays < 5.53699)
            {
                moonPhase = MoonPhase.WaxingCrescent;
            }
            else if (ageInDays < 9.22831)
            {
                moonPhase = MoonPhase.FirstQuarter;
            }
            else if (ageInDays < 12.91963)
            {
                moonPhase = MoonPhase.WaxingGibbous;
            }
            else if (ageInDays < 16.61096)
            {
                moonPhase = MoonPhase.FullMoon;
            }
            else if (ageInDays < 20.30228)
            {
                moonPhase = MoonPhase.WaningGibbous;
            }
            else if (ageInDays < 23.99361)
            {
                moonPhase = MoonPhase.LastQuarter;
            }
            else if (ageInDays < 27.68493)
            {
                moonPhase = MoonPhase.WaningCrescent;
            }
            else
            {
                // Ages from 27.68493 to the maximum wrap back to NewMoon, closing the cycle.
                moonPhase = MoonPhase.NewMoon;
            }

            return moonPhase;
        }

        #endregion Private methods

        #endregion Methods

        #region Fields (read-only)

        [DataMember(Name = "IsEmpty", Order = 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool _IsEmpty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "Age", Order = 1)]
        private readonly Duration _Age;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "Phase", Order = 2)]
        private readonly MoonPhase _Phase;

        internal static readonly Duration MaximalAge = Duration.FromSpecifiedUnit(29.530588853, DurationUnit.Day);
        internal static readonly MoonAge Empty = new MoonAge(true);
        private static readonly Duration _MinimalAge = Duration.Zero;


        #endregion Fields (read-only)
    }
}
