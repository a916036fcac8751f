using System;
using System.Runtime.InteropServices;

namespace DORDEREX.Vsm
{
    /// <summary>Configuration Response From Datalink Module</summary>
    /// <remarks>
    /// This message is obsolete with the new VSM protocol. It is only used for 
    /// backwards compatibility with IV3100 and above UI devices.
    ///
    /// This message is sent by the datalink module when
    /// it detects the UI has been disconnected or, 
    /// repeatedly queried for this information.
    /// </remarks>
    class ConfigurationResponse : MsgBase
    {
        #region Constants
        /// <summary>Body length in bytes of msg with no installed modules</summary>
        const int ConfigurationResponseBodyLength = 22;
        /// <summary>NIBP Setting Byte Index</summary>
        const int NibpSettingIdx = 5;
        /// <summary>NIPB Status Byte Index</summary>
        const int NibpStatusIdx = 6;
        /// <summary>NIBP Version 0 Byte Index</summary>
        const int NibpVersion0Idx = 7;
        /// <summary>NIBP Version 1 Byte Index</summary>
        const int NibpVersion1Idx = 8;
        /// <summary>NIBP Version 2 Byte Index</summary>
        const int NipbVersion2Idx = 9;

        /// <summary>SPO2 Setting Byte Index</summary>
        const int SpO2SettingIdx = 10;
        /// <summary>SPO2 Status Byte Index</summary>
        const int SpO2StatusIdx = 11;
        /// <summary>SPO2 Id 0 Byte Index</summary>
        const int SpO2Version0Idx = 12;
        /// <summary>SPO2 Id 1 Byte Index</summary>
        const int SpO2Version1Idx = 13;
        /// <summary>SPO2 Id 2 Byte Index</summary>
        const int SpO2Version2Idx = 14;
        /// <summary>SPO2 Id 3 Byte Index</summary>
        const int SpO2Version3Idx = 15;

        /// <summary>TEMP Setting Byte Index</summary>
        const int TempSettingIdx = 16;
        /// <summary>TEMP Status Byte Index</summary>
        const int TempStatusIdx = 17;
        /// <summary>TEMP Id 0 Byte Index</summary>
        const int TempVersion0Idx = 18;
        /// <summary>TEMP Id 1 Byte Index</summary>
        const int TempVersion1Idx = 19;
        /// <summary>TEMP Id 2 Byte Index</summary>
        const int TempVersion2Idx = 20;
        /// <summary>TEMP Id 3 Byte Index</summary>
        const int TempVersion3Idx = 21;

        /// <summary>Vsm Serial Number Byte Index</summary>
        const int SerialNum0Idx = 22;
        
        /// <summary>Vsm Com Enabled Ack Indx</summary>
        const int ComEnabledIdx = 26;

        /// <summary>Weight Setting</summary>
        const int WeightSettingIdx = 26;
        /// <summary>Weight Status</summary>
        const int WeightStatusIdx = 27;
        /// <summary>Weight Version Index0</summary>
        const int WeightVersion0Idx = 28;
        /// <summary>Weight Version Index1</summary>
        const int WeightVersion1Idx = 29;
        /// <summary>Weight Version Index2</summary>
        const int WeightVersion2Idx = 30;
        /// <summary>Weight Version Index3</summary>
        const int WeightVersion3Idx = 31;

        #endregion
        #region Constructor

        /// <summary>Constructor</summary>
        public ConfigurationResponse()
        {
            MsgID = VsmMessage.ConfigurationResponse;
            // The body length covers bytes 5..26 only when there are no modules. Weight data would
            // extend this to index 31.
            m_BodyLength = ConfigurationResponseBodyLength;
        }

        /// <summary>Constructor</summary>
        /// <param name="Msg">Raw msg to build class from.</param>
        /// <param name="TotalLength">Total byte count of msg.</param>
        public ConfigurationResponse(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        /// <summary>Setting of NIBP Comm Module.</summary>
        public NibpSetting NibpSetting
        {
            get
            {
                // The raw byte is cast without validation, so an undefined value passes through as
                // a number.
                return ((NibpSetting)m_Msg[NibpSettingIdx]);
            }
        }
        /// <summary>
        /// This maps a POST status byte: 0 means passed, 1 means failed, 2 means not responding.
        /// Every other value maps to Unknown.
        /// </summary>
        private PostModuleStatus ByteValToPostModuleStatus(byte Val)
        {
            PostModuleStatus s;

            switch (Val)
            {
                case 0:
                    s = PostModuleStatus.SelfTestPassed;
                    break;
                case 1:
                    s = PostModuleStatus.SelfTestFailed;
                    break;
                case 2:
                    s = PostModuleStatus.ModuleNotResponding;
                    break;
                default:
                    s = PostModuleStatus.Unknown;
                    break;
            }

            return s;
        }
        /// <summary>Status of NIBP Comm Module.</summary>
        public PostModuleStatus NibpStatus
        {
            get
            {
                return ByteValToPostModuleStatus(m_Msg[NibpStatusIdx]);
            }
        }
        /// <summary>Version of NIBP Comm Module.</summary>
        public string NibpVersion
        {
            get
            {
                string s = "";

                // Unlike SpO2 and Temp, this check does not test NotInstalled. The three bytes are
                // each formatted as a character. Example: bytes 0x31, 0x32, 0x33 give "1.2.3".
                if (NibpStatus == PostModuleStatus.ModuleNotResponding)
                {
                    // If the status in invalid, don't return any version info;
                    s = "";
                }
                else
                {
                    s = string.Format("{0}.{1}.{2}",
                        Convert.ToChar(m_Msg[NibpVersion0Idx]),
                        Convert.ToChar(m_Msg[NibpVersion1Idx]),
                        Convert.ToChar(m_Msg[NipbVersion2Idx]));
                }

                return s;
            }
        }
        /// <summary>Setting of SPO2 Comm Module.</summary>
        public SpO2Setting SpO2Setting
        {
            get
            {
                return ((SpO2Setting)m_Msg[SpO2SettingIdx]);
            }
        }
        /// <summary>Status of SPO2 Comm Module.</summary>
        public PostModuleStatus SpO2Status
        {
            get
            {
                return ByteValToPostModuleStatus(m_Msg[SpO2StatusIdx]);
            }
        }

        public String SpO2Version
        {
            get
            {
                string s = "";
                // Version info is returned only when the module is installed and responding.
                // Otherwise the result is an empty string.
                if ((SpO2Setting == SpO2Setting.None) ||
                    (SpO2Status == PostModuleStatus.ModuleNotResponding))
                {
                    // If the status in invalid, don't return any version info;
                    s = "";
                }
                else
                {
                    s = string.Format("{0}.{1}.{2}.{3}",
                        m_Msg[SpO2Version0Idx],
                        m_Msg[SpO2Version1Idx],
                        m_Msg[SpO2Version2Idx],
                        m_Msg[SpO2Version3Idx]);
                }

                return s;
            }
        }

        /// <summary>Setting of TEMP Comm Module.</summary>
        public TemperatureSetting TempSetting
        {
            get
            {
                return ((TemperatureSetting)m_Msg[TempSettingIdx]);
            }
        }
        /// <summary>Status of TEMP Comm Module.</summary>
        public PostModuleStatus TempStatus
        {
            get
            {
                return ByteValToPostModuleStatus(m_Msg[TempStatusIdx]);
            }
        }
        /// <summary>Version of TEMP Comm Module.</summary>
        public string TempVersion
        {
            get
            {
                string s = "";

                // The temperature version bytes are formatted as characters, as NIBP's are, not as
                // numbers, as SpO2's are.
                if ((TempSetting == TemperatureSetting.None) ||
                    (TempStatus == PostModuleStatus.ModuleNotResponding))
                {
                    // If the status in invalid, don't return any version info;
                    s = "";
                }
                else
                {
                    s = string.Format("{0}.{1}.{2}.{3}",
                        Convert.ToChar(m_Msg[TempVersion0Idx]),
                        Convert.ToChar(m_Msg[TempVersion1Idx]),
                        Convert.ToChar(m_Msg[TempVersion2Idx]),
                        Convert.ToChar(m_Msg[TempVersion3Idx]));
                }

                return s;
            }
        }

        /// <summary>Vsm Serial Number</summary>
        /// <remarks>Bytes: 22-25</remarks>
        public uint SerialNumber
        {
            get
            {
                // This reads four bytes starting at index 22, which ends before the byte at index
                // 26.
                return GetDWord(SerialNum0Idx);
            }
        }

        /// <summary>Vsm Com Enabled</summary>
        /// <remarks>True when the VSM is enabled for communication with the Vitals App
        /// Bytes: 26</remarks>
        public bool ComEnabled
        {
            get
            {
                // Any nonzero byte counts as enabled. Byte 26 is also WeightSettingIdx, so the
                // same byte is read for both.
                if (m_Msg[ComEnabledIdx] == 0)
                    return false;
                else
                    return true;
            }
        }
        #endregion
    }


