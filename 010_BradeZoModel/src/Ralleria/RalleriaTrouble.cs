/*
 * Models one trouble report. RalleriaTrouble is a mutable record holding the trouble's code, kind,
 * engine placement, alarm and trouble messages, state flags and severity, with a nested enum for
 * each choice. TroubleMessageAndAction pairs a trouble message with its action as a read-only
 * value. RalleriaTroubleEvent wraps a trouble as EventArgs so it can be passed to event handlers.
 * Nothing here checks the fields against each other; whoever fills a RalleriaTrouble decides which
 * combinations are used.
 */
using System;

namespace BradeZo.Model.Ralleria
{
    /// <summary>
    /// A plain property bag with no constructor logic, and every property has a public setter, so
    /// Active, Acknowledged and the rest can be changed in place. Unassigned enum properties hold
    /// their 0 member: Empty for the message fields, NotSet for EnginePosition and NoAlarm for
    /// Severity.
    /// </summary>
    public class RalleriaTrouble
    {
        public string UniqueID { get; set; }

        public string TroubleCode { get; set; }

        /// <summary>
        /// Left unset this is PID, not None. None is -1, and an unassigned enum property holds 0.
        /// </summary>
        public RalleriaTroubleTypes TroubleType { get; set; }

        public AlarmMessageAlternatives AlarmMessage { get; set; }

        public AlarmActionMessageAlternatives AlarmActionMessage { get; set; }

        public string EngineID { get; set; }

        public EnginePositionAlternatives EnginePosition { get; set; }

        public TroubleMessageAlternatives TroubleMessage { get; set; }

        public TroubleActionMessageAlternatives TroubleActionMessage { get; set; }

        /// <summary>
        /// Builds a new pair on every read from the current TroubleMessage and
        /// TroubleActionMessage. A pair obtained earlier keeps the old values if those properties
        /// change later.
        /// </summary>
        public TroubleMessageAndAction TroubleMessageAndAction
        {
            get
            {
                return new TroubleMessageAndAction(this.TroubleMessage, this.TroubleActionMessage);
            }
        }

        public bool Active { get; set; }

        public bool Acknowledged { get; set; }

        public SeverityAlternatives Severity { get; set; }

        /// <summary>
        /// Numbering starts at -1 so that None sits below PID (0); integer casts to and from this
        /// enum follow that numbering.
        /// </summary>
        public enum RalleriaTroubleTypes
        {
            None = -1,
            PID,
            PPID,
            SID,
            PSID
        }

        /// <summary>
        /// Numbered implicitly from Empty = 0, so inserting a member shifts the integer value of
        /// every member after it.
        /// </summary>
        public enum AlarmMessageAlternatives
        {
            Empty = 0,
            CheckSystem,
            SteeringMalfunction,
            Important,
            OverVoltage,
            LowVoltage,
            StandardMaintenanceRequired,
            OptionalMaintenanceRequired,
            OverHeat,
            LowOilPressure,
            WaterInFuel,
            CheckEngine,
            CatalystMalfunction,
            LowVoltageWithValue
        }

        /// <summary>
        /// Numbered implicitly from Empty = 0 as well, which is why the same names get different
        /// integers than in TroubleActionMessageAlternatives.
        /// </summary>
        public enum AlarmActionMessageAlternatives
        {
            Empty = 0,
            CheckCoolingWater,
            StopEngine,
            ConsultRalleriaDealer,
            CheckBattery,
            CheckBatterySteeringSlow,
            ShiftToNeutralEmergencySteer,
            LeverCalibrationNeeded,
            InJoystick,
            ShiftToNeutralDisableMotor,
            SteeringResponseSlow,
            CheckBatteryTwin,
            CheckBatteryQuad,
            AutoconfigurationNeeded,
            SteeringCalibrationNeeded
        }

        public enum EnginePositionAlternatives
        {
            NotSet = 0,
            Port,
            CenterPort,
            Center,
            CenterStarboard,
            Starboard
        }

