/*
 * Defines the numeric codes for messages, measurement statuses and errors, device settings and
 * module states. Nothing here runs. The explicit hex values fix the number each member stands for.
 * A byte cast to one of these enums lands on the member with that value. A byte with no matching
 * member becomes an unnamed value whose ToString is just the number.
 */
using System.Security.Permissions;
using Microsoft.Win32;

namespace DORDEREX.Vsm
{
    internal delegate void VsmMsgEventDelegate(object sender, VsmMsgArgs Args);

    /// <summary>
    /// UnKnown is 0, so a PowerState field that was never assigned reads as UnKnown rather than as
    /// any power source.
    /// </summary>
    internal enum PowerState
    {
        UnKnown = 0,
        ACPower = 1,
        BatteryPower = 2,
        BatteryPowerLow = 3,
        BatteryDepleted = 4
    }

    public enum NibpSetting
    {
        None = 0x00,
        CAS = 0x01,
        Unknown = 0x02
    };

    /// <summary>
    /// The height, pain level, respiration rate and weight status enums share the meanings of codes
    /// 0x00 to 0x03 but differ from 0x04 on. The same byte 0x04 reads as StadiometerNotFound here
    /// and as ScaleNotDetected in WeightStatus, so the enum chosen must match the measurement.
    /// </summary>
    public enum HeightStatus
    {
        NoError = 0x00,
        InvalidValue = 0x01,
        MeasureInProgress = 0x02,
        MeasurementComplete = 0x03,
        StadiometerNotFound = 0x04
    };

    public enum PainLevelStatus
    {
        NoError = 0x00,
        InvalidValue = 0x01,
        MeasureInProgress = 0x02,
        MeasurementComplete = 0x03,
        InputDeviceError = 0x04
    };

    public enum RespRateStatus
    {
        NoError = 0x00,
        InvalidValue = 0x01,
        MeasureInProgress = 0x02,
        MeasurementComplete = 0x03,
        NoSpirometerConnected = 0x04
    };

    public enum SpO2Setting
    {
        None = 0x00,
        Masimo = 0x01,
        Nellcor = 0x02,
        Nonin = 0x03,
        Unknown = 0x04
    };

    /// <summary>
    /// Values are one higher than in the VsmCtrl TempProbeType because 0 is NoProbe here, so
    /// mapping from that enum means adding one, e.g. Axillary 1 becomes AxillaryProbe 2.
    /// </summary>
    public enum TempProbeType
    {
        NoProbe = 0x00,
        OralProbe = 0x01,
        AxillaryProbe = 0x02
    };

    public enum TemperatureSetting
    {
        None    = 0x00,
        DORDEREX     = 0x01
    };

    public enum WeightStatus
    {
        NoError = 0x00,
        InvalidValue = 0x01,
        MeasureInProgress = 0x02,
        MeasurementComplete = 0x03,
        ScaleNotDetected = 0x04,
        /// <summary>
        /// OutOfRangeHigh 0x05 is the only code above 0x04 among the height, pain level,
        /// respiration rate and weight status enums.
        /// </summary>
        OutOfRangeHigh = 0x05
    };

    /// <summary>
    /// Values rise with loudness from 0 to 4, so numeric comparisons order the volumes.
    /// </summary>
    public enum AlarmSoundVol
    {
        SoftestVol = 0,
        SofterVol = 1,
        NormalVol = 2,
        LouderVol = 3,
        LoudestVol = 4
    }

    public enum PostModuleStatus
    {
        SelfTestPassed = 0x00,
        SelfTestFailed = 0x01,
        ModuleNotResponding = 0x02,
        Unknown = 0x03
    }

    /// <summary>
    /// No explicit values: members count up from Dimmest 0 to Brightest 4 in declaration order, so
    /// reordering or inserting a member changes the numbers the others stand for.
    /// </summary>
    public enum BLightIntensity
    {
        Dimmest,
        Dimmer,
        Normal,
        Brighter,
        Brightest
    }

    public enum VsmModeErrorCode
    {
        /// <summary>
        /// There is no success member; 0 is IncompleteDefaultConfig, which is also what an
        /// unassigned field of this type holds.
        /// </summary>
        IncompleteDefaultConfig = 0x00,
        InAlarmSettingMode = 0x01,
        InConfigurationMode = 0x02,
        InTestMode = 0x03,
        NibpMeasurementInProgress = 0x04,
        CommunicationsNotEnabled = 0x05,
        UnknownError = 0x06,
        ConfigSaveFailure = 0x07
    }

    public enum ModuleErrorCode
    {
        /// <summary>
        /// Only 0x01, 0x02, 0x04 and 0x05 are named, so 0 or 0x03 cast to this enum gives an
        /// unnamed value.
        /// </summary>
        SelfTestFailed = 0x01,
        ModuleNotResponding = 0x02,
        ModuleNotInstalled = 0x04,
        UnknnownError = 0x05
    }