    /// <summary>Set Communications Enabled on VSM</summary>
    /// <remarks>
    /// This message indicates to the VSM if the Vitals App is active and 
    /// ready to communicate with the VSM modules.  Normally the communication
    /// enabled repsonse is utilized instead of this message type when the
    /// VSM is booting up.  Only in situations where the VSM is currently
    /// running this message would be utilized.
    /// </remarks>
    class SetCommEnabled : MsgBase
    {
        #region Constants
        /// <summary>SetCommEnabled body length in bytes</summary>
        const int SetCommEnabledBodyLength = 1;
        /// <summary>Com Enabled Byte index</summary>
        const int CommEnabledIdx = 5;
        
        #endregion
        #region Public Methods
        /// <summary>Constructor</summary>
        public SetCommEnabled()
        {
            MsgID = VsmMessage.SetCommEnabled;
            m_BodyLength = SetCommEnabledBodyLength;
        }

        /// <summary>Communication Enabled</summary>
        /// <remarks>True is the UI is enabled, otherwise false.</remarks>
        public bool CommEnabled
        {
            get
            {
                // Only exactly 0x1 counts as enabled. Other nonzero values read as false, unlike
                // ComEnabled in ConfigurationResponse.
                if (m_Msg[CommEnabledIdx] == (byte)0x1)
                    return true;

                return false;
            }
            set
            {
                if (value == true)
                    m_Msg[CommEnabledIdx] = (byte)0x1;
                else
                    m_Msg[CommEnabledIdx] = (byte)0x0;
            }
        }
        #endregion
    }

    /// <summary>Set Serial Number for the VSM</summary>
    /// <remarks>
    /// This msg is utilized to set the serial number for the VSM.
    /// </remarks>
    class SetSerialNumber : MsgBase
    {
        #region Constants
        /// <summary>SetSerialNumber body length in bytes</summary>
        const int SetSerialNumberBodyLength = 4;
        /// <summary>Serial Number 0 Byte Index</summary>
        const int SerialNum0Idx = 5;
        #endregion
        /// <summary>Constructor</summary>
        public SetSerialNumber()
        {
            MsgID = VsmMessage.SetSerialNumber;
            m_BodyLength = SetSerialNumberBodyLength;
        }

        /// <summary>Serial Number</summary>
        /// <remarks>Four byte setting. 32 bit integer</remarks>
        public uint SerialNumber
        {
            get
            {
                return GetDWord(SerialNum0Idx);
            }
            set
            {
                LoadDWord(SerialNum0Idx, value);
            }
        }
    }

    class QueryNibp : MsgBase
    {
        public QueryNibp()
        {
            MsgID = VsmMessage.QueryNibp;
            // This query has no body; only the header is sent.
            m_BodyLength = 0;
        }
    }



    /// <summary>NIBP Real Time Cuff Pressure</summary>
    /// <remarks>
    /// This message is sent whenever a request is made to provide the current
    /// cuff pressure. The cuff pressure is provided at at a 10 Hz rate. We also provide
    /// info about what mode the cuff is in and if it detects an error.
    /// </remarks>
    class NibpRtcp : MsgBase
    {
        #region Constants
        /// <summary>NibpRtcp body length in bytes</summary>
        const int NibpRtcpBodyLength = 4;

        /// <summary>Byte Index: Cuff Pressure MSB</summary>
        const int CuffPressMsbIdx = 5;
        /// <summary>Byte Index: Cuff Status 0</summary>
        const int CuffErrorIdx = 7;
        /// <summary>
        /// This index is one past the four-byte body that starts at index 5, so its value depends
        /// on the buffer being long enough.
        /// </summary>
        const int ModeIdx = 8;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public NibpRtcp()
        {
            MsgID = VsmMessage.NibpRtcp;
            m_BodyLength = NibpRtcpBodyLength;
        }

        /// <summary>Constructor</summary>
        public NibpRtcp(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
        }

        #endregion
        #region Public Properties

        public RtcpCuffMode CufMode
        {
            get
            {
                // The byte is matched against each known mode. Any other value reads as
                // UnknownMode, which stops an undefined enum value from escaping.
                switch (m_Msg[ModeIdx])
                {
                    case (byte)RtcpCuffMode.NibpMeasurement:
                        return RtcpCuffMode.NibpMeasurement;
                    case (byte)RtcpCuffMode.ManometerMode:
                        return RtcpCuffMode.ManometerMode;
                    case (byte)RtcpCuffMode.WatchdogTestMode:
                        return RtcpCuffMode.WatchdogTestMode;
                    case (byte)RtcpCuffMode.PneumaticCheckMode:
                        return RtcpCuffMode.PneumaticCheckMode;
                    default:
                        return RtcpCuffMode.UnknownMode;
                }
            }
            set
            {
                // Any undefined enum value is written as UnknownMode.
                switch (value)
                {
                    case RtcpCuffMode.NibpMeasurement:
                        m_Msg[ModeIdx] = (byte)RtcpCuffMode.NibpMeasurement;
                        break;
                    case RtcpCuffMode.ManometerMode:
                        m_Msg[ModeIdx] = (byte)RtcpCuffMode.ManometerMode;
                        break;
                    case RtcpCuffMode.WatchdogTestMode:
                        m_Msg[ModeIdx] = (byte)RtcpCuffMode.WatchdogTestMode;
                        break;
                    case RtcpCuffMode.PneumaticCheckMode:
                        m_Msg[ModeIdx] = (byte)RtcpCuffMode.PneumaticCheckMode;
                        break;
                    case RtcpCuffMode.UnknownMode:
                        m_Msg[ModeIdx] = (byte)RtcpCuffMode.UnknownMode;
                        break;
                    default:
                        m_Msg[ModeIdx] = (byte)RtcpCuffMode.UnknownMode;
                        break;
                }
            }
        }

