namespace BradeZo.Globalization
{
    using global::BradeZo.Globalization.CustomTypeConverters;
    using global::BradeZo.Globalization.Internal;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Specialized class to instantiate <see cref="ITypeConverter"/> instances
    /// from their <see cref="CustomTypeConverterKind"/>.
    /// </summary>
    public static class CustomTypeConverterFactory
    {
        /// <summary>
        /// This field contains the supported converters indexed by <see cref="CustomTypeConverterKind"/>.
        /// </summary>
        private static readonly Dictionary<CustomTypeConverterKind, Metadata> _Map =
            InitializeMap();

        #region Public methods

        /// <summary>
        /// Create new instances of type converters from their kind.
        /// This version must be selected to create instance of types converters deriving directly from
        /// <see cref="BaseCustomFormatTypeConverter"/>.
        /// </summary>
        /// <param name="kind">The kind of the type converter we want to instantiate.</param>
        /// <param name="customFormat">This format will be passed as argument to the constructor.</param>
        /// <returns>Validated new instance of a <see cref="ITypeConverter"/>.</returns>
        /// <exception cref="ArgumentNullException">kind or customFormat is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// customFormat is invalid or its <paramref name="kind"/> is not a valid kind.
        /// </exception>
        public static ITypeConverter Create(string kind, string customFormat)
        {
            if (kind == null)
            {
                throw new ArgumentNullException(nameof(kind));
            }

            CustomTypeConverterKind actualKind;
            if (!TryParse(kind, out actualKind))
            {
                throw new ArgumentOutOfRangeException(nameof(kind));
            }

            return Create(actualKind, customFormat);
        }

        /// <summary>
        /// Create new instances of type converters from their kind.
        /// This version has to be used for the <see cref="ITypeConverter"/> deriving directly from
        /// <see cref="BaseCustomFormatTypeConverter"/>.
        /// </summary>
        /// <param name="kind">
        /// The kind of the type converter we want to instantiate.
        /// </param>
        /// <param name="customFormat">This format will be passed as argument to the constructor.</param>
        /// <returns>Validated new instance of a <see cref="ITypeConverter"/>.</returns>
        /// <exception cref="ArgumentNullException">customFormat is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// customFormat is invalid or its <paramref name="kind"/> is not a valid kind.
        /// </exception>
        public static ITypeConverter Create(CustomTypeConverterKind kind, string customFormat)
        {
            if (customFormat == null)
            {
                throw new ArgumentNullException(nameof(customFormat));
            }

            // Callers may not pass an empty format, even though the factory itself uses an empty
            // format internally for trial instances.
            if (customFormat.Length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(customFormat));
            }

            Metadata actualMetadata;
            if (!_Map.TryGetValue(kind, out actualMetadata))
            {
                throw new ArgumentOutOfRangeException(nameof(kind));
            }

            try
            {
                // A constructor that rejects the format surfaces to the caller as
                // ArgumentOutOfRangeException on customFormat.
                return CreateInstance(actualMetadata, customFormat);
            }
            catch (InvalidOperationException)
            {
                // Well-known exceptions are translated for the caller coherence.
                throw new ArgumentOutOfRangeException(nameof(customFormat));
            }
        }

        /// <summary>
        /// Create new instances of type converters deriving from
        /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
        /// This method is convenient if the type converter needs to expose the UserUnit property while
        /// serializing format from the user interface.
        /// </summary>
        /// <param name="kind">The kind of the type converter to create.</param>
        /// <param name="formats">
        /// List of authorized <see cref="UnitAndFormat{TUnitEnum}"/> for the type converter.
        /// Pass a single UnitAndFormat object defining the default format if the type converter
        /// must be infrastructure only.
        /// </param>
        /// <returns>
        /// A new instance of type deriving from
        /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
        /// </returns>
        /// <exception cref="ArgumentNullException">Argument is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Argument is invalid.</exception>
        public static ITypeConverter Create<TUnitEnum>(string kind, IEnumerable<UnitAndFormat<TUnitEnum>> formats)
            where TUnitEnum : struct, IComparable, IFormattable
        {
            if (kind == null)
            {
                throw new ArgumentNullException(nameof(kind));
            }

            CustomTypeConverterKind actualKind;
            if (!TryParse(kind, out actualKind))
            {
                throw new ArgumentOutOfRangeException(nameof(kind));
            }

            return Create(actualKind, formats);
        }

