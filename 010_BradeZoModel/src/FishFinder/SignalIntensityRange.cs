/*
 * Represents an inclusive integer range of valid signal intensities whose two bounds are optional;
 * the default value, exposed as Empty, has neither bound. Bounds come either from the constructor,
 * which enforces min no greater than max, or from XML reading, which sets each bound
 * independently. Equality compares both optional bounds, and IsEmpty means equality with Empty.
 * The public bound properties substitute int.MinValue and int.MaxValue for an unset bound.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BradeZo.Model.FishFinder
{
    public struct SignalIntensityRange : IEquatable<SignalIntensityRange>, IXmlSerializable
    {
        /// <summary>
        /// The default struct value, with both bounds null; IsEmpty compares against it.
        /// </summary>
        readonly static public SignalIntensityRange Empty;

        int? _MinimalValidIntensity;
        int? _MaximalValidIntensity;

        /// <summary>
        /// Equal bounds are allowed and give a single-value range; a minimum above the maximum
        /// throws.
        /// </summary>
        public SignalIntensityRange(int minimalValidIntensity, int maximalValidIntensity)
        {
            if(minimalValidIntensity > maximalValidIntensity)
            {
                throw new ArgumentOutOfRangeException("minimalValidIntensity");
            }

            _MinimalValidIntensity = minimalValidIntensity;
            _MaximalValidIntensity = maximalValidIntensity;
        }

        /// <summary>
        /// Expects a wrapper element holding MinimalValidIntensity and then MaximalValidIntensity,
        /// in that order. Text that does not parse as an int, such as the empty element WriteXml
        /// emits for a missing bound, leaves that bound untouched. XML and invalid-operation errors
        /// are swallowed, so a malformed element keeps whatever bounds were read before the
        /// failure.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            try
            {
                reader.ReadStartElement();

                int minimalValidIntensity = 0;
                int maximalValidIntensity = 0;

                string minimalValidIntensityString = reader.ReadElementContentAsString("MinimalValidIntensity", string.Empty);
                string maximalValidIntensityString = reader.ReadElementContentAsString("MaximalValidIntensity", string.Empty);

                if(int.TryParse(minimalValidIntensityString, out minimalValidIntensity))
                {
                    _MinimalValidIntensity = minimalValidIntensity;
                }

                if (int.TryParse(maximalValidIntensityString, out maximalValidIntensity))
                {
                    _MaximalValidIntensity = maximalValidIntensity;
                }

                reader.ReadEndElement();
            }
            catch (XmlException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Writes only the two child elements and leaves the wrapper element to the caller; a
        /// missing bound is written as an empty element.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            try
            {
                string minValidIntensity = string.Empty;
                string maxValidIntensity = string.Empty;

                if(_MinimalValidIntensity.HasValue)
                {
                    minValidIntensity = _MinimalValidIntensity.Value.ToString();
                }

                if (_MaximalValidIntensity.HasValue)
                {
                    maxValidIntensity = _MaximalValidIntensity.Value.ToString();
                }

                writer.WriteElementString("MinimalValidIntensity", minValidIntensity);
                writer.WriteElementString("MaximalValidIntensity", maxValidIntensity);
            }
            catch (ArgumentException)
            { }
            catch (InvalidOperationException)
            { }

        }

        public XmlSchema GetSchema()
        {
            return null;
        }
        
        /// <summary>
        /// Hashes to the sum of the bounds, so [10; 20] and [5; 25] share the hash 30; Empty hashes
        /// to int.MinValue.
        /// </summary>
        public override int GetHashCode()
        {
            if(!_MinimalValidIntensity.HasValue)
            {
                return int.MinValue;
            }
            
            return _MinimalValidIntensity.Value + _MaximalValidIntensity.Value;
        }

        /// <summary>
        /// Formats as [10; 20] using the invariant culture, or as &lt;empty&gt; for Empty.
        /// </summary>
        public override string ToString()
        {
            if(!IsEmpty)
            {
                return string.Format(CultureInfo.InvariantCulture, "[{0}; {1}]", _MinimalValidIntensity.Value, _MaximalValidIntensity.Value);
            }
            
            return "<empty>";
        }

        public override bool Equals(object obj)
        {
            return (obj is SignalIntensityRange) && (this.Equals((SignalIntensityRange)obj));
        }

        public bool Equals(SignalIntensityRange other)
        {
            return (this._MinimalValidIntensity == other._MinimalValidIntensity) && (this._MaximalValidIntensity == other._MaximalValidIntensity);
        }

        /// <summary>
        /// An unset lower bound reads as int.MinValue, the lowest possible int.
        /// </summary>
        public int MinimalValidIntensity
        {
            get
            {
                if(!_MinimalValidIntensity.HasValue)
                {
                    return int.MinValue;
                }
                
                return _MinimalValidIntensity.Value;
            }
        }

        /// <summary>
        /// An unset upper bound reads as int.MaxValue.
        /// </summary>
        public int MaximalValidIntensity
        {
            get
            {
                if (!_MaximalValidIntensity.HasValue)
                {
                    return int.MaxValue;
                }

                return _MaximalValidIntensity.Value;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return this.Equals(Empty);
            }
        }

        /// <summary>
        /// An inclusive test that throws InvalidOperationException on Empty; for example, [10; 20]
        /// accepts 10 and 20 and rejects 21.
        /// </summary>
        public bool IsInRange(int intensity)
        {
            if(this.IsEmpty)
            {
                throw new InvalidOperationException();
            }

            return _MinimalValidIntensity.Value <= intensity && intensity <= _MaximalValidIntensity.Value;
        }
    }
}