        /// <summary>Cuff Pressure</summary>
        /// <remarks>Bytes: MSB 5, LSB 6</remarks>
        public ushort CuffPressure
        {
            get
            {
                // The value is a 16-bit big-endian word at bytes 5-6.
                return GetWord(CuffPressMsbIdx);
            }
            set
            {
                LoadWord(CuffPressMsbIdx, value);
            }
        }

        /// <summary>Cuff Error</summary>
        /// <remarks>Bytes: 7</remarks>
        public bool CuffError
        {
            get
            {
                // Any nonzero byte counts as an error, while the setter writes only 0 or 1.
                if (m_Msg[CuffErrorIdx] == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                if (value == true)
                    m_Msg[CuffErrorIdx] = (byte)0x1;
                else
                    m_Msg[CuffErrorIdx] = (byte)0x0;
            }
        } 
        #endregion
    }

    /// <summary>NIBP Pressure and Pulse Result</summary>
    /// <remarks>
    /// This message is sent whenever a valid measurement is obtained by the NIBP module.
    /// </remarks>
    class NibpMeasurement : MsgBase
    {
        #region Constants
        /// <summary>Msg body length in bytes</summary>
        const int NibpMeasurementBodyLength = 7;
        /// <summary>Byte Index: Measurment Age MSB</summary>
        const int MeasAgeMsbIdx = 5;
        /// <summary>Byte Index: Error Status</summary>
        const int ErrorStatusIdx = 7;
        /// <summary>Byte Index: Systolic BP</summary>
        const int SystolicBPIdx = 8;
        /// <summary>Byte Index: Diastolic BP</summary>
        const int DiastolicBPIdx = 9;
        /// <summary>Byte Index: Map BP</summary>
        const int MapBPIdx = 10;
        /// <summary>Byte Index: Pulse (HR)</summary>
        const int HRIdx = 11;												
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public NibpMeasurement()
        {
            MsgID = VsmMessage.NibpMeasurement;
            m_BodyLength = NibpMeasurementBodyLength;
        }

        /// <summary>Constructor</summary>
        /// <param name="Msg"> Input Msg Array</param>
        public NibpMeasurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
        }
        #endregion
        #region Public Properties

        /// <summary>Is this a new measurement - true</summary>
        /// <remarks>Bit 7 of Byte 7</remarks>
        public bool NewMeasurement
        {
            get
            {
                if ((m_Msg[ErrorStatusIdx] & 0x80) == 0x80)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    // The OR result is an int that stays at or below 255, so Convert.ToByte never
                    // overflows here. The error code in bits 0-6 is preserved.
                    m_Msg[ErrorStatusIdx] = Convert.ToByte((m_Msg[ErrorStatusIdx] | 0x80));
                }
                else
                {
                    // This clears only bit 7 and leaves the error code in bits 0-6 unchanged.
                    m_Msg[ErrorStatusIdx] = Convert.ToByte((m_Msg[ErrorStatusIdx] & 0x7F));
                }
            }
        }

        /// <summary>Error Status</summary>
        /// <remarks>Bit 0-6 of Byte 7</remarks>
        public NibpErrorCode ErrorStatus
        {
            get
            {
                // Bits 0-6 hold the code, and bit 7 is the NewMeasurement flag. Codes 0 and 3 both
                // read as NoError. Any code not listed reads as UnknownError.
                switch (m_Msg[ErrorStatusIdx] & 0x7F)
                {
                    case 0:
                        return NibpErrorCode.NoError;
                    case 3:
                        return NibpErrorCode.NoError;
                    case 6:
                        return NibpErrorCode.CannotMeasure;
                    case 7:
                        return NibpErrorCode.CuffLeakorHoseDisconnected;
                    case 8:
                        return NibpErrorCode.Artifact;
                    case 9:
                        return NibpErrorCode.WeakSignal;
                    case 10:
                        return NibpErrorCode.BlockedLine;
                    case 11:
                        return NibpErrorCode.ExcessiveMotion;
                    case 12:
                        return NibpErrorCode.Overpressure;
                    case 13:
                        return NibpErrorCode.PneumaticLeak;
                    case 15:
                        return NibpErrorCode.HardwareFault;
                    case 19:
                        return NibpErrorCode.TimeOut;
                    default:
                        return NibpErrorCode.UnknownError;
                }
            }

            set
            {
                byte StatusError = 0;

                switch (value)
                {
                    case NibpErrorCode.NoError:
                        StatusError = 0;
                        break;
                    case NibpErrorCode.CannotMeasure:
                        StatusError = 6;
                        break;
                    case NibpErrorCode.CuffLeakorHoseDisconnected:
                        StatusError = 7;
                        break;
                    case NibpErrorCode.Artifact:
                        StatusError = 8;
                        break;
                    case NibpErrorCode.WeakSignal:
                        StatusError = 9;
                        break;
                    case NibpErrorCode.BlockedLine:
                        StatusError = 10;
                        break;
                    case NibpErrorCode.ExcessiveMotion:
                        StatusError = 11;
                        break;
                    case NibpErrorCode.Overpressure:
                        StatusError = 12;
                        break;
                    case NibpErrorCode.PneumaticLeak:
                        StatusError = 13;
                        break;
                    case NibpErrorCode.HardwareFault:
                        StatusError = 15;
                        break;
                    case NibpErrorCode.TimeOut:
                        StatusError = 19;
                        break;
                    default:
                        StatusError = 0;
                        break;
                }
                // The error code is added to the byte, not masked into it. The NewMeasurement flag
                // in bit 7 survives only while the code bits are still zero, so this setter
                // assumes bits 0-6 start out clear.
                m_Msg[ErrorStatusIdx] += StatusError; // Bits 0-6
            }
        }

        /// <summary>Measurement Age</summary>
        /// <remarks>Bytes: MSB 5, LSB 6</remarks>
        public ushort MeasurementAge
        {
            get
            {
                return GetWord(MeasAgeMsbIdx);
            }
            set
            {
                LoadWord(MeasAgeMsbIdx, value);
            }
        }