        /// <summary>
        /// Create new instances of type converters deriving from
        /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
        /// This method is convenient if the type converter needs to expose the UserUnit property while
        /// serializing format from the user interface.
        /// </summary>
        /// <param name="kind">The kind of the type converter to create.</param>
        /// <param name="formats">
        /// List of authorized <see cref="UnitAndFormat{TUnitEnum}"/> for the type converter.
        /// Pass a single <see cref="UnitAndFormat{TUnitEnum}"/> object defining the default format if
        /// the type converter must be infrastructure only.
        /// </param>
        /// <returns>
        /// A new instance of type deriving from
        /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
        /// </returns>
        /// <exception cref="ArgumentNullException">Argument is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Argument is invalid.</exception>
        public static ITypeConverter Create<TUnitEnum>(
            CustomTypeConverterKind kind, IEnumerable<UnitAndFormat<TUnitEnum>> formats)
            where TUnitEnum : struct, IComparable, IFormattable
        {
            if (formats == null)
            {
                throw new ArgumentNullException(nameof(formats));
            }

            Metadata actualMetadata;
            if (!_Map.TryGetValue(kind, out actualMetadata))
            {
                throw new ArgumentOutOfRangeException(nameof(kind));
            }

            // A null UserUnit accessor means the kind does not derive from
            // BaseAtomicDataCustomFormatTypeConverter, so unit-based creation does not apply.
            if (actualMetadata.GetUserUnitProperty == null)
            {
                // kind is not a BaseAtomicDataCustomFormatTypeConverter.
                throw new ArgumentOutOfRangeException(nameof(kind));
            }

            // The enum type must match exactly; a different enum with the same member names is
            // rejected.
            if (!typeof(TUnitEnum).Equals(actualMetadata.UnitEnumType))
            {
                throw new ArgumentOutOfRangeException(nameof(formats));
            }

            try
            {
                // This first instance exists only to read its default UserUnit; the returned
                // converter is built again with the selected format.
                var converter = CreateInstance(actualMetadata, string.Empty);
                var actualUnit = (TUnitEnum)actualMetadata.GetUserUnitProperty.GetValue(converter, null);
                // The filter is lazy, so Count and First each enumerate the caller's sequence
                // again.
                formats = formats.Where(f => f.Unit.Equals(actualUnit));
                // Exactly one entry must match the converter's unit. For example, with UserUnit B,
                // entries {A, B} pass, while {A} or {B, B} are rejected.
                if (formats.Count() != 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(formats));
                }

                var format = formats.First();
                // A matching entry with a null or empty format is rejected, because the format is
                // what configures the converter.
                if (string.IsNullOrEmpty(format.Format))
                {
                    throw new ArgumentOutOfRangeException(nameof(formats));
                }

                return CreateInstance(actualMetadata, format.Format);
            }
            catch (InvalidOperationException)
            {
                // Well-known exceptions are translated for the caller coherence.
                throw new ArgumentOutOfRangeException(nameof(formats));
            }
        }

        /// <summary>
        /// Convenient method to create a <see cref="ITypeConverter"/> instance of converting a string type.
        /// </summary>
        /// <param name="length">Expected length.</param>
        /// <param name="characters">
        /// Specify the characters allowed for the formatted value. See
        /// <see cref="StringFormatCharacters"/> for details.
        /// </param>
        /// <param name="fillingCharacter">Character to be use to fill the remaining space.</param>
        /// <param name="isPassword">
        /// Specify if the string format is related to a password.
        /// </param>
        /// <returns>
        /// A new instance deriving from global::BradeZo.Globalization.CustomTypeConverters.BaseCustomFormatTypeConverter.
        /// </returns>
        public static ITypeConverter CreateString(
            int length,
            StringFormatCharacters characters,
            char fillingCharacter = '\x1A',
            bool isPassword = false)
        {
            // The description is serialized and passed through the String kind, so it goes through
            // the same validation as any custom format.
            var description = StringFormatDescription.CreateNew(length, characters, fillingCharacter, isPassword);
            return Create(CustomTypeConverterKind.String, description.ToString());
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Private method to initialize the converter map indexed by <see cref="CustomTypeConverterKind"/>.
        /// </summary>
        private static Dictionary<CustomTypeConverterKind, Metadata> InitializeMap()
        {
            // This runs from the static initializer of _Map, so any exception thrown here surfaces
            // as a TypeInitializationException on first use of the factory. Every failure is first
            // normalized to InvalidOperationException.
            try
            {
                var map = new Dictionary<CustomTypeConverterKind, Metadata>();

                // Retrieve all types converters in the current assembly.
                foreach (var info in typeof(CustomTypeConverterFactory).GetTypeInfo()
                    .Assembly
                    .DefinedTypes
                    .Where(item => !item.IsAbstract && item.IsSubclassOf(typeof(BaseCustomFormatTypeConverter))))
                {
                    var kindAttribute = info.GetCustomAttributes(typeof(TypeConverterKindAttribute), false)
                        .FirstOrDefault() as
                        TypeConverterKindAttribute;
                    // Converter subclasses without TypeConverterKindAttribute are ignored here.
                    // The completeness check below still requires another type to cover every
                    // kind.
                    if (kindAttribute == null)
                    {
                        continue;
                    }

                    // Only one converter is allowed per kind.
                    if (map.ContainsKey(kindAttribute.Kind))
                    {
                        // Two converter types carrying the same kind fail map construction rather
                        // than letting one silently replace the other.
                        throw new InvalidOperationException();
                    }

                    map.Add(kindAttribute.Kind, GetValidMetadata(info));
                }

                // We expect all enumerated converters to be present in the list.
                int missingKindCount = 0;
                // Every CustomTypeConverterKind value must have a converter. Adding an enum member
                // without a matching attributed, non-abstract BaseCustomFormatTypeConverter
                // subclass makes the whole factory unusable.
                foreach (CustomTypeConverterKind kind in Enum.GetValues(typeof(CustomTypeConverterKind)))
                {
                    if (!map.ContainsKey(kind))
                    {
                        ++missingKindCount;
                    }
                }

                if (missingKindCount > 0)
                {
                    throw new InvalidOperationException();
                }

                return map;
            }
            catch (InvalidOperationException)
            {
                // Well-known exceptions are repeated.
                throw;
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(e.Message, e);
            }
        }

        /// <summary>
        /// Converts a TypeInfo instance into a Metadata instance.
        /// </summary>
        /// <param name="typeConverterType">The source Type.</param>
        /// <returns>A valid Metadata instance.</returns>
        private static Metadata GetValidMetadata(TypeInfo typeConverterType)
        {
            var metadata = new Metadata();

            // Retrieve constructors.
            foreach (var ctor in typeConverterType.DeclaredConstructors.Where(ctor =>
                ctor.IsPublic || ctor.IsPrivate || ctor.IsHideBySig))
            {
                // If several constructors qualify for the same slot, the last one enumerated
                // overwrites the earlier ones.
                var parameters = ctor.GetParameters();
                if (parameters == null || parameters.Length == 0)
                {
                    metadata.ParameterlessConstructor = ctor;
                }
                else if (parameters != null && parameters.Length == 1 && parameters[0].ParameterType == typeof(string))
                {
                    metadata.CustomFormatConstructor = ctor;
                }
            }

            if (metadata.CustomFormatConstructor == null && metadata.ParameterlessConstructor == null)
            {
                throw new InvalidOperationException();
            }

            // A trial instance is built with an empty format. Every mapped converter's constructor
            // (or CustomFormat setter) must therefore accept an empty string, or map
            // initialization fails.
            var converter = CreateInstance(metadata, string.Empty);
            if (IsDerivedFromBaseAtomicDataCustomFormatTypeConverter(typeConverterType.AsType()))
            {
                // We retrieve the "UserUnit" property.
                var getUserUnitProperty = GetUserUnitProperty(typeConverterType.AsType());
                if (getUserUnitProperty == null)
                {
                    throw new InvalidOperationException();
                }

                // We retrieve the TUnit generic parameter of the
                // type converter deriving from
                // global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
                var unitEnumValue = getUserUnitProperty.GetValue(converter, null);
                // The boxed UserUnit value reveals the concrete enum type. Create<TUnitEnum> later
                // compares TUnitEnum against this type exactly.
                if (!unitEnumValue.GetType().GetTypeInfo().IsEnum)
                {
                    throw new InvalidOperationException();
                }

                // We got valid metadata.
                metadata.GetUserUnitProperty = getUserUnitProperty;
                metadata.UnitEnumType = unitEnumValue.GetType();
            }

            return metadata;
        }

        /// <summary>
        /// Retrieves the UserUnit property.
        /// </summary>
        /// <param name="typeConverterType">
        /// The type in which we looking for the "UserUnit" property.
        /// </param>
        /// <returns>
        /// The accessor of the "UserUnit" if found, null if no such property could have been found.
        /// </returns>
        private static PropertyInfo GetUserUnitProperty(Type typeConverterType)
        {
            // The search walks up the base-type chain and returns the UserUnit declared nearest to
            // the concrete type. It stops at object with null.
            if (typeConverterType == typeof(object))
            {
                // The loop cannot goes beyond.
                return null;
            }

            var info = typeConverterType.GetTypeInfo();
            var getter = info.DeclaredProperties.Where(i => i.Name == "UserUnit").FirstOrDefault();
            if (getter != null)
            {
                return getter;
            }

            return GetUserUnitProperty(info.BaseType);
        }

        /// <summary>
        /// Checks wether the passed type is derived from
        /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
        /// </summary>
        /// <param name="typeConverterType">The type to check.</param>
        /// <returns>true if checked type is derived from
        /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2, false otherwise.</returns>
        private static bool IsDerivedFromBaseAtomicDataCustomFormatTypeConverter(Type typeConverterType)
        {
            if (typeConverterType == typeof(object))
            {
                // The loop cannot goes beyond.
                return false;
            }

            var info = typeConverterType.GetTypeInfo();
            // This compares against the open generic definition, so any closed
            // BaseAtomicDataCustomFormatTypeConverter<,> anywhere in the chain matches.
            if (info.IsGenericType && typeConverterType.GetGenericTypeDefinition() == typeof(BaseAtomicDataCustomFormatTypeConverter<,>))
            {
                return true;
            }

            return IsDerivedFromBaseAtomicDataCustomFormatTypeConverter(info.BaseType);
        }

        /// <summary>
        /// Checks wether a new instance can be created from a Metadata instance.
        /// </summary>
        /// <param name="metadata">
        /// The Metadata instance to create the instance with.
        /// </param>
        /// <returns>true if the instance can be created, false otherwise.</returns>
        private static bool CanCreateInstance(Metadata metadata)
        {
            try
            {
                CreateInstance(metadata, "customFormat");
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Create a new instance from a Metadata instance.
        /// </summary>
        /// <param name="metadata">The Metadata instance to create the instance with.</param>
        /// <param name="customFormat">
        /// This format will be passed as argument to the constructor.
        /// </param>
        /// <returns>A new <see cref="ITypeConverter"/> instance.</returns>
        private static ITypeConverter CreateInstance(Metadata metadata, string customFormat)
        {
            ITypeConverter instance = null;

            // Try to instantiate with BaseCustomFormatTypeConverter(string) constructor.
            try
            {
                // The string constructor is preferred. The parameterless path below is used only
                // when no string constructor exists or its result is not an ITypeConverter.
                if (metadata.CustomFormatConstructor != null)
                {
                    instance = metadata.CustomFormatConstructor.Invoke(new object[] { customFormat }) as
                        ITypeConverter;
                }
            }
            catch (InvalidOperationException)
            {
                // Errors are propagated.
                throw;
            }
            catch (Exception e)
            {
                // Reflection invocation failures, such as a constructor throwing, are wrapped so
                // callers only need to catch InvalidOperationException.
                throw new InvalidOperationException(e.Message, e);
            }

            // If the type converter could not be created from the BaseCustomFormatTypeConverter(string) constructor,
            // then we try to instantiate it from the BaseCustomFormatTypeConverter() constructor.
            try
            {
                if (instance == null && metadata.ParameterlessConstructor != null)
                {
                    // The parameterless path works only for ICustomizableFormat types; otherwise
                    // instance stays null and creation fails below.
                    var customizable = metadata.ParameterlessConstructor.Invoke(null) as ICustomizableFormat;
                    if (customizable != null)
                    {
                        customizable.CustomFormat = customFormat;
                        instance = customizable as ITypeConverter;
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // Errors are propagated.
                throw;
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(e.Message, e);
            }

            // Check if we could instantiate the type converter.
            if (instance == null)
            {
                throw new InvalidOperationException();
            }

            return instance;
        }

        /// <summary>
        /// Gets the <see cref="CustomTypeConverterKind"/> from any string.
        /// </summary>
        /// <param name="input">The input string to parse.</param>
        /// <param name="result">
        /// This argument will contain the result of the parsing if the method return value is true.
        /// </param>
        /// <returns>true if parsing is successful, false otherwise.</returns>
        private static bool TryParse(string input, out CustomTypeConverterKind result)
        {
            // This placeholder is meaningful only when the method returns true.
            result = CustomTypeConverterKind.Acceleration;

            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric strings. A number
                // with no defined member parses, then fails the map lookup in Create with
                // ArgumentOutOfRangeException.
                result = (CustomTypeConverterKind)Enum.Parse(typeof(CustomTypeConverterKind), input);
                return true;
            }
            catch (ArgumentException)
            {
                // The string is not a valid CustomTypeConverterKind.
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Contains the reflection data needed to instantiate a type converter.
        /// </summary>
        private sealed class Metadata
        {
            /// <summary>
            /// Gets or sets the constructor (if any) taking a string argument with the custom format.
            /// </summary>
            public ConstructorInfo CustomFormatConstructor { get; set; }

            /// <summary>
            /// Gets or sets the constructor (if any) taking no arguments at all.
            /// </summary>
            public ConstructorInfo ParameterlessConstructor { get; set; }

            /// <summary>
            /// Gets or sets the type of the <see cref="System.Enum"/> .
            /// </summary>
            public Type UnitEnumType { get; set; }

            /// <summary>
            /// Gets or sets the property accessor <code>UserUnit</code>.
            /// </summary>
            public PropertyInfo GetUserUnitProperty { get; set; }
        }
    }

    /// <summary>
    /// Associates a unit with a format for atomic data type converters deriving from
    /// global::BradeZo.Globalization.CustomTypeConverters.BaseAtomicDataCustomFormatTypeConverter`2.
    /// </summary>
    /// <typeparam name="TUnitEnum">The type of the applicable unit.</typeparam>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Microsoft.Naming",
        "CA1715:IdentifiersShouldHaveCorrectPrefix",
        MessageId = "T",
        Justification = "Generic parameter should be prefixed by 'T'.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "StyleCop.CSharp.LayoutRules",
        "SA1502:ElementMustNotBeOnSingleLine",
        Justification = "We pay attention to not having single line on them.")]
    [System.Diagnostics.DebuggerDisplay("{Unit} - {Format}")]
    public class UnitAndFormat<TUnitEnum>
        where TUnitEnum : struct, IComparable, IFormattable
    {
        /// <summary>
        /// Prevents a default instance of the
        /// <see cref="global::BradeZo.Globalization.UnitAndFormat{TUnitEnum}"/>
        /// class from being created.
        /// </summary>
        private UnitAndFormat()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="global::BradeZo.Globalization.UnitAndFormat{TUnitEnum}"/> class.
        /// </summary>
        /// <param name="unit">The applicable unit.</param>
        /// <param name="format">The format compatible with the format type.</param>
        public UnitAndFormat(TUnitEnum unit, string format)
        {
            this.Unit = unit;
            this.Format = format;
        }

        /// <summary>
        /// Gets the applicable unit.
        /// </summary>
        public TUnitEnum Unit { get; protected set; }

        /// <summary>
        /// Gets the format compatible with the format type.
        /// </summary>
        public string Format { get; protected set; }
    }
}
