/*
 * Models one fluid tank whose settable properties each raise their own change event, and only when
 * the value differs. The remaining level is stored both as a volume and as a percentage. When
 * either field is Empty, its getter derives it from the other one and the capacity. The id is
 * parsed once at construction into data source and instance parts. CopyFrom and ResetData go
 * through the setters, so listeners see each change.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Mobile
{
	[DebuggerDisplay("{BradeZo.Model.Mobile.Tank.GetDebugString(this)}")]
	[System.Reflection.Obfuscation]
	public class Tank
	{
		/// <summary>
		/// Each event fires after its backing field is updated and passes EventArgs.Empty.
		/// </summary>
		public event EventHandler NickNameChanged;
		public event EventHandler UseForPropulsionChanged;
		public event EventHandler IsConnectedChanged;
		public event EventHandler IsAConcentratorChanged;
		public event EventHandler FluidTypeChanged;
		public event EventHandler CapacityChanged;
		public event EventHandler RemainingVolumeChanged;
		public event EventHandler RemainingPercentageChanged;

		private string _Id;
		private string _DataSourceId;
		private int _InstanceId;
		private string _Nickname;
		private bool _UseForPropulsion;
		private bool _IsConnected;
		private bool _IsAConcentrator;
		private FluidType _FluidType;
		private Volume _Capacity;
		private Volume _RemainingVolume;
		private Percentage _RemainingPercentage;

		/// <summary>
		/// Nickname and the flags are not set here, so they start as null and false, and no events
		/// fire during construction.
		/// </summary>
		public Tank(string id, FluidType fluidType, Volume capacity, Volume remainingVolume, Percentage remainingPercentage)
		{
			InitializeDataSourceAndInstanceId(id);
			_FluidType = fluidType;
			_Capacity = capacity;
			_RemainingVolume = remainingVolume;
			_RemainingPercentage = remainingPercentage;
		}

		public string Id { get { return _Id; } }
		public string DataSourceId { get { return _DataSourceId; } }
		public int InstanceId { get { return _InstanceId; } }

		public string Nickname
		{
			get { return _Nickname; }
			set
			{
				if (_Nickname != value)
				{
					_Nickname = value;
					NickNameChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool UseForPropulsion
		{
			get { return _UseForPropulsion; }
			set
			{
				if (_UseForPropulsion != value)
				{
					_UseForPropulsion = value;
					UseForPropulsionChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool IsConnected
		{
			get { return _IsConnected; }
			set
			{
				if (_IsConnected != value)
				{
					_IsConnected = value;
					IsConnectedChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public FluidType FluidType
		{
			get { return _FluidType; }
			set
			{
				if (_FluidType != value)
				{
					_FluidType = value;
					FluidTypeChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public Volume Capacity
		{
			get { return _Capacity; }
			set
			{
				if (_Capacity != value)
				{
					_Capacity = value;
					CapacityChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The getter may return a derived value, but the setter compares only against the stored
		/// field, so assigning a derived value still stores it and fires the event.
		/// </summary>
		public Percentage RemainingPercentage
		{
			get { return GetRemainingPercentage(); }
			set
			{
				if (_RemainingPercentage != value)
				{
					_RemainingPercentage = value;
					RemainingPercentageChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public Percentage GetRemainingPercentage()
		{
			Percentage percentage = Percentage.Empty;

			// A stored percentage wins; otherwise it is remaining volume over capacity, e.g. 30 L
			// in a 120 L tank gives 0.25 of One. Zero or empty capacity leaves it Empty, which
			// avoids dividing by zero.
			if (!_RemainingPercentage.IsEmpty)
				percentage = _RemainingPercentage;
			else if (!Capacity.IsEmpty && Capacity != Volume.Zero && !_RemainingVolume.IsEmpty)
				percentage = Percentage.FromSpecifiedReference(_RemainingVolume / Capacity, AtomicTypes.Unit.PercentageReference.One);
			

			return percentage;
		}

		public Volume RemainingVolume
		{
			get { return GetRemainingVolume(); }
			set
			{
				if (_RemainingVolume != value)
				{
					_RemainingVolume = value;
					RemainingVolumeChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public Volume GetRemainingVolume()
		{
			var volume = Volume.Empty;

			// A stored volume wins; otherwise it is capacity times percentage, and Empty if either
			// is missing.
			if (!_RemainingVolume.IsEmpty)
				volume = _RemainingVolume;
			else if (!Capacity.IsEmpty && !_RemainingPercentage.IsEmpty)
				volume = Capacity * _RemainingPercentage;

			return volume;
		}

		public bool IsAConcentrator
		{
			get { return _IsAConcentrator; }
			set
			{
				if (_IsAConcentrator != value)
				{
					_IsAConcentrator = value;
					IsAConcentratorChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Throws when the ids differ unless allowed. Values come from the other tank's getters, so
		/// derived levels arrive as stored ones; nickname and flags are not copied.
		/// </summary>
		public void CopyFrom(Tank other, bool allowCopyFromADifferentId = false)
		{
			if (Id != other.Id && !allowCopyFromADifferentId)
				throw new ArgumentOutOfRangeException(nameof(Id));

			FluidType = other.FluidType;
			Capacity = other.Capacity;
			RemainingVolume = other.RemainingVolume;
			RemainingPercentage = other.RemainingPercentage;
		}

		public void ResetData()
		{
			Capacity = Volume.Empty;
			RemainingVolume = Volume.Empty;
			RemainingPercentage = Percentage.Empty;
		}

		private void InitializeDataSourceAndInstanceId(string id)
		{
			_Id = id;
			string dataSourceId = string.Empty;
			// If parsing fails, nothing is assigned: DataSourceId stays null and InstanceId stays
			// 0.
			int instanceId = int.MaxValue;
			if (NetworkDeviceIdBuilder.GetDataSourceAndInstanceId(id, ref dataSourceId, ref instanceId))
			{
				_DataSourceId = dataSourceId;
				_InstanceId = instanceId;
			}
		}

		private static string GetDebugString(Tank tank)
		{ return string.Format(CultureInfo.InvariantCulture, "{0}, {1}({2}) : {3} / {4})", tank.Id, tank.FluidType, tank.GetRemainingVolume(), tank.Capacity, tank.GetRemainingPercentage()); }	
	}
}
