/*
 * Converts atomic measurement values to and from strings for any type implementing IAtomicData.
 * The static constructor creates one shared instance, which Instance exposes because the instance
 * constructor is private. Serializing hands off to the value's own
 * IAtomicSerializable.GetSerializationData. Deserializing asks DataFactory for an empty value of
 * the requested type and fills it through FromSerializedData, so each data type, not this class,
 * defines the string format. The static Test methods each send one sample value through ToString
 * and then FromString.
 */
using System;
using System.Reflection;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Framework
{
	public class AtomicDataStringSerializer : IStringSerializer
	{
		#region Private Fields

		/// <summary>
		/// Set once by the static constructor before any static member is used, and shared by all
		/// callers of Instance.
		/// </summary>
		private static readonly AtomicDataStringSerializer _Instance;

		#endregion

		#region Constructors

		static AtomicDataStringSerializer()
		{
			_Instance = new AtomicDataStringSerializer();
		}

		/// <summary>
		/// Private so that outside code goes through Instance, while the Test methods in this class
		/// can still create their own instances.
		/// </summary>
		private AtomicDataStringSerializer() { }

		#endregion

		#region Public Properties

		public static AtomicDataStringSerializer Instance
		{
			get
			{
				return _Instance;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns true for IAtomicData itself and for any class or interface that implements or
		/// derives from it, and false for every other type. A null type throws instead of returning
		/// false.
		/// </summary>
		public bool CanConvert(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			if (typeof(IAtomicData).GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
			{
				return true;
			}
			return false;
		}

		public object FromString(string serializedData, Type type)
		{
			// Both null and an empty string raise ArgumentNullException, so an empty string never
			// reaches the factory.
			if (string.IsNullOrEmpty(serializedData))
			{
				throw new ArgumentNullException("serializedData");
			}
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			// The requested type chooses which empty instance is built, and that instance's
			// FromSerializedData parses the string in place. The same object is then returned as
			// object, and the caller casts it.
			IAtomicData data = DataFactory.GetEmpty(type);
			(data as IAtomicSerializable).FromSerializedData(serializedData);
			return data;
		}

		public string ToString(object o)
		{
			if (o == null)
			{
				throw new ArgumentNullException("o");
			}

			// Objects that do not implement IAtomicSerializable are not rejected. They serialize
			// to an empty string, which FromString in turn refuses.
			IAtomicSerializable iAtomicSerializable = o as IAtomicSerializable;
			if (iAtomicSerializable != null)
			{
				return iAtomicSerializable.GetSerializationData();
			}
			else
			{
				return string.Empty;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Methode de test du serialisateur
		/// </summary>
		public static void Test()
		{
			// Runs the per-type round trips one after another, so an exception thrown in one stops
			// the ones after it.
			TestAngle();
			TestAngularSpeed();
			TestDate();
			TestDistance();
			TestDuration();
			TestFlow();
			TestPosition();
			TestPressure();
			TestSpeed();
			TestTemperature();
			TestTemperatureDelta();
			TestVolume();
		}

		public static void TestAngle()
		{
			// Each test builds a value with a unit factory, serializes it, and reads it back with
			// the same type. This exercises DataFactory.GetEmpty and FromSerializedData for that
			// type.
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Angle angle = Angle.FromDegree(26.32);
			string serializedData = serializer.ToString(angle);
			Angle deserializedAngle = (Angle) serializer.FromString(serializedData, typeof(Angle));
		}

		public static void TestAngularSpeed()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			AngularSpeed angularSpeed = AngularSpeed.FromDegreePerMinute(52.0123);
			string serializedData = serializer.ToString(angularSpeed);
			AngularSpeed deserializedAngularSpeed = (AngularSpeed) serializer.FromString(serializedData, typeof(AngularSpeed));
		}

		public static void TestDate()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			// The input has milliseconds and DateTimeKind.Utc, so both are part of what goes
			// through serialization.
			Date date = Date.FromDateTime(new DateTime(2009, 11, 3, 14, 22, 22, 654, DateTimeKind.Utc));
			string serializedData = serializer.ToString(date);
			Date deserializedDate = (Date) serializer.FromString(serializedData, typeof(Date));
		}

		public static void TestDistance()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Distance distance = Distance.FromMeter(6253.23);
			string serializedData = serializer.ToString(distance);
			Distance deserializedDistance = (Distance) serializer.FromString(serializedData, typeof(Distance));
		}

		public static void TestDuration()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			// The arguments are three days, two hours, one minute and 45 seconds.
			Duration duration = Duration.FromDayHourMinuteSecond(3, 2, 1, 45);
			string serializedData = serializer.ToString(duration);
			Duration deserializedDuration = (Duration) serializer.FromString(serializedData, typeof(Duration));
		}

		public static void TestFlow()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Flow flow = Flow.FromLiterPerHour(6.123);
			string serializedData = serializer.ToString(flow);
			Flow deserializedFlow = (Flow) serializer.FromString(serializedData, typeof(Flow));
		}

		public static void TestPosition()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			// Latitude and longitude are in degrees, and the negative longitude sends a sign
			// through the round trip.
			Position position = Position.FromWgs84LatLonDegree(42.321, -25.69);
			string serializedData = serializer.ToString(position);
			Position deserializedPosition = (Position) serializer.FromString(serializedData, typeof(Position));
		}

		public static void TestPressure()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Pressure pressure = Pressure.FromHectopascal(976.5);
			string serializedData = serializer.ToString(pressure);
			Pressure deserializedPressure = (Pressure) serializer.FromString(serializedData, typeof(Pressure));
		}

		public static void TestSpeed()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Speed speed = Speed.FromKnot(3.602);
			string serializedData = serializer.ToString(speed);
			Speed deserializedSpeed = (Speed) serializer.FromString(serializedData, typeof(Speed));
		}

		public static void TestTemperature()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Temperature temperature = Temperature.FromDegreeCelsius(36.456);
			string serializedData = serializer.ToString(temperature);
			Temperature deserializedTemperature = (Temperature) serializer.FromString(serializedData, typeof(Temperature));
		}

		public static void TestTemperatureDelta()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			TemperatureDelta temperatureDelta = TemperatureDelta.FromKelvin(56.32);
			string serializedData = serializer.ToString(temperatureDelta);
			TemperatureDelta deserializedTemperatureDelta = (TemperatureDelta) serializer.FromString(serializedData, typeof(TemperatureDelta));
		}

		public static void TestVolume()
		{
			AtomicDataStringSerializer serializer = new AtomicDataStringSerializer();

			Volume volume = Volume.FromLiter(0.23456);
			string serializedData = serializer.ToString(volume);
			Volume deserializedVolume = (Volume) serializer.FromString(serializedData, typeof(Volume));
		}

		#endregion
	}
}
