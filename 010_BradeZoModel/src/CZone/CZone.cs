/*
 * Defines the contract for a CZone circuit-control link: its connection states, confirmation and
 * button kinds, and operations on circuits, monitoring devices and alarms. Initialize and
 * CZoneConnectionState, with its change event, sit beside circuit toggling, button presses, dimmer
 * and current reads, alarm listing and acknowledgement by a uint id.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.CZone
{

	public enum CZoneConfirmationType
	{
		None = 0,
		ConfirmOn = 1,
		ConfirmOff = 2,
		/// <summary>
		/// Value 3 equals ConfirmOn (1) combined bitwise with ConfirmOff (2), though the enum is
		/// not marked as flags.
		/// </summary>
		ConfirmOnAndOff = 3
	}

	public enum CZoneButtonType
	{		
		On = 0,
		Off = 1,
		Up = 2,
		Down = 3,
		Left = 4,
		Right = 5
	}

	public enum CZoneConnectionState
	{
		NotInitialized = 0,
		Initializing = 1,
		NotInstalled = 2,
		ConnectionFailed = 3,
		ConnectionFailed_InitializationTimeout = 4,
		Connected = 5
	}

	public interface ICZoneApi
	{
		event EventHandler<CZoneStatus> CZoneStatusChanged;
		event EventHandler ConnectionStatusChanged;
		event EventHandler ConfigurationChanged;
		event EventHandler CircuitChanged;
		event EventHandler<CZoneAlarm> AlarmChanged;

		void Initialize();

		CZoneConnectionState CZoneConnectionState { get; }

		List<CZoneCircuit> GetCircuits(string categoryFilter = null);
		void ToggleCircuitState(CZoneCircuit circuit);
		bool GetCircuitState(CZoneCircuit circuit);
		/// <summary>
		/// ReleaseButton takes no circuit or button, so a release pairs with the preceding press
		/// only by call order.
		/// </summary>
		void PressButton(CZoneCircuit circuit, bool isFirstButton);
		void ReleaseButton();
		/// <summary>
		/// Goes with GetButtonTypeOfSecondButton and the isFirstButton flag of PressButton.
		/// </summary>
		bool HasTwoButtons(CZoneCircuit circuit);
		int GetDimmerValue(CZoneCircuit circuit);
		CZoneButtonType GetButtonTypeOfFirstButton(CZoneCircuit circuit);
		CZoneButtonType GetButtonTypeOfSecondButton(CZoneCircuit circuit);
		List<CZoneMonitoringDevice> GetMonitoringDevices();
		ElectricCurrent GetCurrent(CZoneCircuit circuit);
		List<CZoneAlarm> GetAllAlarms();
		void Acknowledge(uint alarmUniqueId);
		List<string> GetAvailableCategories();

		byte DipSwitch { get; set; }
	}
}