    public enum NibpErrorCode
    {
        NoError = 0x00,
        CannotMeasure = 0x01,
        CuffLeakorHoseDisconnected = 0x02,
        Artifact = 0x03,
        WeakSignal = 0x04,
        BlockedLine = 0x05,
        ExcessiveMotion = 0x06,
        Overpressure = 0x07,
        PneumaticLeak = 0x08,
        HardwareFault = 0x09,
        TimeOut = 0x0A,
        UnknownError = 0x0B
    }

    public enum SpO2Status
    {
        NoError = 0x00,
        CheckSensorPlacement = 0x01,		// Check placement of probe or sensor
        UnpluggedProbe = 0x02,              // Probe unplugged or cable disconnected
        WeakSignal = 0x03,                  // Weak signal
        HardwareFault = 0x04,               // Hardware failure
        Artifact = 0x05,                    // Artifact detected
        ProbeFault = 0x06,                  // Faulty probe
        PulseSearch = 0x07,                 // Pulse search
        MeasTimeExccedsLimit = 0x08,        // Failure to finish the measurement from start within specified time
        UnknownStatus = 0x09,
        /// <summary>
        /// WaitingForPulse 0x0A comes after UnknownStatus 0x09, so UnknownStatus is not the top of
        /// the value range.
        /// </summary>
        WaitingForPulse = 0x0A

    }

    /// <summary>
    /// Unlike most enums here, values are written in decimal, from NibpMeasurement 0 to UnknownMode
    /// 4.
    /// </summary>
    public enum RtcpCuffMode
    {
        NibpMeasurement = 0,        // Mode when NIBP measurerment is in progress 
        ManometerMode = 1,          // Mode in which cuff pressure values are sent to the main unit
        WatchdogTestMode = 2,       // Test mode in which you can re-start Watchdog
        PneumaticCheckMode = 3,		// Test mode in which you can check pneumatic system against leaks
        UnknownMode = 4
    }

    internal enum FlashErrorCode
    {
        NoFlashError = 0x00,
        VppRangeError = 0x01,
        CommandSequenceError = 0x02,
        BlockEraseError = 0x03,
        BlockLockedError = 0x04,
        EraseVerifyError = 0x05,
        BlockEraseTimeout = 0x06,
        WordProgramError = 0x07,
        WordProgramTimeout = 0x08,
        WordVerifyError = 0x09,
        OddByteCount = 0x0A,
        OddDestAddr = 0x0B
    }

    internal enum VsmApplication
    {
        BootLoaderApplication = 0x00,
        /// <summary>
        /// This member shares the enum's name, so from outside it is written
        /// VsmApplication.VsmApplication.
        /// </summary>
        VsmApplication = 0x01
    }

    /// <summary>
    /// The 45 message codes run without gaps from 0x01 to 0x2D. Because 0 is not a message, it is
    /// only what an unassigned field of this type holds. Response-named codes sit right after the
    /// query-named ones, e.g. QueryConfiguration 0x0B beside ConfigurationResponse 0x0C.
    /// </summary>
    internal enum VsmMessage
    {
        StartVsm = 0x01,
        VsmStartResponse = 0x02,
        PrepareForDownLoad = 0x03,
        ReadyForDownLoad = 0x04,
        FlashEraseError = 0x05,
        FlashCodeRecord = 0x06,
        FlashProgrammingError = 0x07,
        Acknowledge = 0x08,
        VsmPoll = 0x09,
        VsmPollResponse = 0x0A,
        QueryConfiguration = 0x0B,
        ConfigurationResponse = 0x0C,
        QueryNibp = 0x0D,
        NibpRtcp = 0x0E,
        NibpMeasurement = 0x0F,
        StartBP = 0x10,
        StopBP = 0x11,
        VsmModeError = 0x12,
        NibpError = 0x13,
        SpO2Query = 0x14,
        SpO2Measurement = 0x15,
        SpO2Error = 0x16,
        TempQuery = 0x17,
        TempMeasurement = 0x18,
        TempError = 0x19,
        QueryAlarmLimits = 0x1A,
        QueryAlarmLimitsResponse = 0x1B,
        SetAlarmLimits = 0x1C,
        QueryConfigSettings = 0x1D,
        QueryConfigSettingsResponse = 0x1E,
        SetConfigSettings = 0x1F,
        SetCommEnabled = 0x20,
        ResetVsm = 0x21,
        SetSerialNumber = 0x22,
        RespRateQuery = 0x23,
        RespRateMeasurement = 0x24,
        PainLevelQuery = 0x25,
        PainLevelMeasurement = 0x26,
        WeightQuery = 0x27,
        WeightMeasurement = 0x28,
        HeightQuery = 0x29,
        HeightMeasurement = 0x2A,
        VcVsmDisconnect = 0x2B,
        StopVsm = 0x2C,
        PowerDown = 0x2D
    }

    internal enum VsmMonitor
    {
        /// <summary>
        /// NotDetected is 0, so it is also the value of an unassigned field.
        /// </summary>
        NotDetected = 0x00,
        IQvitalsPC = 0x01,
        IQvitals = 0x02
    }
}
