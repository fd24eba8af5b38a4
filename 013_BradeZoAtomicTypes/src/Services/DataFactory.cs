using System;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Services
{
    /// <summary>
    /// Class to facilitate alternative creation of atomic data types.
    /// </summary>
    public static class DataFactory
    {
        #region Public Methods

        /// <summary>
        /// Creates a data of the specified type based on a value in a specified unit.
        /// </summary>
        /// <typeparam name="TAtomicData">
        /// Type of atomic data.<br/>
        /// <br/>
        /// It can be one of the following:<br/>
        /// <see cref="Acceleration"/><br/>
        /// <see cref="Angle"/><br/>
        /// <see cref="AngularSpeed"/><br/>
        /// <see cref="Date"/><br/>
        /// <see cref="Distance"/><br/>
        /// <see cref="Duration"/><br/>
        /// <see cref="Efficiency"/><br/>
        /// <see cref="ElectricCurrent"/><br/>
        /// <see cref="ElectricalResistance"/><br/>
        /// <see cref="Flow"/><br/>
        /// <see cref="Frequency"/><br/>
        /// <see cref="Mass"/><br/>
        /// <see cref="Percentage"/><br/>
        /// <see cref="Position"/><br/>
        /// <see cref="Power"/><br/>
        /// <see cref="Pressure"/><br/>
        /// <see cref="Speed"/><br/>
        /// <see cref="Temperature"/><br/>
        /// <see cref="TemperatureDelta"/><br/>
        /// <see cref="Voltage"/><br/>
        /// <see cref="Volume"/>
        /// </typeparam> 
        /// <typeparam name="TUnitEnum">
        /// Type of unit enumeration.
        /// </typeparam> 
        /// <param name="valueInSpecifiedUnit">The value in specified unit.</param>
        /// <param name="unit">Unit.</param>
        /// <returns>An atomic data of the specified type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "For a very particular caller (that use generics) we need a generic method, but this function has no need of parameter, so we can't fix the violation")]
        public static TAtomicData FromSpecifiedUnit<TAtomicData, TUnitEnum>(double valueInSpecifiedUnit, TUnitEnum unit)
            where TAtomicData : struct, IAtomicData
            where TUnitEnum : struct, IComparable, IFormattable
        {
            // A default instance of the struct is created only so the type can be tested for
            // IDoubleConvertibleData with this particular unit enum; the instance's own value is
            // never used, only its FromSpecifiedUnit method.
            if (Activator.CreateInstance<TAtomicData>() is IDoubleConvertibleData<TAtomicData, TUnitEnum> obj)
            {
                // The new value is built entirely from the arguments; the default instance serves
                // only to reach the method that builds it.
                return obj.FromSpecifiedUnit(valueInSpecifiedUnit, unit);
            }

            // This is reached when the data type does not support conversion with the given unit
            // enum, for example when a unit enum belonging to a different quantity is passed.
            throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
        }

        /// <summary>
        /// Gets an empty atomic data of the specified type.
        /// </summary>
        /// <typeparam name="TAtomicData">
        /// Type of atomic data.<br/>
        /// <br/>
        /// It can be one of the following:<br/>
        /// <see cref="Acceleration"/><br/>
        /// <see cref="Angle"/><br/>
        /// <see cref="AngularSpeed"/><br/>
        /// <see cref="Date"/><br/>
        /// <see cref="Distance"/><br/>
        /// <see cref="Duration"/><br/>
        /// <see cref="Efficiency"/><br/>
        /// <see cref="ElectricCurrent"/><br/>
        /// <see cref="ElectricalResistance"/><br/>
        /// <see cref="Flow"/><br/>
        /// <see cref="Frequency"/><br/>
        /// <see cref="Mass"/><br/>
        /// <see cref="Percentage"/><br/>
        /// <see cref="Position"/><br/>
        /// <see cref="Power"/><br/>
        /// <see cref="Pressure"/><br/>
        /// <see cref="Speed"/><br/>
        /// <see cref="Temperature"/><br/>
        /// <see cref="TemperatureDelta"/><br/>
        /// <see cref="Voltage"/><br/>
        /// <see cref="Volume"/>
        /// </typeparam>  
        /// <returns>An empty atomic data of the specified type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "For a very particular caller (that use generics) we need a generic method, but this function has no need of parameter, so we can't fix the violation")]
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Could not be done : properties cannot be generics")]
        public static TAtomicData GetEmpty<TAtomicData>()
            where TAtomicData : struct, IAtomicData
        {
            // A default instance is created only to reach the Empty property through
            // IEmptyObtainable; a type that does not implement that interface is reported as out
            // of range.
            if (!(Activator.CreateInstance<TAtomicData>() is IEmptyObtainable<TAtomicData> obj))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Empty comes from the type's own definition of an empty value, not from
            // default(TAtomicData), whose value may differ.
            return obj.Empty;
        }

        #endregion

        /// <summary>
        /// Gets an empty atomic data of the specified type.
        /// </summary>
        /// <param name="type">
        /// Type of atomic data.<br/>
        /// <br/>
        /// It can be one of the following:<br/>
        /// <see cref="Acceleration"/><br/>
        /// <see cref="Angle"/><br/>
        /// <see cref="AngularSpeed"/><br/>
        /// <see cref="Date"/><br/>
        /// <see cref="Distance"/><br/>
        /// <see cref="Duration"/><br/>
        /// <see cref="Efficiency"/><br/>
        /// <see cref="ElectricCurrent"/><br/>
        /// <see cref="ElectricalResistance"/><br/>
        /// <see cref="Flow"/><br/>
        /// <see cref="Frequency"/><br/>
        /// <see cref="Mass"/><br/>
        /// <see cref="Percentage"/><br/>
        /// <see cref="Position"/><br/>
        /// <see cref="Power"/><br/>
        /// <see cref="Pressure"/><br/>
        /// <see cref="Speed"/><br/>
        /// <see cref="Temperature"/><br/>
        /// <see cref="TemperatureDelta"/><br/>
        /// <see cref="Voltage"/><br/>
        /// <see cref="Volume"/>
        /// </param>
        /// <returns>An empty atomic data of the specified type.</returns>
        public static IAtomicData GetEmpty(Type type)
        {
            // Each supported type is matched by exact Type equality, so derived or wrapped types
            // are not matched. Each result is boxed as IAtomicData.
            if (type == typeof(Acceleration))
            {
                return Acceleration.Empty;
            }

            if (type == typeof(Angle))
            {
                return Angle.Empty;
            }

            if (type == typeof(AngularSpeed))
            {
                return AngularSpeed.Empty;
            }

            if (type == typeof(Date))
            {
                return Date.Empty;
            }

            if (type == typeof(Distance))
            {
                return Distance.Empty;
            }

            if (type == typeof(Duration))
            {
                return Duration.Empty;
            }

            if (type == typeof(Efficiency))
            {
                return Efficiency.Empty;
            }

            if (type == typeof(ElectricCurrent))
            {
                return ElectricCurrent.Empty;
            }

            if (type == typeof(ElectricalResistance))
            {
                return ElectricalResistance.Empty;
            }

            if (type == typeof(Flow))
            {
                return Flow.Empty;
            }

            if (type == typeof(Frequency))
            {
                return Frequency.Empty;
            }

            if (type == typeof(Mass))
            {
                return Mass.Empty;
            }

            if (type == typeof(Percentage))
            {
                return Percentage.Empty;
            }

            if (type == typeof(Position))
            {
                return Position.Empty;
            }

            if (type == typeof(Power))
            {
                return Power.Empty;
            }

            if (type == typeof(Pressure))
            {
                return Pressure.Empty;
            }

            if (type == typeof(Speed))
            {
                return Speed.Empty;
            }

            if (type == typeof(Temperature))
            {
                return Temperature.Empty;
            }

            if (type == typeof(TemperatureDelta))
            {
                return TemperatureDelta.Empty;
            }

            if (type == typeof(Voltage))
            {
                return Voltage.Empty;
            }

            if (type == typeof(Volume))
            {
                return Volume.Empty;
            }

            // Any type not in the list above, including null, ends here with an out-of-range
            // error.
            throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
        }

    }
}
