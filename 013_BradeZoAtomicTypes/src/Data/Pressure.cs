using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;


namespace BradeZo.AtomicTypes.Data
{
  /// <summary>
  /// Represents a pressure. Pressure is the amount of force applied perpendicular to the surface of an object per unit area over which that force is distributed (<see href="https://en.wikipedia.org/wiki/Pressure"/>).
  /// </summary>
  [DataContract]
  public struct Pressure :
  IAtomicData,
  IXmlSerializable,
  IAtomicSerializable,
  IDoubleConvertibleData,
  IDoubleConvertibleData<Pressure>,
  IDoubleConvertibleData<Pressure, PressureUnit>,
  IEmptyObtainable<Pressure>,
  IComparable<Pressure>,
  IComparable,
  IEquatable<Pressure>,
  IAdditionable<Pressure, Pressure>,
  ISubtractible<Pressure, Pressure>,
  INegatable<Pressure>,
  IMultipliable<double, Pressure>,
  IMultipliable<Percentage, Pressure>,
  IDivisible<Pressure, double>,
  IDivisible<double, Pressure>
  {

    #region Static Factory Methods

    /// <summary>
    /// Gets a <see cref="Pressure"/> by specifying the value in a specific <see cref="PressureUnit"/>.
    /// </summary>
    /// <param name="valueInSpecifiedUnit">Value of the <see cref="Pressure"/> in the specified <see cref="PressureUnit"/>.</param>
    /// <param name="unit">The specified <see cref="PressureUnit"/>.</param>
    public static Pressure FromSpecifiedUnit( double valueInSpecifiedUnit, PressureUnit unit )
    {
      // All pressures are stored in MilliBar (see InternalUnit). For example, FromBar(1.0) stores
      // 1000.0, provided the converter follows the standard 1 bar = 1000 mbar.
      return new Pressure( PressureConverter.Convert( valueInSpecifiedUnit, unit, InternalUnit ) );
    }


    /// <summary>
    /// Each factory only forwards to FromSpecifiedUnit with its unit. Pressure is always stored in
    /// MilliBar.
    /// </summary>
    public static Pressure FromBar( double valueInBar )
    {
      return FromSpecifiedUnit( valueInBar, PressureUnit.Bar );
    }

    public static Pressure FromMilliBar( double valueInMilliBar )
    {
      return FromSpecifiedUnit( valueInMilliBar, PressureUnit.MilliBar );
    }

    public static Pressure FromHectopascal( double valueInHectopascal )
    {
      // Hectopascal reuses MilliBar because 1 hPa equals 1 mbar, so no separate unit value is
      // needed. For example, 1013.25 hPa is stored as 1013.25.
      return FromSpecifiedUnit( valueInHectopascal, PressureUnit.MilliBar );
    }

    public static Pressure FromPascal( double valueInPascal )
    {
      return FromSpecifiedUnit( valueInPascal, PressureUnit.Pascal );
    }

    public static Pressure FromInchOfMercury( double valueInInchOfMercury )
    {
      return FromSpecifiedUnit( valueInInchOfMercury, PressureUnit.InchOfMercury );
    }

    public static Pressure FromMillimeterOfMercury( double valueInMillimeterOfMercury )
    {
      return FromSpecifiedUnit( valueInMillimeterOfMercury, PressureUnit.MillimeterOfMercury );
    }

    public static Pressure FromKilopascal( double valueInKilopascal )
    {
      return FromSpecifiedUnit( valueInKilopascal, PressureUnit.Kilopascal );
    }

    public static Pressure FromPoundPerSquareInch( double valueInPoundPerSquareInch )
    {
      return FromSpecifiedUnit( valueInPoundPerSquareInch, PressureUnit.PoundPerSquareInch );
    }

    #endregion

    #region Public Readonly Properties

    /// <summary>
    /// Gets a value indicating whether this <see cref="Pressure"/> instance is empty.
    /// </summary>
    public bool IsEmpty
    {
      get
      {
        // NaN is the only empty marker. Empty holds double.NaN, and a NaN reaching the constructor
        // from conversion or deserialization is also treated as empty.
        return double.IsNaN( _Value );
      }
    }

    #endregion
    #region Public Readonly Methods

    /// <summary>
    /// Indicator whether two <see cref="Pressure"/> values are equal. Empty values will be treated as equal.
    /// </summary>
    public override bool Equals( object obj )
    {
      // Only a boxed Pressure can be equal. A boxed double with the same number is not.
      return obj is Pressure && this == ( Pressure ) obj;
    }

    /// <summary>
    /// Indicator whether two <see cref="Pressure"/> values are equal. Empty values will be treated as equal. See: <see cref="IEquatable{T}"/>.
    /// </summary>
    /// <param name="other">The other value.</param>
    public bool Equals( Pressure other )
    {
      return this == other;
    }

    /// <summary>
    /// Compares two <see cref="Pressure"/> instances. See: <see cref="IComparable{T}"/>.
    /// </summary>
    public int CompareTo( object obj )
    {
      // A null or any non-Pressure argument throws instead of being ordered.
      if ( obj is Pressure )
      {
        return CompareTo( ( Pressure ) obj );
      }
      throw new BradeZoException( ExceptionResource.ArgumentIsInvalid, null );
    }

    /// <summary>
    /// Compares two <see cref="Pressure"/> instances. See: <see cref="IComparable{T}"/>.
    /// </summary>
    public int CompareTo( Pressure other )
    {
      // Callers may rely only on the sign of the result. The 9 and 5 magnitudes just separate the
      // empty cases from ordinary ones.
      double valueOne = _Value;
      double valueTwo = other._Value;

      // double.Equals makes NaN equal to NaN, so two empties compare as 0. This must run before
      // the IsNaN checks.
      if ( valueOne.Equals( valueTwo ) )
        return 0;
      // Empty orders below every non-empty pressure, giving a total order consistent with Equals.
      if ( double.IsNaN( valueOne ) )
        return -9;
      if ( double.IsNaN( valueTwo ) )
        return 9;

      return valueOne < valueTwo ? -5 : 5;
    }

    /// <summary>
    /// See: <see cref="IAdditionable{TFirst, TResult}"/>.
    /// </summary>
    public Pressure Add( Pressure value )
    {
      return this + value;
    }


    /// <summary>
    /// See: <see cref="ISubtractible{TThis, TResult}"/>.
    /// </summary>
    public Pressure Subtract( Pressure value )
    {
      return this - value;
    }


    /// <summary>
    /// See: <see cref="INegatable{TResult}"/>.
    /// </summary>
    public Pressure Negate()
    {
      return -this;
    }


    /// <summary>
    /// See: <see cref="IMultipliable{TSecond, TResult}"/>.
    /// </summary>
    public Pressure Multiply( double value )
    {
      return this * value;
    }


    /// <summary>
    /// See: <see cref="IMultipliable{TSecond, TResult}"/>.
    /// </summary>
    public Pressure Multiply( Percentage value )
    {
      return this * value;
    }


    /// <summary>
    /// See: <see cref="IDivisible{TSecond, TResult}"/>.
    /// </summary>
    public Pressure Divide( double value )
    {
      return this / value;
    }


    /// <summary>
    /// See: <see cref="IDivisible{TSecond, TResult}"/>.
    /// </summary>
    public double Divide( Pressure value )
    {
      return this / value;
    }


    /// <summary>
    /// Gets a hash code of the value.
    /// </summary>
    public override unsafe int GetHashCode()
    {
      double value = _Value;
      // Both +0.0 and -0.0 hash to 0 because they are Equals-equal but differ in bits.
      if ( value == 0.0 )
      {
        return 0;
      }
      // Folds the 64 raw IEEE bits into 32 by XOR of the high and low halves.
      long num = *( ( long* ) &value );
      return ( ( int ) num ) ^ ( ( int ) ( num >> 32 ) );
    }


    /// <summary>
    /// Gets a string in the form of "Value Unit"
    /// </summary>
    public override string ToString()
    {
      return DebugHelper.GetDebugString( this );
    }

    #endregion

    #region IXmlSerialization Methods

    public XmlSchema GetSchema()
    {
      return null;
    }
    
    public void ReadXml( XmlReader reader )
    {
      // Assigning to this replaces the whole struct, which is how the readonly _Value gets set
      // during XML reading.
      this = new Pressure( XmlToolBox.ReadElement<double>( reader ) );
    }
    
    public void WriteXml( XmlWriter writer )
    {
      // The XML holds the bare MilliBar number, so readers must interpret it as MilliBar.
      XmlToolBox.WriteElement( writer, _Value );
    }

    #endregion

    #region IAtomicSerializable Methods

    // NOTE: Explicit method implementation is required for the XML attribute requirements.

    string IAtomicSerializable.GetSerializationData()
    {
      // Same bare MilliBar number as the XML and DataMember forms.
      return _Value.ElementToSerializableString();
    }
    
    void IAtomicSerializable.FromSerializedData( string serializedData )
    {
      this = new Pressure( serializedData.SerializableStringToElement<double>() );
    }

    #endregion

    #region Operators

    /// <summary>
    /// Indicator whether two <see cref="Pressure"/> values are equal. Empty values will be treated as equal.
    /// </summary>
    public static bool operator ==( Pressure first, Pressure second )
    {
      // double.Equals, not ==, so Empty == Empty holds and Equals stays reflexive.
      return first._Value.Equals( second._Value );
    }


    /// <summary>
    /// Indicator whether one <see cref="Pressure"/> values are equal to another. Empty values will be treated as equal.
    /// </summary>
    public static bool operator !=( Pressure first, Pressure second )
    {
      return !first._Value.Equals( second._Value );
    }


    /// <summary>
    /// Indicator whether one <see cref="Pressure"/> value is greater than the other.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator >( Pressure first, Pressure second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // Mirrors CompareTo. Equal values, including two empties, are not greater, and empty is
      // never greater than anything.
      if ( valueOne.Equals( valueTwo ) )
        return false;
      if ( double.IsNaN( valueOne ) )
        return false;
      if ( double.IsNaN( valueTwo ) )
        return true;

      return valueOne > valueTwo;
    }


