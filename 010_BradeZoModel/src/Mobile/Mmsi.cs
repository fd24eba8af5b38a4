/*
 * An immutable value that wraps an integer MMSI together with optional station-kind flags and a
 * maritime zone. Equality, hashing and ordering all use only the integer. The XML form is
 * "value;flag;flag;flag;flag;zone", and the suffix is written only when at least one optional part
 * is set. ReadXml parses the same layout and yields Empty if any field fails to parse.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// An immutable Mmsi
    /// </summary>
    public struct Mmsi : IEquatable<Mmsi>, IComparable, IComparable<Mmsi>, IXmlSerializable
    {
        #region Empty

        /// <summary>
        /// The default struct, so its Value is 0 and all of its optional parts are null.
        /// </summary>
        public static readonly Mmsi Empty;

        #endregion

        #region Construction and finalization

        /// <summary>
        /// Builds an MMSI with no classification: every flag and the zone are null.
        /// </summary>
        public Mmsi(int value)
            : this(value, null, null, null, null, null)
        {
        }

        /// <summary>
        /// Each null flag means "unknown". These values are only stored here, never derived from
        /// the number.
        /// </summary>
        public Mmsi(int value, bool? isAnAircraftMmsi, bool? isAnAidToNavigationMmsi, bool? isACraftAssociatedToParentMmsi, bool? isASearchAndRescueTransponderMmsi, MaritimeZoneName? ituMaritimeZoneName)
        {
            _Value = value;
            _IsAnAircraftMmsi = isAnAircraftMmsi;
            _IsAnAidToNavigationMmsi = isAnAidToNavigationMmsi;
            _IsACraftAssociatedToParentMmsi = isACraftAssociatedToParentMmsi;
            _IsASearchAndRescueTransponderMmsi = isASearchAndRescueTransponderMmsi;
            _ItuMaritimeZoneName = ituMaritimeZoneName;
        }

        #endregion

        #region Public members

        #region IsEmpty

        /// <summary>
        /// Equality compares only Value, so any MMSI whose Value equals Empty's counts as empty,
        /// whatever its flags.
        /// </summary>
        public bool IsEmpty
        {
            get { return Equals(Empty); }
        }
        #endregion

        #region ToString

        /// <summary>
        /// Formats with the invariant culture, so the digits do not depend on the current locale.
        /// </summary>
        public override string ToString()
        {
            return IsEmpty ? "<is empty>" :
                string.Format(CultureInfo.InvariantCulture, "{0}", Value);
        }
        #endregion

        #region GetHashCode

        /// <summary>
        /// Consistent with Equals because both use only Value.
        /// </summary>
        public override int GetHashCode()
        {
            return Value;
        }
        #endregion

        #region IsAnAircraftMmsi

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool? _IsAnAircraftMmsi;

        /// <summary>
        /// Extracted from MMSI Registration Process ITU - Recommandation ITU-T E.212 (09/2016)
        /// null if the MMSI is a Craft Associated to Parent Mmsi
        /// </summary>
        public bool? IsAnAircraftMmsi
        {
            get { return _IsAnAircraftMmsi; }
        }
        #endregion

        #region IsAnAidToNavigationMmsi

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool? _IsAnAidToNavigationMmsi;

        /// <summary>
        /// Extracted from "ITU-R M.585 7.11.2008": https://www.itu.int/dms_pubrec/itu-r/rec/m/R-REC-M.585-7-200811-S!!PDF-E.pdf
        /// Identification of Stations
        /// https://en.wikipedia.org/wiki/Mobile_Maritime_Service_Identity#Format
        /// https://en.wikipedia.org/wiki/Aid_to_navigation
        /// </summary>
        public bool? IsAnAidToNavigationMmsi
        {
            get { return _IsAnAidToNavigationMmsi; }
        }
        #endregion

        #region IsACraftAssociatedToParentMmsi

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool? _IsACraftAssociatedToParentMmsi;

        /// <summary>
        /// Extracted from MMSI Registration Process ITU - Recommandation ITU-T E.212 (09/2016)
        /// </summary>
        public bool? IsACraftAssociatedToParentMmsi
        {
            get { return _IsACraftAssociatedToParentMmsi; }
        }
        #endregion

        #region IsASearchAndRescueTransponderMmsi

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool? _IsASearchAndRescueTransponderMmsi;

        /// <summary>
        /// Extracted from MMSI Registration Process ITU - Recommandation ITU-T E.212 (09/2016)
        /// </summary>
        public bool? IsASearchAndRescueTransponderMmsi
        {
            get { return _IsASearchAndRescueTransponderMmsi; }
        }

        #endregion

        #region ItuMaritimeZoneName

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly MaritimeZoneName? _ItuMaritimeZoneName;

        public MaritimeZoneName? ItuMaritimeZoneName
        {
            get { return _ItuMaritimeZoneName; }
        }
        #endregion

        #region Value

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int _Value;

        public int Value
        {
            get { return _Value; }
        }
        #endregion

        #region Equals

        public override bool Equals(object obj)
        {
            if (!(obj is Mmsi))
            {
                return false;
            }
            return Equals((Mmsi)obj);
        }
        #endregion

        #region IEquatable<Mmsi> Members

        /// <summary>
        /// Two MMSIs with the same number but different flags or zones are equal.
        /// </summary>
        public bool Equals(Mmsi other)
        {
            return (this.Value == other.Value);
        }
        #endregion

        #region IComparable Members

        /// <summary>
        /// Throws on null and on any object that is not an Mmsi, rather than ordering it.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            if (!(obj is Mmsi))
            {
                throw new ArgumentOutOfRangeException("obj");
            }
            return CompareTo((Mmsi)obj);
        }

        #endregion

        #region IComparable<Mmsi> Members

        public int CompareTo(Mmsi other)
        {
            return this.Value.CompareTo(other.Value);
        }

        #endregion

        #region Operators

        public static bool operator ==(Mmsi first, Mmsi second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(Mmsi first, Mmsi second)
        {
            return !first.Equals(second);
        }

        /// <summary>
        /// Orders by the integer alone, so 100 &gt; 99 holds whatever the flags.
        /// </summary>
        public static bool operator >(Mmsi first, Mmsi second)
        {
            return first.CompareTo(second) > 0;
        }

        public static bool operator <(Mmsi first, Mmsi second)
        {
            return first.CompareTo(second) < 0;
        }
        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the whole element content and splits it on ';'. Missing trailing fields stay null
        /// and any fields after the sixth are ignored. The value is replaced wholesale. For
        /// example, "123;True;;;;" yields 123 with only the aircraft flag set, while "123;maybe"
        /// yields Empty.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            bool succeed = false;

            // Read xml
            string content = reader.ReadElementContentAsString();

            // Prepare parameters to parse
            int mmsi = 0;
            bool? isAnAircraftMmsi = null;
            bool? isAnAidToNavigationMmsi = null;
            bool? isACraftAssociatedToParentMmsi = null;
            bool? isASearchAndRescueTransponderMmsi = null;
            MaritimeZoneName? ituMaritimeZoneName = null;

            // Split always returns at least one element, so the integer field is always attempted.
            // Empty content fails that parse and ends as Empty.
            string[] fields = content.Split(';');

            // Parse values
            if (fields.Length > 0)
            {
                // The result starts from the integer parse, and each later field is combined with
                // &=. A single bad flag therefore voids the whole value even when the number
                // parsed.
                succeed = int.TryParse(fields[0], out mmsi);
            }
            if (fields.Length > 1)
            {
                // An empty field parses successfully as null, which is how WriteXml's bare ";"
                // separators round-trip as "unknown".
                succeed &= TryParseBool(fields[1], out isAnAircraftMmsi);
            }
            if (fields.Length > 2)
            {
                succeed &= TryParseBool(fields[2], out isAnAidToNavigationMmsi);
            }
            if (fields.Length > 3)
            {
                succeed &= TryParseBool(fields[3], out isACraftAssociatedToParentMmsi);
            }
            if (fields.Length > 4)
            {
                succeed &= TryParseBool(fields[4], out isASearchAndRescueTransponderMmsi);
            }
            if (fields.Length > 5)
            {
                succeed &= TryParseMaritimeZoneName(fields[5], out ituMaritimeZoneName);
            }

            // Set this value
            this = succeed ? new Mmsi(mmsi, isAnAircraftMmsi, isAnAidToNavigationMmsi, isACraftAssociatedToParentMmsi, isASearchAndRescueTransponderMmsi, ituMaritimeZoneName) : Empty;
        }

        /// <summary>
        /// For example, Mmsi(123, true, null, null, null, null) writes "123;True;;;;". The value
        /// comes first, then one segment per optional part: ";" plus the value, or a bare ";" when
        /// the part is null.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteValue(_Value);
            // With every optional part null, only the number is written, and ReadXml then reads a
            // single field.
            if (_IsAnAircraftMmsi != null || _IsAnAidToNavigationMmsi != null || _IsACraftAssociatedToParentMmsi != null || _IsASearchAndRescueTransponderMmsi != null || _ItuMaritimeZoneName != null)
            {
                writer.WriteString(_IsAnAircraftMmsi != null ? string.Format(CultureInfo.InvariantCulture, ";{0}", _IsAnAircraftMmsi) : ";");
                writer.WriteString(_IsAnAidToNavigationMmsi != null ? string.Format(CultureInfo.InvariantCulture, ";{0}", _IsAnAidToNavigationMmsi) : ";");
                writer.WriteString(_IsACraftAssociatedToParentMmsi != null ? string.Format(CultureInfo.InvariantCulture, ";{0}", _IsACraftAssociatedToParentMmsi) : ";");
                writer.WriteString(_IsASearchAndRescueTransponderMmsi != null ? string.Format(CultureInfo.InvariantCulture, ";{0}", _IsASearchAndRescueTransponderMmsi) : ";");
                writer.WriteString(_ItuMaritimeZoneName != null ? string.Format(CultureInfo.InvariantCulture, ";{0}", _ItuMaritimeZoneName) : ";");
            }
        }
        #endregion

        #endregion

        #region Private members

        #region ReadXml helpers

        /// <summary>
        /// Returns true with a null value for null or empty input, true with the parsed value for a
        /// valid boolean, and false for anything else.
        /// </summary>
        private static bool TryParseBool(string content, out bool? value)
        {
            value = null;
            if (string.IsNullOrEmpty(content))
            {
                return true;
            }
            bool newValue;
            bool result = bool.TryParse(content, out newValue);
            if (result)
            {
                value = newValue;
            }
            return result;
        }

        /// <summary>
        /// Follows the same contract as TryParseBool, applied to the maritime zone name.
        /// </summary>
        private static bool TryParseMaritimeZoneName(string content, out MaritimeZoneName? value)
        {
            value = null;
            if (string.IsNullOrEmpty(content))
            {
                return true;
            }
            MaritimeZoneName newValue;
            // Enum.TryParse here is case-sensitive and also accepts numeric strings. It reads back
            // the names that WriteXml writes through string.Format.
            bool result = Enum.TryParse(content, out newValue);
            if (result)
            {
                value = newValue;
            }
            return result;
        }
        #endregion

        #endregion
    }
}
