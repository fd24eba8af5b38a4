using System;
using System.ComponentModel;
using System.Reflection;
using BradeZo.Framework;
using BradeZo.Framework.Synchronization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BradeZo.Model.FishFinder
{
	/// <summary>
	/// Gain du sondeur
	/// </summary>
	[Obfuscation(Exclude = true)]
	public class FishFinderGain : INotifyPropertyChanged, INetworkable, IEquatable<FishFinderGain>
	{
		public bool IsSynchrosized { get; set; }

		public bool CanBeSynchronize { get; set; }
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Value of the min gain used in UI
		/// </summary>
		public const Int32 MIN = 0;

		/// <summary>
		/// Value of the max gain used in UI
		/// </summary>
		public const Int32 MAX = 100;

		/// <summary>
		/// The constructor does not clamp, so a value outside MIN..MAX can exist until Value is
		/// assigned through the setter.
		/// </summary>
		public FishFinderGain(Int32 value)
		{
			_Value = value;
		}
		private Int32 _Value;
		/// <summary>
		/// Value of the gain in per cent
		/// </summary>
		public Int32 Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// Clamped to 0..100 before comparing, so for example 150 stored as 100 raises no
				// event if the value is already 100.
				value = FishFinderGain.RangeValue(value);

				if (_Value != value)
				{
					_Value = value;
					OnPropertyChanged("Value");
				}
			}
		}

		/// <summary>
		/// Equality and the hash code depend only on Value. Value is mutable, so changing it while
		/// the object sits in a hash set breaks lookups.
		/// </summary>
		public override Boolean Equals(Object other)
		{
			return Equals(other as FishFinderGain);
		}

		public Boolean Equals(FishFinderGain other)
		{
			return (other != null) && (Value == other.Value);
		}

		public override Int32 GetHashCode()
		{
			return Value;
		}

		private static Int32 RangeValue(Int32 value)
		{
			if (value < MIN)
			{
				value = MIN;
			}
			else if (value > MAX)
			{
				value = MAX;
			}

			return value;
		}
		
		private void OnPropertyChanged(String propertyName)
		{
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