    /// <summary>
    /// Indicator whether one <see cref="Pressure"/> value is greater than or equal to another.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator >=( Pressure first, Pressure second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // Two empties count as equal, so Empty >= Empty is true.
      if ( valueOne.Equals( valueTwo ) )
        return true;
      if ( double.IsNaN( valueOne ) )
        return false;
      if ( double.IsNaN( valueTwo ) )
        return true;

      return valueOne >= valueTwo;
    }


    /// <summary>
    /// Indicator whether one <see cref="Pressure"/> value is smaller than the other.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator <( Pressure first, Pressure second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // Empty is less than every non-empty value but not less than another empty.
      if ( valueOne.Equals( valueTwo ) )
        return false;
      if ( double.IsNaN( valueOne ) )
        return true;
      if ( double.IsNaN( valueTwo ) )
        return false;

      return valueOne < valueTwo;
    }


    /// <summary>
    /// Indicator whether one <see cref="Pressure"/> value is smaller than or equal to another.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator <=( Pressure first, Pressure second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // An empty left side is less than or equal to anything.
      if ( valueOne.Equals( valueTwo ) )
        return true;
      if ( double.IsNaN( valueOne ) )
        return true;
      if ( double.IsNaN( valueTwo ) )
        return false;

      return valueOne <= valueTwo;
    }


    /// <summary>
    /// Addition operator in operation with another <see cref="Pressure"/>.
    /// </summary>
    public static Pressure operator +( Pressure first, Pressure second )
    {
      // An empty operand, or infinity minus infinity, yields NaN and throws, so arithmetic never
      // returns Empty. Infinite results are allowed through.
      double value = first._Value + second._Value;

      if ( double.IsNaN( value ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( value );
    }


    /// <summary>
    /// Subtraction operator in operation with another <see cref="Pressure"/>.
    /// </summary>
    public static Pressure operator -( Pressure first, Pressure second )
    {
      double value = first._Value - second._Value;

      if ( double.IsNaN( value ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( value );
    }


    /// <summary>
    /// Negate operator.
    /// </summary>
    public static Pressure operator -( Pressure value )
    {
      // Negating Empty throws instead of returning Empty.
      double d = value._Value;

      if ( double.IsNaN( d ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( -d );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="double"/>.
    /// </summary>
    public static Pressure operator *( Pressure first, double second )
    {
      // Zero times infinity gives NaN and is rejected together with empty operands.
      double result = first._Value * second;

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( result );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="double"/>.
    /// </summary>
    public static Pressure operator *( double first, Pressure second )
    {
      double result = first * second._Value;

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( result );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="Percentage"/>.
    /// </summary>
    public static Pressure operator *( Pressure first, Percentage second )
    {
      // Uses Percentage's implicit conversion to double for the factor.
      double result = first._Value * second; // Implicit conversion!

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( result );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="Percentage"/>.
    /// </summary>
    public static Pressure operator *( Percentage first, Pressure second )
    {
      // Reads Percentage's _Value directly instead of the implicit conversion used by the other
      // operand order.
      double result = first._Value * second._Value; // Implicit conversion!

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( result );
    }


    /// <summary>
    /// Division operator in operation with a <see cref="double"/>.
    /// </summary>
    public static Pressure operator /( Pressure first, double second )
    {
      double result = first._Value / second;

      // An explicit zero test is needed because x / 0 yields infinity, not NaN. Negative zero is
      // caught as well.
      if ( second == 0.0 || double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Pressure( result );
    }


    /// <summary>
    /// Division operator in operation with another <see cref="Pressure"/>.
    /// </summary>
    public static double operator /( Pressure first, Pressure second )
    {
      // A unitless ratio. For example, 2026.5 mbar / 1013.25 mbar = 2.0.
      double result = first._Value / second._Value;

      if ( second._Value == 0.0 || double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return result;
    }


    #endregion

    #region Internal Properties

    internal static PressureUnit InternalUnit
    {
      get
      {
        // Every stored, serialized and InternalValue number is in this unit. Changing it silently
        // rescales all persisted data.
        return PressureUnit.MilliBar;
      }
    }

    #endregion

    #region Interface Implementations

    double IDoubleConvertibleData.InternalValue
    {
      get
      {
        return _Value;
      }
    }


    double IDoubleConvertibleData<Pressure>.InternalValue
    {
      get
      {
        return _Value;
      }
    }


    Pressure IDoubleConvertibleData<Pressure>.FromInternalValue( double internalValue )
    {
      // The value is already in MilliBar, so the conversion from InternalUnit to InternalUnit is
      // expected to leave the number unchanged.
      return FromSpecifiedUnit( internalValue, InternalUnit );
    }

    
    double IDoubleConvertibleData<Pressure, PressureUnit>.ToSpecifiedUnit( PressureUnit unit )
    {
      return PressureConverter.Convert( _Value, InternalUnit, unit );
    }

    
    Pressure IDoubleConvertibleData<Pressure, PressureUnit>.FromSpecifiedUnit( double valueInSpecifiedUnit, PressureUnit unit )
    {
      return FromSpecifiedUnit( valueInSpecifiedUnit, unit );
    }


    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    Pressure IEmptyObtainable<Pressure>.Empty
    {
      get
      {
        return Empty;
      }
    }

    #endregion

    #region Internal Readonly Properties

    /// <summary>
    /// This relies on double.Equals, so -0.0 counts as zero and Empty never does.
    /// </summary>
    internal bool IsZero
    {
      get
      {
        return this == Zero;
      }
    }

    #endregion

    #region Internal Readonly Methods

    /// <summary>
    /// Gets the value converted to a specified <see cref="PressureUnit"/>.
    /// </summary>
    internal double GetValueInUnit( PressureUnit unit )
    {
      // Returns the stored number directly for MilliBar, avoiding a converter round trip.
      if ( unit == InternalUnit )
      {
        return _Value;
      }
      return PressureConverter.Convert( _Value, InternalUnit, unit );
    }

    #endregion

    #region Constructors

    /// <summary>
    /// The constructor is private. Note that default(Pressure) holds 0.0 and equals Zero, not
    /// Empty.
    /// </summary>
    private Pressure( double value )
    {
      _Value = value;
    }

    #endregion

    #region Public Fields

    [DebuggerBrowsable( DebuggerBrowsableState.Collapsed )]
    public static readonly Pressure Empty = new Pressure( double.NaN );

    [DebuggerBrowsable( DebuggerBrowsableState.Collapsed )]
    public static readonly Pressure Zero = new Pressure( 0.0 );


    #endregion

    #region Internal Fields

    /// <summary>
    /// NOTE: Internal field for performance reasons. Do not modify if you do not understand the "internal" contract.
    /// </summary>
    [DataMember( Name = "Value" )]
    internal readonly double _Value;

    #endregion
  }
}