        /// <summary>
        /// Every member has an explicit number, so integer codes cast to or from this enum stay
        /// fixed even if members are reordered. 0 is Empty, the value of an unassigned property.
        /// </summary>
        public enum TroubleMessageAlternatives
        {
            Empty = 0,
            PulserCoil = 1,
            CrankPositionSensor = 2,
            TempSensor = 3,
            KnockSensor = 4,
            ThrottlePositionSensor = 5,
            BatteryVoltage = 6,
            AtmosphericPress = 7,
            IntakeTempSensor = 8,
            CamPositionSensor = 9,
            FuelPressSensor = 10,
            Injector = 11,
            WaterinFuel = 12,
            ShiftPositionSwitch = 13,
            IntakePressSensor = 14,
            IntakeAirPassage =15,
            OilPressSensor =16,
            EngineStopLanyard =17,
            ShiftCut_OffSwitch =18,
            OverheatThermoswitch =19,
            SlantDetectionSwitch =20,
            OverCooling =21,
            ExhaustManifoldTemp_Sensor =22,
            SteppingMotor =23,
            SteeringSwitch =24,
            Mainpowersupply =25,
            Startermagnetpowersupply =26,
            ElectricfuelpumpPWRsupply =27,
            Lowfuelpressurewarning =28,
            ThrottleBody =29,
            YPVS =30,
            Ex_manifoldWaterTemp_Sensor =31,
            SteppingMotorOperation1 =32,
            SteppingMotorOperation2 =33,
            VariableCamTiming_STBD =34,
            VariableCamTiming_PORT =35,
            CamPositionSensor_STBDINT =36,
            CamPositionSensor_PORTINT =37,
            OilControlValve_STBD =38,
            OilControlValve_PORT =39,
            Trim_TiltSensor =40,
            IONDetectionModule =41,
            Immobilizer =42,
            FWMReplacement =43,
            ElectronicThrottleSystem =44,
            AcceleratorPositionSensor =45,
            ShiftPositionSensor =46,
            Eng_R_CCommunication =47,
            RemoteControlSystem =48,
            Keypanelvoltagehigh =49,
            Keypanelvoltagelow =50,
            HCUtokeypanelcommunication =51,
            Keypanelbutton_s =52,
            Systeminternalerror =53,
            HCUtoHCUcommunication =54,
            Different_ofHCU_sbetweenDL =55,
            Switchedcontrolcanconn =56,
            AutopilottoHCUcomm_ =57,
            SteeringwheeltoHCUcomm_ =58,
            Steeringwheel =59,
            SCUtoPCUcommunication =60,
            Lever =61,
            Programmemory =62,
            Configurationerror =63,
            Calibrationmemory =64,
            Systemvoltagelow =65,
            Systemvoltagehigh =66,
            Neworlostunit =67,
            HCUtoPCUcommunication =68,
            IncompatiblechassisID =69,
            Incompatiblesoftware =70,
            Leverbutton_s =71,
            JoysticktoHCUcommunication =72,
            Joystick =73,
            Joystickbutton_s =74,
            Singlelever =75,
            GPSantennatoHCUinstallationIsInvalid =76,
            GPSGatewaytoHCUcom_ =77,
            GPSantennatoGPSgatewaycom_ =78,
            Incompatibleengine =79,
            PCUtoHCUcommunication =80,
            PCUtoEnginecommunication =81,
            PowertrimUPnorepsonse =82,
            PowertrimDOWNnorepsonse =83,
            Multisensor =84,
            Fuelsensor =85,
            Steeringfault =86,
            PCUtoSCUcommunication =87,
            Enginecertification =88,
            Enginestooclose =89,
            Pumpmotor =90,
            SCU =91,
            Batteryvoltagehigh =92,
            Batteryvoltagelow =93,
            Batteryvoltageshigh =94,
            Batteryvoltageslow =95,
            Settingsmissing =96,
            Steersensor_s_notcalibrated =97,
            SCUtoSCUcommunication =98,
            Hoseswapped =99,
            EngR_Ccommunication=100,
            HCU=101,
            LeverNotCalibrated=102,
            SteerSensor=103,
            PumpmotorOvercurrent=104
        }

        /// <summary>
        /// Numbered implicitly from 0 to 2, so NoAlarm is the default and integer comparisons order
        /// the levels as NoAlarm &lt; Warning &lt; Error.
        /// </summary>
        public enum SeverityAlternatives
        {
            NoAlarm,
            Warning,
            Error
        }

        /// <summary>
        /// Every member here has a same-named member in AlarmActionMessageAlternatives.
        /// CheckCoolingWater, StopEngine and CheckBatterySteeringSlow have no counterpart here, so
        /// a by-name conversion from that enum fails for those three.
        /// </summary>
        public enum TroubleActionMessageAlternatives
        {
            /// <summary>
            /// Numbers here differ from AlarmActionMessageAlternatives for the same names
            /// (ConsultRalleriaDealer is 1 here, 3 there), so convert between the two by name, never
            /// by integer cast.
            /// </summary>
            Empty = 0,
            ConsultRalleriaDealer = 1,
            LeverCalibrationNeeded = 2,
            ShiftToNeutralEmergencySteer = 3,
            InJoystick = 4,
            ShiftToNeutralDisableMotor = 5,
            SteeringResponseSlow = 6,
            CheckBattery = 7,
            CheckBatteryTwin = 8,
            CheckBatteryQuad = 9,
            AutoconfigurationNeeded = 10,
            SteeringCalibrationNeeded = 11,
        }
    }

    /// <summary>
    /// An immutable pair: both fields are set only in the constructor and exposed through getters
    /// alone.
    /// </summary>
    public class TroubleMessageAndAction
    {
        private RalleriaTrouble.TroubleMessageAlternatives _TroubleMessageAlternatives;
        private RalleriaTrouble.TroubleActionMessageAlternatives _TroubleActionAlternatives;



        public TroubleMessageAndAction(RalleriaTrouble.TroubleMessageAlternatives message,RalleriaTrouble.TroubleActionMessageAlternatives action)
        {
            this._TroubleMessageAlternatives = message;
            this._TroubleActionAlternatives = action;
        }

        public RalleriaTrouble.TroubleMessageAlternatives TroubleMessage { get { return this._TroubleMessageAlternatives;} }
        public RalleriaTrouble.TroubleActionMessageAlternatives TroubleAction { get { return this._TroubleActionAlternatives; } }



        
    }

    /// <summary>
    /// Carries the trouble to event handlers. The constructor stores the reference it is given, so
    /// handlers work on the same RalleriaTrouble instance the raiser holds.
    /// </summary>
    public class RalleriaTroubleEvent : EventArgs
    {

        public RalleriaTrouble Trouble { get; set; }

        public RalleriaTroubleEvent(RalleriaTrouble trouble)
        {
            Trouble = trouble;
        }
    }


}
