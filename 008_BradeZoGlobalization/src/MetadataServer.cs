namespace BradeZo.Globalization {
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    #endregion

    /// <summary>
    /// MetadataServer
    /// </summary>
    public class MetadataServer {
        #region Attributs

        private static MetadataServer _Instance; //instance du singleton
        private Dictionary<Type, TextUIMetadata> _MetadataMap; //map des métadatas

        #endregion

        #region Init MetadataServer singleton

        private MetadataServer() {
            _MetadataMap = new Dictionary<Type, TextUIMetadata>();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static MetadataServer Instance {
            get {
                // The instance is created lazily on first access, with no locking.
                if (_Instance == null) {
                    _Instance = new MetadataServer();
                }
                return _Instance;
            }
        }

        #endregion

        #region Egt metadatas

        /// <summary>
        /// Gets the text UI metadata.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <returns></returns>
        public TextUIMetadata GetTextUIMetadata(object o) {
            if (o == null) {
                throw new ArgumentNullException("o");
            }
            Type objTyp = o.GetType();
            return GetTextUIMetadata(objTyp);
        }

        /// <summary>
        /// Gets the text UI metadata.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <returns></returns>
        public TextUIMetadata GetTextUIMetadata(Type businessObjectType) {
            TextUIMetadata textUIMetadata = null;
            // A type whose attribute lookup gives null is still stored with a null value. Later
            // calls then find it in the map and go on to the assignable search.
            if (!_MetadataMap.TryGetValue(businessObjectType, out textUIMetadata)) {
                if (textUIMetadata == null) {
                    textUIMetadata = GetUIMetadataFromAttribute(businessObjectType, textUIMetadata);
                    try {
                        // Dictionary.Add reports a duplicate key with ArgumentException, which is
                        // not an ArgumentOutOfRangeException.
                        _MetadataMap.Add(businessObjectType, textUIMetadata);
                    }
                    catch (ArgumentOutOfRangeException) {
                    }
                }
            }
            if (textUIMetadata == null) {
                // The assignable match is returned but never cached, so this search runs on
                // every miss.
                textUIMetadata = GetUIMetadataFromAssignable(businessObjectType);
            }
            return textUIMetadata;
        }

        /// <summary>
        /// Adds the text UI metadata.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <param name="metadata">The metadata.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">businessObjectType</exception>
        /// <remarks>This method can be used to force the TextUIMetadata or to add one not by attribute.</remarks>
        public void AddTextUIMetadata(Type businessObjectType, TextUIMetadata metadata) {
            // Entries cannot be replaced. A type that already has an entry, including one that
            // holds null from an attribute lookup, is rejected.
            if (_MetadataMap.ContainsKey(businessObjectType)) {
                throw new ArgumentOutOfRangeException("businessObjectType");
            }
            _MetadataMap.Add(businessObjectType, metadata);
        }

        #endregion

        #region Not by inheritence !

        private TextUIMetadata GetUIMetadataFromAssignable(Type type) {
            TextUIMetadata textUIMetadata = null;

            //Boucle sur les types enregistrés
            foreach (Type objKey in _MetadataMap.Keys) {
                // This returns the first registered base type or interface in dictionary
                // enumeration order. If several keys match, which one wins is not fixed.
                if (objKey.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()) && _MetadataMap[objKey] != null) {
                    //Récupère la valeur sous clé objKey
                    textUIMetadata = _MetadataMap[objKey];
                    break;
                }
            }
            return textUIMetadata;
        }

        #endregion

        private static TextUIMetadata GetUIMetadataFromAttribute(Type type, TextUIMetadata textUIMetadata) {
            // Inherited attributes count too. Only the first one found is used.
            UIMetadataAttribute attrib = type.GetTypeInfo().GetCustomAttributes<UIMetadataAttribute>(true).FirstOrDefault();
            if (attrib != null) {
                // A MetadataType that does not derive from TextUIMetadata leaves the result null.
                textUIMetadata = Activator.CreateInstance(attrib.MetadataType) as TextUIMetadata;
            }
            if (textUIMetadata != null) {
                textUIMetadata.EnsurePropertiesMatch(type);
            }
            return textUIMetadata;
        }
    }
}
