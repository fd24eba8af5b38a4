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
  /// Represents a power. Power is the rate at which work is performed (<see href="https://en.wikipedia.org/wiki/Power_(physics)"/>) or the electrical power.
  /// </summary>
  [DataContract]
  public struct Power :
  IAtomicData,
  IXmlSerializable,
  IAtomicSerializable,
  IDoubleConvertibleData,
  IDoubleConvertibleData<Power>,
  IDoubleConvertibleData<Power, PowerUnit>,
  IEmptyObtainable<Power>,
  IComparable<Power>,
  IComparable,
  IEquatable<Power>,
  IAdditionable<Power, Power>,
  ISubtractible<Power, Power>,
  INegatable<Power>,
  IMultipliable<double, Power>,
  IMultipliable<Percentage, Power>,
  IDivisible<Power, double>,
  IDivisible<double, Power>
  {

    #region Static Factory Methods

    /// <summary>
    /// Gets a <see cref="Power"/> by specifying the value in a specific <see cref="PowerUnit"/>.
    /// </summary>
    /// <param name="valueInSpecifiedUnit">Value of the <see cref="Power"/> in the specified <see cref="PowerUnit"/>.</param>
    /// <param name="unit">The specified <see cref="PowerUnit"/>.</param>
    public static Power FromSpecifiedUnit( double valueInSpecifiedUnit, PowerUnit unit )
    {
      // Every instance is stored in InternalUnit (Watt), so comparisons, hashing and arithmetic
      // never have to know which unit a value came from. A NaN input produces an empty value here
      // rather than an exception.
      return new Power( PowerConverter.Convert( valueInSpecifiedUnit, unit, InternalUnit ) );
    }


    /// <summary>
    /// Each unit-specific factory only forwards to FromSpecifiedUnit, so the value is always stored
    /// in Watt whatever unit it came in.
    /// </summary>
    public static Power FromWatt( double valueInWatt )
    {
      return FromSpecifiedUnit( valueInWatt, PowerUnit.Watt );
    }

    public static Power FromJoulePerSecond( double valueInJoulePerSecond )
    {
      return FromSpecifiedUnit( valueInJoulePerSecond, PowerUnit.JoulePerSecond );
    }

    public static Power FromKilowatt( double valueInKilowatt )
    {
      return FromSpecifiedUnit( valueInKilowatt, PowerUnit.Kilowatt );
    }

    public static Power FromMegawatt( double valueInMegawatt )
    {
      return FromSpecifiedUnit( valueInMegawatt, PowerUnit.Megawatt );
    }

    public static Power FromHorsepower( double valueInHorsepower )
    {
      return FromSpecifiedUnit( valueInHorsepower, PowerUnit.Horsepower );
    }

    #endregion

    #region Public Readonly Properties

    /// <summary>
    /// Gets a value indicating whether this <see cref="Power"/> instance is empty.
    /// </summary>
    public bool IsEmpty
    {
      get
      {
        // NaN is the only empty marker. Empty itself is built from double.NaN, and no constructor
        // path rejects NaN, so a NaN from a conversion or deserialization also reads as empty.
        return double.IsNaN( _Value );
      }
    }

    #endregion
    #region Public Readonly Methods

    /// <summary>
    /// Indicator whether two <see cref="Power"/> values are equal. Empty values will be treated as equal.
    /// </summary>
    public override bool Equals( object obj )
    {
      // A boxed value of another type, including a boxed double, is never equal, even when the
      // number matches.
      return obj is Power && this == ( Power ) obj;
    }

    /// <summary>
    /// Indicator whether two <see cref="Power"/> values are equal. Empty values will be treated as equal. See: <see cref="IEquatable{T}"/>.
    /// </summary>
    /// <param name="other">The other value.</param>
    public bool Equals( Power other )
    {
      return this == other;
    }

    /// <summary>
    /// Compares two <see cref="Power"/> instances. See: <see cref="IComparable{T}"/>.
    /// </summary>
    public int CompareTo( object obj )
    {
      // A null or any non-Power argument throws instead of sorting first, so mixed-type
      // collections cannot be sorted through this overload.
      if ( obj is Power )
      {
        return CompareTo( ( Power ) obj );
      }
      throw new BradeZoException( ExceptionResource.ArgumentIsInvalid, null );
    }

    /// <summary>
    /// Compares two <see cref="Power"/> instances. See: <see cref="IComparable{T}"/>.
    /// </summary>
    public int CompareTo( Power other )
    {
      // Only the sign of the result is meaningful. The magnitudes 9 and 5 tell an empty side apart
      // from an ordinary difference when debugging, but callers must test only less than, equal to
      // or greater than zero.
      double valueOne = _Value;
      double valueTwo = other._Value;

      // double.Equals treats NaN as equal to NaN, unlike ==, so two empty values compare as 0.
      // That check has to come before the IsNaN tests, or two empties would return -9.
      if ( valueOne.Equals( valueTwo ) )
        return 0;
      // Empty sorts below every non-empty value, including negative infinity, which gives a total
      // order that is consistent with Equals.
      if ( double.IsNaN( valueOne ) )
        return -9;
      if ( double.IsNaN( valueTwo ) )
        return 9;

      return valueOne < valueTwo ? -5 : 5;
    }

    /// <summary>
    /// See: <see cref="IAdditionable{TFirst, TResult}"/>.
    /// </summary>
    public Power Add( Power value )
    {
      return this + value;
    }


    /// <summary>
    /// See: <see cref="ISubtractible{TThis, TResult}"/>.
    /// </summary>
    public Power Subtract( Power value )
    {
      return this - value;
    }


    /// <summary>
    /// See: <see cref="INegatable{TResult}"/>.
    /// </summary>
    public Power Negate()
    {
      return -this;
    }


    /// <summary>
    /// See: <see cref="IMultipliable{TSecond, TResult}"/>.
    /// </summary>
    public Power Multiply( double value )
    {
      return this * value;
    }


    /// <summary>
    /// See: <see cref="IMultipliable{TSecond, TResult}"/>.
    /// </summary>
    public Power Multiply( Percentage value )
    {
      return this * value;
    }


    /// <summary>
    /// See: <see cref="IDivisible{TSecond, TResult}"/>.
    /// </summary>
    public Power Divide( double value )
    {
      return this / value;
    }


    /// <summary>
    /// See: <see cref="IDivisible{TSecond, TResult}"/>.
    /// </summary>
    public double Divide( Power value )
    {
      return this / value;
    }


    /// <summary>
    /// Gets a hash code of the value.
    /// </summary>
    public override unsafe int GetHashCode()
    {
      double value = _Value;
      // The branch maps both +0.0 and -0.0 to hash 0. Those two are Equals-equal but have
      // different bit patterns, so without it equal values could hash differently.
      if ( value == 0.0 )
      {
        return 0;
      }
      // The raw IEEE bits are reinterpreted and the two 32-bit halves are folded with XOR. This
      // needs an unsafe context; BitConverter.DoubleToInt64Bits would give the same bits.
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
      // A struct may assign to this, which replaces the whole value in place. That is the only way
      // ReadXml can set the readonly _Value after default construction.
      this = new Power( XmlToolBox.ReadElement<double>( reader ) );
    }
    
    public void WriteXml( XmlWriter writer )
    {
      // Writes the raw Watt value, so the XML form is unit-fixed. Readers must treat the number as
      // Watt.
      XmlToolBox.WriteElement( writer, _Value );
    }

    #endregion

    #region IAtomicSerializable Methods

    // NOTE: Explicit method implementation is required for the XML attribute requirements.

    string IAtomicSerializable.GetSerializationData()
    {
      // Same raw Watt number as the XML and DataMember forms, so all three serializations stay
      // interchangeable.
      return _Value.ElementToSerializableString();
    }
    
    void IAtomicSerializable.FromSerializedData( string serializedData )
    {
      this = new Power( serializedData.SerializableStringToElement<double>() );
    }

    #endregion

    #region Operators

    /// <summary>
    /// Indicator whether two <see cref="Power"/> values are equal. Empty values will be treated as equal.
    /// </summary>
    public static bool operator ==( Power first, Power second )
    {
      // double.Equals is used instead of == so that Empty == Empty is true. With == on NaN it
      // would be false and Equals would not be reflexive.
      return first._Value.Equals( second._Value );
    }


    /// <summary>
    /// Indicator whether one <see cref="Power"/> values are equal to another. Empty values will be treated as equal.
    /// </summary>
    public static bool operator !=( Power first, Power second )
    {
      return !first._Value.Equals( second._Value );
    }


    /// <summary>
    /// Indicator whether one <see cref="Power"/> value is greater than the other.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator >( Power first, Power second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // Same ordering as CompareTo. Equality first (which covers two empties), then an empty left
      // side is never greater, then an empty right side is always smaller.
      if ( valueOne.Equals( valueTwo ) )
        return false;
      if ( double.IsNaN( valueOne ) )
        return false;
      if ( double.IsNaN( valueTwo ) )
        return true;

      return valueOne > valueTwo;
    }


    /// <summary>
    /// Indicator whether one <see cref="Power"/> value is greater than or equal to another.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator >=( Power first, Power second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // Two empties count as equal here, so Empty >= Empty is true, unlike raw double comparison.
      if ( valueOne.Equals( valueTwo ) )
        return true;
      if ( double.IsNaN( valueOne ) )
        return false;
      if ( double.IsNaN( valueTwo ) )
        return true;

      return valueOne >= valueTwo;
    }


    /// <summary>
    /// Indicator whether one <see cref="Power"/> value is smaller than the other.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator <( Power first, Power second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // Two empties are not less than each other. Otherwise empty is less than any non-empty
      // value.
      if ( valueOne.Equals( valueTwo ) )
        return false;
      if ( double.IsNaN( valueOne ) )
        return true;
      if ( double.IsNaN( valueTwo ) )
        return false;

      return valueOne < valueTwo;
    }


    /// <summary>
    /// Indicator whether one <see cref="Power"/> value is smaller than or equal to another.
    /// Empty values will always be evaluated as smaller than any non-empty value.
    /// </summary>
    public static bool operator <=( Power first, Power second )
    {
      double valueOne = first._Value;
      double valueTwo = second._Value;

      // An empty left side is less than or equal to anything, including another empty.
      if ( valueOne.Equals( valueTwo ) )
        return true;
      if ( double.IsNaN( valueOne ) )
        return true;
      if ( double.IsNaN( valueTwo ) )
        return false;

      return valueOne <= valueTwo;
    }


    /// <summary>
    /// Addition operator in operation with another <see cref="Power"/>.
    /// </summary>
    public static Power operator +( Power first, Power second )
    {
      // Adding Empty propagates NaN, and so does infinity plus negative infinity. Both throw
      // rather than silently yielding an empty result, so arithmetic never produces Empty.
      double value = first._Value + second._Value;

      // Overflow to infinity is not NaN and therefore passes. Only NaN is rejected.
      if ( double.IsNaN( value ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( value );
    }


    /// <summary>
    /// Subtraction operator in operation with another <see cref="Power"/>.
    /// </summary>
    public static Power operator -( Power first, Power second )
    {
      double value = first._Value - second._Value;

      if ( double.IsNaN( value ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( value );
    }


    /// <summary>
    /// Negate operator.
    /// </summary>
    public static Power operator -( Power value )
    {
      // Negating Empty throws instead of returning Empty, matching the other operators.
      double d = value._Value;

      if ( double.IsNaN( d ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( -d );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="double"/>.
    /// </summary>
    public static Power operator *( Power first, double second )
    {
      // Besides an empty operand, zero times infinity also gives NaN and throws.
      double result = first._Value * second;

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( result );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="double"/>.
    /// </summary>
    public static Power operator *( double first, Power second )
    {
      double result = first * second._Value;

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( result );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="Percentage"/>.
    /// </summary>
    public static Power operator *( Power first, Percentage second )
    {
      // Percentage is converted to double by an implicit conversion defined on Percentage. The
      // factor applied is whatever that conversion yields.
      double result = first._Value * second; // Implicit conversion!

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( result );
    }


    /// <summary>
    /// Multiplication operator in operation with a <see cref="Percentage"/>.
    /// </summary>
    public static Power operator *( Percentage first, Power second )
    {
      // This overload reads Percentage's _Value directly instead of using the implicit conversion,
      // so the two operand orders only agree if both give the same number.
      double result = first._Value * second._Value; // Implicit conversion!

      if ( double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( result );
    }


    /// <summary>
    /// Division operator in operation with a <see cref="double"/>.
    /// </summary>
    public static Power operator /( Power first, double second )
    {
      double result = first._Value / second;

      // Division by zero is rejected explicitly because x / 0 gives infinity rather than NaN and
      // would otherwise pass the NaN check. -0.0 == 0.0, so a negative zero is rejected too.
      if ( second == 0.0 || double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return new Power( result );
    }


    /// <summary>
    /// Division operator in operation with another <see cref="Power"/>.
    /// </summary>
    public static double operator /( Power first, Power second )
    {
      // The result is a plain ratio with no unit, for example 3000 W / 1500 W = 2.0.
      double result = first._Value / second._Value;

      // The zero check also catches 0 / 0, which would be NaN anyway, and x / 0, which would be
      // infinity.
      if ( second._Value == 0.0 || double.IsNaN( result ) )
        throw new BradeZoException( ExceptionResource.ArgumentIsOutOfRange, null );
      return result;
    }


    #endregion

    #region Internal Properties

    internal static PowerUnit InternalUnit
    {
      get
      {
        // Changing this unit would reinterpret every serialized value and every InternalValue,
        // since they store the bare number.
        return PowerUnit.Watt;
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


    double IDoubleConvertibleData<Power>.InternalValue
    {
      get
      {
        return _Value;
      }
    }


    Power IDoubleConvertibleData<Power>.FromInternalValue( double internalValue )
    {
      // The internal value is already in Watt, so the conversion from InternalUnit to InternalUnit
      // is expected to leave the number unchanged.
      return FromSpecifiedUnit( internalValue, InternalUnit );
    }

    
    double IDoubleConvertibleData<Power, PowerUnit>.ToSpecifiedUnit( PowerUnit unit )
    {
      return PowerConverter.Convert( _Value, InternalUnit, unit );
    }

    
    Power IDoubleConvertibleData<Power, PowerUnit>.FromSpecifiedUnit( double valueInSpecifiedUnit, PowerUnit unit )
    {
      return FromSpecifiedUnit( valueInSpecifiedUnit, unit );
    }


    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
    Power IEmptyObtainable<Power>.Empty
    {
      get
      {
        return Empty;
      }
    }

    #endregion

    #region Internal Readonly Properties

    /// <summary>
    /// This relies on == using double.Equals, so -0.0 also counts as zero, while Empty never does.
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
    /// Gets the value converted to a specified <see cref="PowerUnit"/>.
    /// </summary>
    internal double GetValueInUnit( PowerUnit unit )
    {
      // The short-cut skips the converter for the storage unit, which saves a call and avoids
      // rounding from a round trip through the converter.
      if ( unit == InternalUnit )
      {
        return _Value;
      }
      return PowerConverter.Convert( _Value, InternalUnit, unit );
    }

    #endregion

    #region Constructors

    /// <summary>
    /// The constructor is private, so values only come from the factories, the static fields,
    /// deserialization or default(Power). default(Power) holds 0.0, so it equals Zero, not Empty.
    /// </summary>
    private Power( double value )
    {
      _Value = value;
    }

    #endregion

    #region Public Fields

    [DebuggerBrowsable( DebuggerBrowsableState.Collapsed )]
    public static readonly Power Empty = new Power( double.NaN );

    [DebuggerBrowsable( DebuggerBrowsableState.Collapsed )]
    public static readonly Power Zero = new Power( 0.0 );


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