        /// <summary>Systolic BP</summary>
        /// <remarks>MMHG</remarks>
        public ushort SystolicBP
        {
            get
            {
                return Convert.ToUInt16(m_Msg[SystolicBPIdx]);
            }
            set
            {
                // Convert.ToByte throws OverflowException for a value above 255, so each reading
                // must fit in a single byte.
                m_Msg[SystolicBPIdx] = Convert.ToByte(value);
            }
        }

        /// <summary>Diastolic BP</summary>
        /// <remarks>MMHG</remarks>
        public ushort DiastolicBP
        {
            get
            {
                return Convert.ToUInt16(m_Msg[DiastolicBPIdx]);
            }
            set
            {
                m_Msg[DiastolicBPIdx] = Convert.ToByte(value);
            }
        }

        /// <summary>Mean BP</summary>
        /// <remarks>MMHG</remarks>
        public ushort MapBP
        {
            get
            {
                return Convert.ToUInt16(m_Msg[MapBPIdx]);
            }
            set
            {
                m_Msg[MapBPIdx] = Convert.ToByte(value);
            }
        }

        /// <summary>Pulse</summary>
        /// <remarks>bpm</remarks>
        public ushort Pulse
        {
            get
            {
                return Convert.ToUInt16(m_Msg[HRIdx]);
            }
            set
            {
                m_Msg[HRIdx] = Convert.ToByte(value);
            }
        } 
        #endregion
    }

    /// <summary>VSM Start BP Reading</summary>
    /// <remarks>
    /// This message is sent whenever a request is made to obtain a NIBP measurement.
    /// </remarks>
    class StartBP : MsgBase
    {
        #region Constants
        /// <summary>Msg body length in bytes</summary>
        const int VsmStartBPBodyLength = 2;

        /// <summary>Byte Index: NBP Init Cuff</summary>
        const int NBPInitCuffMsbldx = 5;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public StartBP()
        {
            MsgID = VsmMessage.StartBP;
            m_BodyLength = VsmStartBPBodyLength;
        }

        #endregion
        #region Public Properties
        /// <summary>NBP Init Cuff</summary>
        /// <remarks>Bytes: MSB 5, LSB 6</remarks>
        public ushort NBPInitCuff
        {
            get
            {
                // GetWord already returns a ushort, so the conversion is a no-op.
                return Convert.ToUInt16(GetWord(NBPInitCuffMsbldx));
            }
            set
            {
                LoadWord(NBPInitCuffMsbldx, value);
            }
        } 
        #endregion
    }

    /// <summary>Stop Cuff Status Request </summary>
    /// <remarks>
    /// This message is sent whenever it is desired to stop the retrieval of the cuff status.
    /// </remarks>
    class StopBP : MsgBase
    {
        #region Constructors

        /// <summary>Constructor</summary>
        public StopBP()
        {
            MsgID = VsmMessage.StopBP;
            m_BodyLength = 0;
        }
        #endregion
    }

    /// <summary>VSM Mode Error</summary>
    /// <remarks>
    /// This message alerts the UI for any errors in switching the VSM mode.
    /// </remarks>
    class VsmModeError : MsgBase
    {
        #region Constants
        /// <summary>VsmModeError body length in bytes</summary>
        const int VsmModeErrorBodyLength = 1;

        /// <summary>Error Code Index</summary>
        const int ErrorCodeIdx = 5;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public VsmModeError()
        {
            MsgID = VsmMessage.VsmModeError;
            m_BodyLength = VsmModeErrorBodyLength;
        }

        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public VsmModeError(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
        }
        #endregion
        #region Public Properties

        /// <summary>VSM Mode Error Codes</summary>
        public VsmModeErrorCode ErrorCode
        {
            get
            {
                VsmModeErrorCode EC;

                // Only byte values from IncompleteDefaultConfig to ConfigSaveFailure inclusive are
                // cast to the enum. Anything outside that range becomes UnknownError. This relies
                // on the enum values in that range being contiguous.
                if ((m_Msg[ErrorCodeIdx] >= (byte)VsmModeErrorCode.IncompleteDefaultConfig) &&
                    (m_Msg[ErrorCodeIdx] <= (byte)VsmModeErrorCode.ConfigSaveFailure))
                {
                    EC = (VsmModeErrorCode)m_Msg[ErrorCodeIdx];
                }
                else
                {
                    EC = VsmModeErrorCode.UnknownError;
                }
                return EC;
            }
        } 
        #endregion
    }

    /// <summary>NIBP Error</summary>
    /// <remarks>
    /// This message is sent by the NIBP module when it
    /// detects a fatal error that prevents it from performing
    /// a measurement.
    /// </remarks>
    class NibpError : MsgBase
    {
        #region Constants

        /// <summary>Error Code Index</summary>
        const int ErrorCodeIdx = 5;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public NibpError(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
        }
        #endregion
        #region Public Properties

        /// <summary>NIBP Error Codes</summary>
        public ModuleErrorCode ErrorCode
        {
            get
            {
                ModuleErrorCode EC;

                // The byte is cast only within the range SelfTestFailed..ModuleNotResponding. Any
                // other value reads as UnknnownError.
                if ((m_Msg[ErrorCodeIdx] >= (byte)ModuleErrorCode.SelfTestFailed) &&
                    (m_Msg[ErrorCodeIdx] <= (byte)ModuleErrorCode.ModuleNotResponding))
                {
                    EC = (ModuleErrorCode)m_Msg[ErrorCodeIdx];
                }
                else
                {
                    EC = ModuleErrorCode.UnknnownError;
                }
                return EC;
            }
        } 
        #endregion
    }

    /// <summary>SPO2 Measurement Query</summary>
    /// <remarks>
    /// This message is sent whenever the UI is connected to the VSM to obtain
    /// a SPO2 measurment in the form of an SpO2Measurement message.
    /// </remarks>
    class SpO2Query : MsgBase
    {
        #region Constructors

        /// <summary>Constructor</summary>
        public SpO2Query()
        {
            MsgID = VsmMessage.SpO2Query;
            m_BodyLength = 0;
        } 
        #endregion
    }

    /// <summary>SPO2 Measurement</summary>
    /// <remarks>
    /// This message is sent periodically by the SPO2 module 
    /// by request or whenever a valid measurement is obtained.
    /// </remarks>
    class SpO2Measurement : MsgBase
    {
        #region Constants
        /// <summary>Message body length in bytes</summary>
        const int SpO2MeasurmentBodyLength = 5;
        /// <summary>Byte Index: SPO2</summary>
        const int SpO2Idx = 5;
        /// <summary>Byte Index: Pulse</summary>
        const int PulseIdx = 6;
        /// <summary>Byte Index: Bar Graph</summary>
        const int BarGraphIdx = 7;
        /// <summary>Byte Index: Status</summary>
        const int StatusIdx = 8;
        /// <summary>Byte Index: On Status</summary>
        const int SpO2OnIdx = 9;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public SpO2Measurement()
        {
            MsgID = VsmMessage.SpO2Measurement;
            m_BodyLength = SpO2MeasurmentBodyLength;
        }

        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public SpO2Measurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
        }
        #endregion
        #region Public Properties

