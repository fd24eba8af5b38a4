/*
 * Wraps one chart feature: its object type, attribute set, optional geometry with a cached
 * envelope, record id, annexes and a list of neighboring features. Every attribute read and write
 * goes through the MxAttributes instance handed to the constructor, which the feature keeps by
 * reference rather than copying. The three copy methods build new instances that share neighbors
 * and annexes with the source; they differ in whether attributes are shared or rebuilt into a new
 * dictionary, and whether the geometry is replaced. Compare treats two features as equal when
 * their attributes match and ignores everything else.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Geometries;
using System;
using System.Collections.Generic;

namespace BradeZo.Model.NativeS57
{
    /// <summary>
    /// From s57utils.h
    /// </summary>
    public class S57Feature
    {
        /// <summary>
        /// Stays null until AddNeighbor first runs; copies share this same list reference.
        /// </summary>
        private List<S57Feature> _Neighbors;
        private IMxGeometry _Geometry;
        private MxEnvelope _Envelope;		// valid if not null
        private S57ObjectType _S57ObjectType;
        private MxAttributes _Attributes;
        private List<S57Annexe> _Annexes;

        private int _Rcid;		// Record ID

        public List<S57Annexe> Annexes
        {
            get { return _Annexes; }
            set { _Annexes = value; }
        }

        public List<S57Feature> Neighbors
        {
            get { return _Neighbors; }
        }

        public IMxGeometry Geometry
        {
            get { return _Geometry; }
        }

        public MxEnvelope Envelope
        {
            get { return _Envelope; }
        }

        public int Rcid
        {
            get { return _Rcid; }
            set { _Rcid = value; }
        }

        /// <summary>
        /// Byte range 0 to 255; carried unchanged into every copy made by the three copy methods.
        /// </summary>
        public byte LevelMin { get; set; }
        public byte TextLevelMin { get; set; }

        /// <summary>
        /// The attributes and geometry are stored as given, not copied, so later changes made
        /// through either reference are visible here; the envelope is read once from the geometry
        /// and stays null when geometry is null.
        /// </summary>
        public S57Feature(S57ObjectType ObjectType,
            MxAttributes feature, IMxGeometry geometry, int rcid)
        {
            // Copy feature
            _Attributes = feature;		// transfer ownership

            // Copy geometry, if any (DELARE,LNDARE are always NULL here)
            _Geometry = geometry;			// transfer ownership
            _S57ObjectType = ObjectType;
            _Rcid = rcid;

            if (_Geometry != null)
                _Envelope = _Geometry.Envelope;
        }

        /// <summary>
        /// Rebuilds the attribute dictionary so the new feature can add or remove attributes
        /// without touching this one, but each value object is the same reference, not a copy. The
        /// constructor derives the envelope from the new geometry, which leaves it null when
        /// geometry is null, while neighbors and annexes stay shared with the source.
        /// </summary>
        public S57Feature CloneWithNewGeometry(IMxGeometry geometry)
        {
            //_Attributes dictionary clone
            Dictionary<S57AttributeType, object> newDictionary = new Dictionary<S57AttributeType, object>();

            foreach (KeyValuePair<S57AttributeType, object> pair in _Attributes.InternalDictionary)
            {
                S57AttributeType key = pair.Key;
                object value;
                _Attributes.TryGetValue(key, out value);
                // A null value is dropped; for example, with three attributes of which one is
                // null, the clone holds two.
                if (value != null)
                {
                    object cloneValue = value;
                    newDictionary.Add(key, cloneValue);
                }
            }

            S57Feature feature = new S57Feature(_S57ObjectType, new MxAttributes(newDictionary),
                geometry, Rcid)
            {
                _Neighbors = this._Neighbors,
                _Annexes = this.Annexes,
                LevelMin = this.LevelMin,
                TextLevelMin = this.TextLevelMin
            };

            return feature;
        }

        /// <summary>
        /// Makes a shallow copy: attributes, geometry, neighbors and annexes are the same
        /// references, so SetField on either instance shows up on both. The initializer runs after
        /// the constructor and overwrites the recomputed envelope with this feature's cached one.
        /// </summary>
        public S57Feature ChangeInstance()
        {
            S57Feature feature = new S57Feature(_S57ObjectType, _Attributes,
                _Geometry, Rcid)
            {
                _Envelope = _Envelope,
                _Neighbors = _Neighbors,
                _Annexes = Annexes,
                LevelMin = LevelMin,
                TextLevelMin = TextLevelMin
            };


            return feature;
        }

        /// <summary>
        /// Geometry must not be null, since its Envelope is read directly. Only geometry and
        /// envelope are new; attributes stay shared with the source, unlike in
        /// CloneWithNewGeometry.
        /// </summary>
        public S57Feature ChangeInstanceAndAdoptGeometry(IMxGeometry geometry)
        {
            S57Feature feature = ChangeInstance();
            feature._Geometry = geometry;
            feature._Envelope = geometry.Envelope;
            return feature;
        }

        public S57ObjectType ObjectType
        {
            get { return _S57ObjectType; }
        }

        /// <summary>
        /// Same value as the Rcid property.
        /// </summary>
        public int GetRecordId()
        {
            return _Rcid;
        }


        public ICollection<S57AttributeType> AttrList
        {
            get
            {
                return _Attributes.AttrList;
            }
        }

        public MxAttributes Attributes
        {
            get
            {
                return _Attributes;
            }
        }

        #region FeatureDefn

        /// <summary>
        /// Test if a field is available.
        /// From OGR_F_IsFieldSet
        /// </summary>
        /// <param name="attributeType"></param>
        /// <returns></returns>
        public bool IsFieldExists(S57AttributeType attributeType)
        {
            return _Attributes.IsFieldSet(attributeType);
        }

        /// <summary>
        /// Performs the same IsFieldSet check as IsFieldExists.
        /// </summary>
        public bool IsAvailableField(S57AttributeType field)
        {
            return _Attributes.IsFieldSet(field);
        }

        /// <summary>
        /// Fetch field value as a string. Currently Integer, Double, String, Date and Time field values
        /// will be returned as a string.
        /// From OGR_F_GetFieldAsString
        /// </summary>
        /// <param name="attributeType"></param>
        /// <returns></returns>
        public string GetFieldAsString(S57AttributeType attributeType)
        {
            return _Attributes.GetFieldAsString(attributeType);
        }

        /// <summary>
        /// Fetch field value as a double type floating point number.
        /// Currently Integer, Real, String and Date fields values are casted to double.
        /// From OGR_F_GetFieldAsDouble
        /// </summary>
        /// <param name="attributeType"></param>
        /// <returns></returns>
        public double GetFieldAsDouble(S57AttributeType attributeType)
        {
            return _Attributes.GetFieldAsDouble(attributeType);
        }

        /// <summary>
        /// Fetch field value as an integer.
        /// Currently Integer, Real and String field values are cast to double then to integer.
        /// Boolean fields will return 1 for TRUE and 0 for FALSE.
        /// From OGR_F_GetFieldAsInteger
        /// </summary>
        /// <param name="attributeType"></param>
        /// <returns></returns>
        public int GetFieldAsInteger(S57AttributeType attributeType)
        {
            return _Attributes.GetFieldAsInteger(attributeType);
        }

        /// <summary>
        /// From OGR_F_SetField
        /// </summary>
        /// <param name="attributeType"></param>
        /// <param name="value"></param>
        public void SetField(S57AttributeType attributeType, object value)
        {
            _Attributes.SetField(attributeType, value);
        }

        #endregion

        /// <summary>
        /// Creates the list on first use and appends without checking for duplicates, so adding the
        /// same feature twice lists it twice. A copy made before the first call keeps its own null
        /// list and does not see later additions, while a copy made after shares the list and does.
        /// </summary>
        public void AddNeighbor(S57Feature s57Feature)
        {
            if (_Neighbors == null)
            {
                _Neighbors = new List<S57Feature>();
            }

            _Neighbors.Add(s57Feature);
        }

        /// <summary>
        /// Returns false with emptyValue when the attribute is not set, otherwise true with the
        /// string from GetFieldAsString. The int and double overloads below follow the same pattern
        /// with their own converters and an emptyValue defaulting to 0.
        /// </summary>
        public bool TryGetField(S57AttributeType attributeType, out string value, string emptyValue = null)
        {
            if (!_Attributes.IsFieldSet(attributeType))
            {
                value = emptyValue;
                return false;
            }

            value = _Attributes.GetFieldAsString(attributeType);

            return true;
        }

        /// <summary>
        /// The emptyValue is a string even though value is object, so a missing field yields that
        /// string or null. Once IsFieldSet passes, true is returned whatever TryGetValue reports.
        /// </summary>
        public bool TryGetFieldAsObject(S57AttributeType attributeType, out object value, string emptyValue = null)
        {
            if (!_Attributes.IsFieldSet(attributeType))
            {
                value = emptyValue;
                return false;
            }

            _Attributes.TryGetValue(attributeType, out value);

            return true;
        }

        public bool TryGetField(S57AttributeType attributeType, out int value, int emptyValue = 0)
        {
            if (!_Attributes.IsFieldSet(attributeType))
            {
                value = emptyValue;
                return false;
            }

            value = _Attributes.GetFieldAsInteger(attributeType);
            return true;
        }

        public bool TryGetField(S57AttributeType attributeType, out double value, double emptyValue = 0)
        {
            if (!_Attributes.IsFieldSet(attributeType))
            {
                value = emptyValue;
                return false;
            }

            value = _Attributes.GetFieldAsDouble(attributeType);
            return true;
        }

        /// <summary>
        /// Matches ObjectType.Content against the listed member names, so Content must equal a name
        /// exactly: "depare" matches but "DEPARE" does not. A null ObjectType gives null, falls to
        /// default and returns false.
        /// </summary>
        public bool IsRiver
        {
            get
            {
                switch (ObjectType?.Content)
                {
                    case nameof(S57ObjectType.achbrt):
                    case nameof(S57ObjectType.achare):
                    case nameof(S57ObjectType.canbnk):
                    case nameof(S57ObjectType.depare):
                    case nameof(S57ObjectType.dismar):
                    case nameof(S57ObjectType.resare):
                    case nameof(S57ObjectType.rivbnk):
                    case nameof(S57ObjectType.sistat):
                    case nameof(S57ObjectType.sistaw):
                    case nameof(S57ObjectType.topmar):
                    case nameof(S57ObjectType.berths):
                    case nameof(S57ObjectType.bridge):
                    case nameof(S57ObjectType.cblohd):
                    case nameof(S57ObjectType.feryrt):
                    case nameof(S57ObjectType.hrbare):
                    case nameof(S57ObjectType.hrbfac):
                    case nameof(S57ObjectType.lokbsn):
                    case nameof(S57ObjectType.rdocal):
                    case nameof(S57ObjectType.m_nsys):
                    case nameof(S57ObjectType.curent):
                    case nameof(S57ObjectType.hulkes):
                    case nameof(S57ObjectType.ponton):
                    case nameof(S57ObjectType.pipohd):
                    case nameof(S57ObjectType.flodoc):
                    case nameof(S57ObjectType.chkpnt):
                    case nameof(S57ObjectType.bcnlat):
                    case nameof(S57ObjectType.boylat):
                    case nameof(S57ObjectType.cranes):
                    case nameof(S57ObjectType.gatcon):
                    case nameof(S57ObjectType.slcons):
                    case nameof(S57ObjectType.uwtroc):
                    case nameof(S57ObjectType.convyr):
                    case nameof(S57ObjectType.notmrk):
                    case nameof(S57ObjectType.wtwaxs):
                    case nameof(S57ObjectType.wtwprf):
                    case nameof(S57ObjectType.brgare):
                    case nameof(S57ObjectType.bunsta):
                    case nameof(S57ObjectType.comare):
                    case nameof(S57ObjectType.hrbbsn):
                    case nameof(S57ObjectType.lokare):
                    case nameof(S57ObjectType.lkbspt):
                    case nameof(S57ObjectType.prtare):
                    case nameof(S57ObjectType.bcnwtw):
                    case nameof(S57ObjectType.boywtw):
                    case nameof(S57ObjectType.refdmp):
                    case nameof(S57ObjectType.rtplpt):
                    case nameof(S57ObjectType.termnl):
                    case nameof(S57ObjectType.trnbsn):
                    case nameof(S57ObjectType.wtware):
                    case nameof(S57ObjectType.wtwgag):
                    case nameof(S57ObjectType.tisdge):
                    case nameof(S57ObjectType.vehtrf):
                    case nameof(S57ObjectType.excnst):
                        return true;
                    default:
                        return false;
                }


            }
        }

        /// <summary>
        /// The same instance, or two null references, compare equal, and exactly one null compares
        /// unequal. Otherwise only the attribute sets are compared, so features with different
        /// geometry, object type or record id still count as equal when MxAttributes.Compare
        /// accepts their attributes.
        /// </summary>
        public static bool Compare(S57Feature first, S57Feature second)
        {
            if (first == second)
                return true;

            if (first == null || second == null)
                return false;

            if (!MxAttributes.Compare(first._Attributes, second._Attributes))
                return false;

            return true;
        }
    }
}