        /// <summary>SPO2</summary>
        /// <remarks>In percent</remarks>
        public ushort SpO2
        {
            get
            {
                return Convert.ToUInt16(m_Msg[SpO2Idx]);
            }
            set
            {
                m_Msg[SpO2Idx] = Convert.ToByte(value);
            }
        }

        /// <summary>Pulse</summary>
        /// <remarks>In BPM</remarks>
        public ushort Pulse
        {
            get
            {
                return Convert.ToUInt16(m_Msg[PulseIdx]);
            }
            set
            {
                m_Msg[PulseIdx] = Convert.ToByte(value);
            }
        }

        /// <summary>Bar Graph</summary>
        public ushort BarGraph
        {
            get
            {
                return Convert.ToUInt16(m_Msg[BarGraphIdx]);
            }
        }

        /// <summary>Status</summary>
        public SpO2Status Status
        {
            get
            {
                SpO2Status Stat;

                // The byte is range-checked against the enum bounds before the cast, so any
                // out-of-range byte reads as UnknownStatus.
                if ((m_Msg[StatusIdx] >= (byte)SpO2Status.NoError) &&
                    (m_Msg[StatusIdx] <= (byte)SpO2Status.WaitingForPulse))
                {
                    Stat = (SpO2Status)m_Msg[StatusIdx];
                }
                else
                {
                    Stat = SpO2Status.UnknownStatus;
                }
                return Stat;
            }
            set
            {
                // This writes the raw enum value. Convert.ToByte throws if that value is above
                // 255.
                m_Msg[StatusIdx] = Convert.ToByte(value);
            }
        }
        /// <summary>SP02 On</summary>
        public bool SpO2On
        {
            get
            {
                bool IsOn;
                // Only the value 1 counts as on. Any other nonzero byte reads as off.
                if (m_Msg[SpO2OnIdx] == 1)
                    IsOn = true;
                else
                    IsOn = false;

                return IsOn;
            }
            set
            {
                if (value == true)
                    m_Msg[SpO2OnIdx] = 1;
                else
                    m_Msg[SpO2OnIdx] = 0;
            }
        }
        #endregion
    }

    /// <summary>Vsm SPO2 Error</summary>
    /// <remarks>
    /// This message is sent by the SPO2 module when it
    /// detects a fatal error that prevents it from performing
    /// a measurement.
    /// </remarks>
    class ModuleError : MsgBase
    {
        #region Constants
        /// <summary>Msg body length in bytes</summary>
        const int SpO2ErrorBodyLength = 1;

        /// <summary>Error Code Index</summary>
        const int ErrorCodeIdx = 5;
        #endregion
        #region Constructors
        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public ModuleError(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
        } 
        #endregion
        #region Public Properties

        /// <summary>SPO2 Error Codes</summary>
        public ModuleErrorCode ErrorCode
        {
            get
            {
                ModuleErrorCode EC;

                // Only codes 1, 2 and 4 are recognised. Code 3 and every other value read as
                // UnknnownError.
                switch (m_Msg[ErrorCodeIdx])
                {
                    case 1:
                        EC = ModuleErrorCode.SelfTestFailed;
                        break;
                    case 2:
                        EC = ModuleErrorCode.ModuleNotResponding;
                        break;
                    case 4:
                        EC = ModuleErrorCode.ModuleNotInstalled;
                        break;
                    default:
                        EC = ModuleErrorCode.UnknnownError;
                        break;
                }
                return EC;
            }
        } 
        #endregion
    }



    class TempQuery : MsgBase
    {
        public TempQuery()
        {
            MsgID = VsmMessage.TempQuery;
            m_BodyLength = 0;
        }
    }


    /// <summary>Temperature measurement</summary>
    /// <remarks>
    /// This message is sent by the temp module in response to a query.
    /// </remarks>
    class TempMeasurement : MsgBase
    {
        #region Constants
        /// <summary>TempMeasurement body length in bytes</summary>
        const int TempMeasurementBodyLength = 5;
        /// <summary>Idx: Temp Status</summary>
        const int TempStatusIdx = 5;
        /// <summary>MSB Idx: Temp</summary>
        const int TempMsbIdx = 6;
        /// <summary>MSB Idx: Measurment Age</summary>
        const int MeasAgeMsbIdx = 8;
        /// <summary>Bit Mask: Continuous Mode setting</summary>
        const byte ContinuousModeMask = (byte)0x01;
        /// <summary>Bit Mask: Measurment complete setting</summary>

        const byte MeasurementCompleteMask = (byte)0x02;
        /// <summary>Bit Mask: Oral Probe Type</summary>
        const byte OralProbeMask = (byte)0x04;
        /// <summary>Bit Mask: Rectal Probe Type</summary>
        const byte RectalProbeMask = (byte)0x8;
        /// <summary>Bit Mask: No Probe Type</summary>
        const byte NoProbeMask = (byte)0x0C;
        /// <summary>Bit Mask: New Measurment setting</summary>
        const byte NewMeasurementMask = (byte)0x10;
        /// <summary>Bit Mask: Probe In Holder setting</summary>
        const byte ProbeInHolderMask = (byte)0x20;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public TempMeasurement()
        {
            MsgID = VsmMessage.TempMeasurement;
            m_BodyLength = TempMeasurementBodyLength;
        }
        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public TempMeasurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        /// <summary>Temperature in Degrees F</summary>
        public double TempInDegreesF
        {
            get
            {
                double TempInDegF = GetWord(TempMsbIdx);
                // The word is hundredths of a degree Fahrenheit. Example: raw 9860 gives 98.60.
                return (TempInDegF/100);
            }
            set
            {
                // Convert.ToUInt16 rounds to the nearest integer, with ties going to even. A
                // negative value, or one above 655.35 F, throws OverflowException.
                ushort NewTemp = Convert.ToUInt16(value * 100);
                LoadWord(TempMsbIdx, NewTemp);
            }
        }
        /// <summary>Temperature in Degrees C</summary>
        public double TempInDegreesC
        {
            get
            {
                double TempDegF = GetWord(TempMsbIdx);
                // The wire value is always hundredths of a degree Fahrenheit, so Celsius is
                // derived from it here. Example: raw 9860 gives 98.60 F, and (98.60 - 32) / 1.8 =
                // 37.0 C. This property has no setter.
                return ((TempDegF/100-32) / 1.8);
            }
        }
        /// <summary>Continous Mode Setting</summary>
        /// <remarks>
        /// In the patient dependant version of the vitals app this setting is a global setting
        /// but for the patient independant version of the app this can be set on a per-measurment basis.
        /// </remarks>
        public bool ContinuousMode
        {
            get
            {
                if ((m_Msg[TempStatusIdx] & ContinuousModeMask) == ContinuousModeMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[TempStatusIdx] = Convert.ToByte(m_Msg[TempStatusIdx] | ContinuousModeMask);
                }
                else
                {
                    // ~mask promotes to an int, but the AND result still fits in 0..255, so
                    // Convert.ToByte succeeds.
                    m_Msg[TempStatusIdx] = Convert.ToByte(m_Msg[TempStatusIdx] & ~ContinuousModeMask);
                }
            }
        }
        /// <summary>Measurement Complete when true</summary>
        public bool MeasurementComplete
        {
            get
            {
                if ((m_Msg[TempStatusIdx] & MeasurementCompleteMask) == MeasurementCompleteMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[TempStatusIdx] = Convert.ToByte(m_Msg[TempStatusIdx] | MeasurementCompleteMask);
                }
                else
                {
                    m_Msg[TempStatusIdx] = Convert.ToByte(m_Msg[TempStatusIdx] & ~MeasurementCompleteMask);
                }
            }
        }
        /// <summary>New Measurement When True</summary>
        public bool NewMeasurement
        {
            get
            {
                if ((m_Msg[TempStatusIdx] & NewMeasurementMask) == NewMeasurementMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[TempStatusIdx] = Convert.ToByte(m_Msg[TempStatusIdx] | NewMeasurementMask);
                }
                else
                {
                    m_Msg[TempStatusIdx] = Convert.ToByte(m_Msg[TempStatusIdx] & ~NewMeasurementMask);
                }
            }
        }

        /// <summary>Probe In Holder When True</summary>
        public bool ProbeInserted
        {
            get
            {
                if ((m_Msg[TempStatusIdx] & ProbeInHolderMask) == ProbeInHolderMask)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>Probe Type</summary>
        public TempProbeType ProbeType
        {
            get
            {
                // Bits 2 and 3 together hold the probe type. If both are clear, the type is
                // NoProbe. If bit 2 is set, the type is Oral, and this holds even when bit 3 is
                // also set, so the value 0x0C reads back as Oral. If only bit 3 is set,
                // RectalProbeMask is reported as AxillaryProbe.
                if ((m_Msg[TempStatusIdx] & (NoProbeMask)) == 0)
                {
                    // No Probes
                    return TempProbeType.NoProbe;
                }
                else if ((m_Msg[TempStatusIdx] & (OralProbeMask)) == OralProbeMask)
                {
                    return TempProbeType.OralProbe;
                }
                else if ((m_Msg[TempStatusIdx] & (RectalProbeMask)) == RectalProbeMask)
                {
                    return TempProbeType.AxillaryProbe;
                }

                return TempProbeType.NoProbe;
            }
            set
            {
                int Probe;

                switch (value)
                {
                    case TempProbeType.NoProbe:
                        Probe = 0;
                        break;
                    case TempProbeType.OralProbe:
                        Probe = (int)OralProbeMask;
                        break;
                    case TempProbeType.AxillaryProbe:
                        Probe = (int)RectalProbeMask;
                        break;
                    default:
                        Probe = 0;
                        break;
                }

                // The setter clears both probe bits before ORing in the new ones. Writing NoProbe
                // leaves both bits clear.
                m_Msg[TempStatusIdx] = Convert.ToByte((m_Msg[TempStatusIdx] & ~NoProbeMask) | Probe);
            }
        }
        #endregion
    }
    class WeightQuery : MsgBase
    {
        public WeightQuery()
        {
            MsgID = VsmMessage.WeightQuery;
            m_BodyLength = 0;
        }
    }
    /// <summary>Weight measurement</summary>
    /// <remarks>
    /// This message is sent by the weight module in response to a query.
    /// </remarks>
    class WeightMeasurement : MsgBase
    {
        #region Constants
        /// <summary>WeightMeasurement body length in bytes</summary>
        const int WeightMeasurementBodyLength = 3;
        /// <summary>Idx: Weight  Status</summary>
        const int WeightStatusIdx = 5;
        /// <summary>MSB Idx: Weight</summary>
        const int WeightMsbIdx = 6;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public WeightMeasurement()
        {
            MsgID = VsmMessage.WeightMeasurement;
            m_BodyLength = WeightMeasurementBodyLength;
        }
        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public WeightMeasurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        /// <summary>Weight in Kilograms</summary>
        public double WeightInKilograms
        {
            get
            {
                double Weight = GetWord(WeightMsbIdx);
                // The raw word is pounds times ten; dividing by 10 gives pounds and dividing by
                // the factor gives kilograms, rounded to one decimal. Example: raw 1543 gives
                // 154.3 lb, which gives 70.0 kg. The clamp at zero cannot fire, because GetWord
                // returns an unsigned value.
                Weight = Math.Round(Weight/10/2.204580068588257, 1);
                if (Weight < 0) Weight = 0;
                return Weight;
            }
            set
            {
                // This is the inverse of the getter: kilograms go to tenths of a pound. Example:
                // 70.0 kg gives 1543.2, which Convert.ToUInt16 rounds to 1543. A result outside
                // 0..65535 throws OverflowException.
                ushort KilosToDecKg = Convert.ToUInt16(value * 2.204580068588257 * 10);
                LoadWord(WeightMsbIdx, KilosToDecKg);
            }
        }
        /// <summary>Weight in Pounds</summary>
        public double WeightInPounds
        {
            get
            {
                double Weight = GetWord(WeightMsbIdx);
                // The raw word is tenths of a pound. Example: raw 1543 gives 154.3 lb.
                return Weight / 10;
            }
            set
            {
                // A value above 6553.5 lb, or below zero, throws OverflowException.
                ushort LbsToDecLbs = Convert.ToUInt16(value * 10);
                LoadWord(WeightMsbIdx, LbsToDecLbs);
            }
        }

        public WeightStatus Status
        {
            get
            {
                WeightStatus WS;

                // Unlike the SpO2 status, an out-of-range byte here reads as NoError, not as an
                // unknown status.
                if ((m_Msg[WeightStatusIdx] >= (byte)WeightStatus.NoError) &&
                    (m_Msg[WeightStatusIdx] <= (byte)WeightStatus.OutOfRangeHigh))
                {
                    WS = (WeightStatus)m_Msg[WeightStatusIdx];
                }
                else
                {
                    WS = WeightStatus.NoError;
                }
                return WS;
            }
            set
            {
                m_Msg[WeightStatusIdx] = Convert.ToByte(value);
            }
        }
        #endregion
    }
    class HeightQuery : MsgBase
    {
        public HeightQuery()
        {
            MsgID = VsmMessage.HeightQuery;
            m_BodyLength = 0;
        }
    }
    /// <summary>Height measurement</summary>
    /// <remarks>
    /// This message is sent by the height module in response to a query.
    /// </remarks>
    class HeightMeasurement : MsgBase
    {
        #region Constants
        /// <summary>HeightMeasurement body length in bytes</summary>
        const int HeightMeasurementBodyLength = 2;
        /// <summary>Idx: Height Status</summary>
        const int HeightStatusIdx = 5;
        /// <summary>Idx: Height</summary>
        const int HeightIdx = 6;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public HeightMeasurement()
        {
            MsgID = VsmMessage.HeightMeasurement;
            m_BodyLength = HeightMeasurementBodyLength;
        }
        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public HeightMeasurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        /// <summary>Height in Inches</summary>
        public double HeightInInches
        {
            get
            {
                // The byte holds whole inches, so the result never has a fractional part.
                return m_Msg[HeightIdx];
            }
            set
            {
                // The value must be between 0 and 255 after rounding, or Convert.ToByte throws.
                m_Msg[HeightIdx] = Convert.ToByte(value);
            }
        }

        public double HeightInCm
        {
            get
            {
                int HeightInInches = m_Msg[HeightIdx];
                // The byte is whole inches, so the result runs from 0 to 648 cm and is rounded to
                // the nearest whole centimetre. Example: 70 in gives 177.8, which rounds to 178.
                HeightInInches = Convert.ToInt32(Math.Round(HeightInInches * 2.54,0));
                return HeightInInches;
            }
            set
            {
                // Centimetres are converted to whole inches with rounding. Example: 178 cm gives
                // 70.08, which rounds to 70. A result above 255 fails in Convert.ToByte with
                // OverflowException. A round trip can drift by up to a centimetre.
                Int16 tempValue = Convert.ToInt16(value / 2.54);
                m_Msg[HeightIdx] = Convert.ToByte(tempValue);
            }
        }

        public HeightStatus Status
        {
            get
            {
                HeightStatus HS;

                // An out-of-range byte reads as NoError.
                if ((m_Msg[HeightStatusIdx] >= (byte)HeightStatus.NoError) &&
                    (m_Msg[HeightStatusIdx] <= (byte)HeightStatus.StadiometerNotFound))
                {
                    HS = (HeightStatus)m_Msg[HeightStatusIdx];
                }
                else
                {
                    HS = HeightStatus.NoError;
                }
                return HS;
            }
            set
            {
                m_Msg[HeightStatusIdx] = Convert.ToByte(value);
            }
        }
        #endregion
    }
    class RespRateQuery : MsgBase
    {
        public RespRateQuery()
        {
            MsgID = VsmMessage.RespRateQuery;
            m_BodyLength = 0;
        }
    }
    /// <summary>Respiratin rate measurement</summary>
    /// <remarks>
    /// This message is sent by the respiration rate module in response to a query.
    /// </remarks>
    class RespRateMeasurement : MsgBase
    {
        #region Constants
        /// <summary>RespRateMeasurement body length in bytes</summary>
        const int RespRateMeasurementBodyLength = 2;
        /// <summary>Idx: RespRate Status</summary>
        const int RespRateStatusIdx = 5;
        /// <summary>Idx: RespRate</summary>
        const int RespRateIdx = 6;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public RespRateMeasurement()
        {
            MsgID = VsmMessage.RespRateMeasurement;
            m_BodyLength = RespRateMeasurementBodyLength;
        }
        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public RespRateMeasurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        /// <summary>Respiration rate in breaths per minute</summary>
        public ushort RRate
        {
            get
            {
                return Convert.ToUInt16(m_Msg[RespRateIdx]);
            }
            set
            {
                m_Msg[RespRateIdx] = Convert.ToByte(value);
            }
        }
        public RespRateStatus Status
        {
            get
            {
                RespRateStatus RRS;
                // An out-of-range byte reads as NoError.
                if ((m_Msg[RespRateStatusIdx] >= (byte)RespRateStatus.NoError) &&
                    (m_Msg[RespRateStatusIdx] <= (byte)RespRateStatus.NoSpirometerConnected))
                {
                    RRS = (RespRateStatus)m_Msg[RespRateStatusIdx];
                }
                else
                {
                    RRS = RespRateStatus.NoError;
                }
                return RRS;
            }
            set
            {
                m_Msg[RespRateStatusIdx] = Convert.ToByte(value);
            }
        }
        #endregion
    }
    class PainLevelQuery : MsgBase
    {
        public PainLevelQuery()
        {
            MsgID = VsmMessage.PainLevelQuery;
            m_BodyLength = 0;
        }
    }
    /// <summary>Pain Level measurement</summary>
    /// <remarks>
    /// This message is sent by the PainLevel module in response to a query.
    /// </remarks>
    class PainLevelMeasurement : MsgBase
    {
        #region Constants
        /// <summary>Pain Level body length in bytes</summary>
        const int PainLevelMeasurementBodyLength = 2;
        /// <summary>Idx: Pain Level Status</summary>
        const int PainLevelStatusIdx = 5;
        /// <summary>Idx: Pain Level</summary>
        const int PainLevelIdx = 6;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public PainLevelMeasurement()
        {
            MsgID = VsmMessage.PainLevelMeasurement;
            m_BodyLength = PainLevelMeasurementBodyLength;
        }
        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public PainLevelMeasurement(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        /// <summary>Pain Level in Faces</summary>
        public ushort PainLevel
        {
            get
            {
                return Convert.ToUInt16(m_Msg[PainLevelIdx]);
            }
            set
            {
                m_Msg[PainLevelIdx] = Convert.ToByte(value);
            }
        }
        public PainLevelStatus Status
        {
            get
            {
                PainLevelStatus PLS;
                // An out-of-range byte reads as NoError.
                if ((m_Msg[PainLevelStatusIdx] >= (byte)PainLevelStatus.NoError) &&
                    (m_Msg[PainLevelStatusIdx] <= (byte)PainLevelStatus.InputDeviceError))
                {
                    PLS = (PainLevelStatus)m_Msg[PainLevelStatusIdx];
                }
                else
                {
                    PLS = PainLevelStatus.NoError;
                }
                return PLS;
            }
            set
            {
                m_Msg[PainLevelStatusIdx] = Convert.ToByte(value);
            }
        }
        #endregion
    }

    /// <summary>Set Configuration Settings</summary>
    /// <remarks>
    /// This message is used to configure the vittals app.
    /// </remarks>
    class SetConfigSettings : MsgBase
    {
        #region Constants
        /// <summary>Set Config Settings body length in bytes</summary>
        const int SetConfigSettingsBodyLength = 8;
        /// <summary>Status Byte Index</summary>
        const int StatusByteIdx = 5;
        /// <summary>Alarm Sound Setting Byte Index</summary>
        const int AlarmSoundValIdx = 6;
        /// <summary>Back Light Intensity setting Byte Index</summary>
        const int BackLightIntensityIdx = 7;
        /// <summary>Power Save setting Byte Index</summary>
        const int PowerSaveSettingIdx = 8;
        /// <summary>Connect Method Byte Index</summary>
        const int ConnectMethodIdx = 9;
        /// <summary>COM Port Byte Index</summary>
        const int ComPortIdx = 10;

        /// <summary>Bit Mask: Temperature Units</summary>
        const int TempUnitsMask = (byte)1 << 0;
        /// <summary>Bit Mask: No probe Type</summary>
        const int NoProbeMask = (byte)0 << 1;
        /// <summary>Bit Mask: Oral probe Type</summary>
        const int OralProbeMask = (byte)1 << 1;
        /// <summary>Bit Mask: Axilary Type</summary>
        const int AxillaryProbeMask = (byte)2 << 1;
        /// <summary>Bit Mask: Map Display selection</summary>
        const int MapDisplayOnMask = (byte)1 << 3;
        /// <summary>Bit Mask: Weight Unit selection</summary>
        const int WeightInLbsMask = (byte)1 << 4;
        /// <summary>Bit Mask: Height Unit selection</summary>
        const int HeightInInchesMask = (byte)1 << 5;
        /// <summary>Bit Mask: Discharge Patient</summary>
        const int DischargePatientMask = (byte)1 << 6;
        #endregion
        #region Constructors

        /// <summary>Constructor</summary>
        public SetConfigSettings()
        {
            MsgID = VsmMessage.SetConfigSettings;
            m_BodyLength = SetConfigSettingsBodyLength;
        }

        /// <summary>Constructor</summary>
        /// <param name="Msg"></param>
        /// <param name="TotalLength"></param>
        public SetConfigSettings(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {

        }
        #endregion
        #region Public Properties

        public AlarmSoundVol AlarmVolSetting
        {
            get
            {
                // The raw byte is cast to the enum without a range check.
                return ((AlarmSoundVol)m_Msg[AlarmSoundValIdx]);
            }
            set
            {
                m_Msg[AlarmSoundValIdx] = (byte)value;
            }
        }

        /// <summary>Back Light settings</summary>
        /// <remarks>In percent</remarks>
        public BLightIntensity BackLightIntensity
        {
            get
            {
                return ((BLightIntensity)m_Msg[BackLightIntensityIdx]);
            }
            set
            {
                m_Msg[BackLightIntensityIdx] = (byte)value;
            }
        }

        /// <summary>Temp Degree Setting: True Deg C, False Deg F</summary>
        public bool DegreeC
        {
            get
            {
                // A set bit 0 means Fahrenheit, so this property is the inverse of the mask. A
                // clear bit means Celsius.
                if ((m_Msg[StatusByteIdx] & TempUnitsMask) == TempUnitsMask)
                {
                    return false;
                }
                else
                    return true;
            }
            set
            {
                if (value == true)
                {
                    // The AND with ~mask clears only bit 0 and keeps the other settings bits.
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] & ~TempUnitsMask);
                }
                else
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] | TempUnitsMask);
                }
            }
        }

        public TempProbeType ProbeType
        {
            get
            {
                // Bits 1 and 2 hold the probe type: 0 means none, bit 1 means Oral, and bit 2
                // means Axillary. If both bits are set, the value reads as Oral because that test
                // comes first.
                int ProbeSetting = m_Msg[StatusByteIdx] & (OralProbeMask | AxillaryProbeMask);

                if (ProbeSetting == NoProbeMask)
                {
                    return TempProbeType.NoProbe;
                }
                else if ((m_Msg[StatusByteIdx] & OralProbeMask) == OralProbeMask)
                {
                    return TempProbeType.OralProbe;
                }
                else if ((m_Msg[StatusByteIdx] & AxillaryProbeMask) == AxillaryProbeMask)
                {
                    return TempProbeType.AxillaryProbe;
                }

                return TempProbeType.NoProbe;
            }
            set
            {
                int Probe;
                switch (value)
                {
                    case TempProbeType.NoProbe:
                        Probe = (int)NoProbeMask;
                        break;
                    case TempProbeType.OralProbe:
                        Probe = (int)OralProbeMask;
                        break;
                    case TempProbeType.AxillaryProbe:
                        Probe = (int)AxillaryProbeMask; // Rectal Probe Type Mapped to Axillary
                        break;
                    default:
                        Probe = (int)NoProbeMask;
                        break;
                }
                // The existing probe bits are cleared before the new ones are ORed in. Because
                // NoProbeMask is zero, writing NoProbe leaves both probe bits clear.
                m_Msg[StatusByteIdx] = Convert.ToByte((m_Msg[StatusByteIdx] & ~(OralProbeMask | AxillaryProbeMask)) | Probe);
            }
        }

        /// <summary>MAP Display: True On, False Off</summary>
        public bool MapOn
        {
            get
            {
                if ((m_Msg[StatusByteIdx] & MapDisplayOnMask) == MapDisplayOnMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] | MapDisplayOnMask);
                }
                else
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] & ~MapDisplayOnMask);
                }
            }
        }

        /// <summary>Weight Unit settings</summary>
        public bool WeightInLbs
        {
            get
            {
                if ((m_Msg[StatusByteIdx] & WeightInLbsMask) == WeightInLbsMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] | WeightInLbsMask);
                }
                else
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] & ~WeightInLbsMask);
                }
            }
        }
        /// <summary>Height unit settings</summary>
        public bool HeightInInches
        {
            get
            {
                if ((m_Msg[StatusByteIdx] & HeightInInchesMask) == HeightInInchesMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] | HeightInInchesMask);
                }
                else
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] & ~HeightInInchesMask);
                }
            }
        }

        public bool DischargePatient
        {
            get
            {
                if ((m_Msg[StatusByteIdx] & DischargePatientMask) == DischargePatientMask)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] | DischargePatientMask);
                }
                else
                {
                    m_Msg[StatusByteIdx] = Convert.ToByte(m_Msg[StatusByteIdx] & ~DischargePatientMask);
                }
            }
        }

        /// <summary>Connection Method</summary>
        /// <remarks>
        /// True if the UI is connected to the VSM via RMII
        /// False if the VSM is connected via COM port.
        /// The default is False.
        /// </remarks>
        public bool UseSerialConnMethod
        {
            get
            {
                // Only 1 reads as true. The setter writes Convert.ToByte(bool), which is 1 or 0.
                return Convert.ToBoolean(m_Msg[ConnectMethodIdx] == 1);
            }
            set
            {
                m_Msg[ConnectMethodIdx] = Convert.ToByte(value);
            }
        }

        /// <summary>COM port number</summary>
        /// <remarks>
        /// Defines the COM port used to talk to the VSM. This
        /// is only utilized when the UseSerialConnMethod is
        /// set to true.
        /// </remarks>
        public int ComPort
        {
            get
            {
                return (int)m_Msg[ComPortIdx];
            }
            set
            {
                // Convert.ToByte throws OverflowException for a value outside 0..255.
                m_Msg[ComPortIdx] = Convert.ToByte(value);
            }
        } 
        #endregion
    }

    class QueryAlarmLimits : MsgBase
    {
        public QueryAlarmLimits()
        {
            MsgID = VsmMessage.QueryAlarmLimits;
            // This query has no body; only the header is sent.
            m_BodyLength = 0;
        }
    }
}
