/*
 * Bridges VSM command messages to an IQZF vital-signs monitor and answers each one by raising
 * FireMessageReceivedEvent with an acknowledgement, a measurement, an error or a poll response.
 * DetermineActionFromTxMessage is the single entry point. It re-reads the monitor status on every
 * message, and a status of 2 sends NIBP, SpO2 and temperature queries to simpler readers that
 * report whatever IQZF currently holds. The instance fields carry state from one query to the
 * next: the NIBP in-progress flag with the last blood-pressure result, the SpO2 and temperature
 * detection latches and tone flags, the last temperature, the chosen probe location and the last
 * temperature error code. Several queries depend on order: StartBP must set the in-progress flag
 * before repeated QueryNibp polls can collect a fresh result, and SetConfigSettings must store the
 * probe location before a temperature session starts.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows;
using System.Diagnostics;
using System.Windows.Forms;
using System.Timers;
using System.Reflection;
using System.IO;
using System.Media;
using DORDEREX.VsmCtrl.UI;
using DORDEREX.VSM_Framework;

namespace DORDEREX.Vsm
{
    /// <summary>
    /// Has no serial I/O of its own; every device interaction goes through static IQZF calls, and
    /// every reply is raised as an event inherited from VsmSerialThd.
    /// </summary>
    class VsmZoeDeviceThd : VsmSerialThd
    {
        /// <summary>
        /// Holds the temperature returned when the same error code repeats, and it decides
        /// MeasurementComplete in the no-patient branch, where 0.0 means no usable reading.
        /// </summary>
        double m_LastTempInDegreesF = 0.0;
        /// <summary>
        /// Cuff pressure sent in the last real-time cuff-pressure message, already rounded by the
        /// tenths conversion in ProcessQueryZoeNibp.
        /// </summary>
        int mLastNBPCuffPressure = 0;

        /// <summary>
        /// Progress values filled by the IQZF getters through out parameters; the weight value must
        /// equal 100 before a weight is reported as complete.
        /// </summary>
        short mNBPPercentDone = 0;
        short mSpO2PercentDone = 0;
        short mWEIGHTPercentDone = 0;
        short mTEMPPercentDone = 0;

        /// <summary>
        /// Probe location handed to ZSetTEMPLocation when a temperature session starts.
        /// ProcessTempLoc sets it to 0 when the oral bit is set and to 1 when the axillary bit is
        /// set.
        /// </summary>
        int TempProbe = 0;

        /// <summary>
        /// Set when an SpO2 patient is first detected; each valid reading is timed against it to
        /// enforce MaxSpO2TotalMeasurementSeconds.
        /// </summary>
        public DateTime SpO2MeasurementStartTime = new DateTime();
        public DateTime MeasurementCurrentTime = new DateTime();

        ErrorMessageScreen ew = new ErrorMessageScreen();  
        byte[] RawBytes = null;
        uint TransmitCount = 0;

        /// <summary>
        /// Offset of the byte in a SetConfigSettings message that carries the temperature probe
        /// bits tested by the two masks below.
        /// </summary>
        const int StatusByteIdx = 5;
        const byte OralProbeMask = 0x04;
        const byte AxillaryProbeMask = 0x08;

        ushort CuffPress = 0;
        /// <summary>
        /// Word offset within a StartBP message that holds the requested initial inflation
        /// pressure.
        /// </summary>
        ushort CuffPressIdx = 5;

        /// <summary>
        /// True from a successful NIBP start until a valid result is read or a stop is requested.
        /// While it is set, QueryNibp polls the device; while it is clear, QueryNibp only repeats
        /// the cached values below.
        /// </summary>
        bool m_NibpInProgress = false;
        ushort m_LastSystolic;
        ushort m_LastDiastolic;
        ushort m_LastMap;
        ushort m_LastPulse;

        private uint m_LastSpO2UpdateTime = ThdBase.GetTickCount();
        ushort m_LastSpO2Values;
        ushort m_LastSpO2PulseValues;
        ushort m_LastSpO2;
        ushort m_LastSpO2Pulse;
        /// <summary>
        /// SpO2ProbeDetection latches so the start tone and session fire only once per detection.
        /// SpO2PatientDetected gates live reads, and bSpO2ToneReset marks a start tone still
        /// waiting for its stop tone.
        /// </summary>
        bool SpO2ProbeDetection = false;
        bool SpO2PatientDetected = false;
        bool bSpO2ToneReset = false;
        /// <summary>
        /// Upper limit, in seconds, for an SpO2 session. Once 600 s have passed since detection,
        /// valid readings are flagged MeasTimeExccedsLimit but are still sent.
        /// </summary>
        int MaxSpO2TotalMeasurementSeconds = 600;
        TimeSpan MeasurementDuration;
        /// <summary>
        /// Weight counterparts of the SpO2 flags. WeightToneReset also keeps the weight session
        /// from being restarted while a start tone is waiting for completion.
        /// </summary>
        bool bWtPatientDetected = false;
        bool WeightToneReset = false;
        /// <summary>
        /// Temperature detection latch, patient-present flag and pending-tone flag, used by
        /// ProcessZoeTemperature in the same way as the SpO2 flags.
        /// </summary>
        bool TempProbeDetection = false;
        bool PatientDetected = false;
        bool TempToneReset = false;

        double m_CurTempInDegreesF;

        /// <summary>
        /// Last temperature error code shown to the user. It starts at 1000, which matches none of
        /// the 323xx codes handled below, so the first error read is always displayed; a repeated
        /// code is not shown again.
        /// </summary>
        ushort ErrCodeTester = 1000;
        ushort CurrSaveKeyClicked = 0;

        /// <summary>
        /// Refreshed on every incoming message. A value of 2 selects the TC/TS variants of the
        /// queries, and a value of 1 is required for weight patient detection.
        /// </summary>
        public int MonitorStatus;
     
        public VsmZoeDeviceThd()
        {
            try
            {
                // If the status read throws, the exception is only written to the console and
                // MonitorStatus keeps its default of 0.
                MonitorStatus = IQZF.ZGetMonitorStatus();
            }
            catch (ApplicationException ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }

            System.Console.WriteLine("Done");
        }

        /// <summary>
        /// Sends each message ID to its handler, and every handler raises its own reply. IDs not
        /// listed in the switch produce no reply at all.
        /// </summary>
        public void DetermineActionFromTxMessage(MsgBase Message)
        {
            int ProbeType = 0;

            // Read before the switch so that the branches below and ProcessZoeWeight see the
            // current monitor mode.
            MonitorStatus = IQZF.ZGetMonitorStatus();

            switch (Message.MsgID)
            {
                case VsmMessage.StartVsm:
                    // Nothing to do.
                    break;

                case VsmMessage.VsmPoll:
                    SendVsmPollResponse();
                    break;

                case VsmMessage.SetConfigSettings:
                    {
                        RawBytes = Message.GetBytes(out TransmitCount);

                        // Both masks are tested, and the axillary test runs second, so it wins
                        // when both bits are set. With neither bit set, ProbeType stays at 0. For
                        // example, a status byte of 0x0C gives 1.
                        if ((RawBytes[StatusByteIdx] & OralProbeMask) == OralProbeMask)
                            ProbeType = 0;

                        if ((RawBytes[StatusByteIdx] & AxillaryProbeMask) == AxillaryProbeMask)
                            ProbeType = 1;

                        ProcessTempLoc(ProbeType);
                        break;
                    }

                case VsmMessage.StartBP:
                    // The start handler only acts on pressures from 1 to 270; anything else is
                    // dropped without an acknowledgement.
                    CuffPress = Message.GetWord(CuffPressIdx);
                    ProcessStartZoeBp(CuffPress);
                    break;

                case VsmMessage.StopBP:
                    ProcessStopZoeBp();
                    break;

                case VsmMessage.QueryNibp:
                    // A monitor status of 2 uses the reader that polls without the in-progress
                    // gate and takes the pulse from ZGetPR.
                    if (MonitorStatus != 2)
                        ProcessQueryZoeNibp();
                    else
                        ProcessQueryTCZoeNibp();
                    break;

                case VsmMessage.SpO2Query:
                    if (MonitorStatus != 2)
                        ProcessZoeSpO2();
                    else
                        ProcessQueryTSZoeSpO2();
                    break;

                case VsmMessage.TempQuery:
                    if (MonitorStatus != 2)
                        ProcessZoeTemperature();
                    else
                        ProcessZoeTSTemp();
                    break;

                case VsmMessage.WeightQuery:
                    ProcessZoeWeight();
                    break;

                case VsmMessage.HeightQuery:
                    ProcessZoeHeight();
                    break;

                case VsmMessage.RespRateQuery:
                    ProcessZoeRespRate();
                    break;

                case VsmMessage.PainLevelQuery:
                    ProcessZoePainLevel();
                    break;

                case VsmMessage.PowerDown:
                    ProcessPowerDown();
                    break;
            }
        }

        /* NIBP Command */
        private void ProcessStartZoeBp(ushort CuffPress)
        {
            // Hands the requested initial inflation pressure straight to the range-checked session
            // start.
            StartNBPSession(CuffPress);
        }

        /// <summary>
        /// Accepts pressures above 0 and up to 270. For example, 160 starts a measurement, while 0
        /// or 300 returns silently with no acknowledgement and leaves m_NibpInProgress as it was.
        /// </summary>
        private void StartNBPSession(ushort CuffPress)
        {
            ushort IP = CuffPress;

            if ((IP > 0) && (IP <= 270))
            {
                StartNBPMeasurement(CuffPress);

            }

        }

        /// <summary>
        /// Sets the initial inflation pressure first and starts only when that call returns 1. On
        /// any other result, nothing is started, the in-progress flag stays unchanged and no
        /// Acknowledge is sent.
        /// </summary>
        public void StartNBPMeasurement(int NBPInitialInflationPressure)
        {
            int Rslt;
            int rslt2 = IQZF.ZSetNBPInitialInflationPressure((short)NBPInitialInflationPressure);

            if (rslt2 == 1)
            {
                // Start measurment...
                m_NibpInProgress = true;
                Rslt = IQZF.ZStartNBPMeasurement();

                // Acknowledge...
                Acknowledge AckMsg = new Acknowledge();
                AckMsg.Finish();
                FireMessageReceivedEvent(AckMsg);
            }

        }

        /// <summary>
        /// Clears the in-progress flag before stopping, so later QueryNibp messages return the last
        /// cached result, then acknowledges whatever the stop call returns.
        /// </summary>
        private void ProcessStopZoeBp()
        {
            m_NibpInProgress = false;

            StopNBPMeasurement();

            // Acknowledge...
            Acknowledge AckMsg = new Acknowledge();
            AckMsg.Finish();
            FireMessageReceivedEvent(AckMsg);
        }

        public void StopNBPMeasurement()
        {
            int StopNIBP = IQZF.ZStopNBPMeasurement();
        }

        /// <summary>
        /// Starts the SpO2, temperature and weight sessions in that order and ignores their
        /// results. Temperature is started without setting the probe location first, unlike
        /// StartTemperatureSession.
        /// </summary>
        public void StartZoeDeviceSession()
        {
            int startzoesessionSpO2 = IQZF.ZStartSessionSpO2();

            int startzoesessionTEMP = IQZF.ZStartSessionTEMP();

            int startzoesessionWeight = IQZF.ZStartSessionWeight();
        }

        /// <summary>
        /// Builds a real-time cuff-pressure message in NIBP measurement mode, with no cuff error
        /// flagged.
        /// </summary>
        private void SendRtcpMessage(ushort Rtcp)
        {
            NibpRtcp RtcpMsg = new NibpRtcp();
            RtcpMsg.CuffError = false;
            RtcpMsg.CuffPressure = Rtcp;
            RtcpMsg.CufMode = RtcpCuffMode.NibpMeasurement;
            RtcpMsg.Finish();
            FireMessageReceivedEvent(RtcpMsg);
        }

        /// <summary>
        /// MeasurementAge is 0 for a freshly completed reading and 2 for a replay of the cached
        /// one; the error status is always NoError.
        /// </summary>
        public void SendNibpMessage(ushort Systolic, ushort Diastolic, ushort Map, ushort Pulse, bool NewMeasurement)
        {
            // Send Nibp response...
            NibpMeasurement NibpMsg = new NibpMeasurement();
            NibpMsg.SystolicBP = Systolic;
            NibpMsg.DiastolicBP = Diastolic;
            NibpMsg.MapBP = Map;
            NibpMsg.Pulse = Pulse;
            NibpMsg.NewMeasurement = NewMeasurement;
            NibpMsg.ErrorStatus = NibpErrorCode.NoError;
            if (NewMeasurement == true)
                NibpMsg.MeasurementAge = 0;
            else
                NibpMsg.MeasurementAge = 2;

            NibpMsg.Finish();
            FireMessageReceivedEvent(NibpMsg);
        }

        /// <summary>
        /// Reports an NIBP error with all values zeroed and the age set to 2. The mapping differs
        /// from SendNibpStatusMessage2 for the same code: for example, 32305 becomes PneumaticLeak
        /// here but Artifact there, and 32313 becomes ExcessiveMotion here but CannotMeasure there.
        /// </summary>
        public void SendNibpMeasErrorMessage(ushort ErrCode)
        {
            bool NewMeas = false;

            // Send Nibp response...
            NibpMeasurement NibpMsg = new NibpMeasurement();
            switch (ErrCode)
            {
                case 32305:
                    NibpMsg.ErrorStatus = NibpErrorCode.PneumaticLeak;
                    break;
                case 32306:
                    NibpMsg.ErrorStatus = NibpErrorCode.HardwareFault;
                    break;
                case 32309:
                    NibpMsg.ErrorStatus = NibpErrorCode.Overpressure;
                    break;
                case 32310:
                    NibpMsg.ErrorStatus = NibpErrorCode.BlockedLine;
                    break;
                case 32311:
                    NibpMsg.ErrorStatus = NibpErrorCode.CuffLeakorHoseDisconnected;
                    break;
                case 32312:
                    NibpMsg.ErrorStatus = NibpErrorCode.TimeOut;
                    break;
                case 32313:
                    NibpMsg.ErrorStatus = NibpErrorCode.ExcessiveMotion;
                    break;
                case 32314:
                    NibpMsg.ErrorStatus = NibpErrorCode.WeakSignal;
                    break;
                default:
                    NibpMsg.ErrorStatus = NibpErrorCode.UnknownError;
                    break;
            }

            NibpMsg.SystolicBP = 0;
            NibpMsg.DiastolicBP = 0;
            NibpMsg.MapBP = 0;
            NibpMsg.Pulse = 0;
            NibpMsg.NewMeasurement = NewMeas;
            if (NewMeas == true)
                NibpMsg.MeasurementAge = 0;
            else
                NibpMsg.MeasurementAge = 2;
            NibpMsg.Finish();
            FireMessageReceivedEvent(NibpMsg);
        }

        /// <summary>
        /// Builds a 64-byte buffer with bytes 3 to 5 set and wraps it in an NibpError with a length
        /// of 7 before raising it.
        /// </summary>
        private void SendZNibpErrorMessage()
        {
            byte[] NoPressError = new byte[64];

            NoPressError[3] = 0;                    // Arbit
            NoPressError[4] = 19;                   // Arbit
            NoPressError[5] = 2;                    // Pressure

            NibpError NibpErr = new NibpError(NoPressError, 7);
            NibpErr.ErrorCode.ToString();
            NibpErr.Finish();
            FireMessageReceivedEvent(NibpErr);
        }

        /// <summary>
        /// Sends an all-zero NIBP measurement with NoError and an age of 0; the ErrCode argument
        /// does not affect the message.
        /// </summary>
        public void SendNibpStatusMessage1(ushort ErrCode)
        {
            // Send Nibp response...
            NibpMeasurement NibpMsg = new NibpMeasurement();

            NibpMsg.SystolicBP = 0;
            NibpMsg.DiastolicBP = 0;
            NibpMsg.MapBP = 0;
            NibpMsg.Pulse = 0;
            NibpMsg.ErrorStatus = NibpErrorCode.NoError;

            NibpMsg.NewMeasurement = false;
            NibpMsg.MeasurementAge = 0;
            NibpMsg.Finish();
            FireMessageReceivedEvent(NibpMsg);
        }

        /// <summary>
        /// Turns an NIBP special code into an error status on an all-zero message. Both 32301 and
        /// any code not listed end up as UnknownError.
        /// </summary>
        public void SendNibpStatusMessage2(ushort StatusCode)
        {
            // Send Nibp response...
            NibpMeasurement NibpMsg = new NibpMeasurement();
            switch (StatusCode)
            {
                case 32301:
                    NibpMsg.ErrorStatus = NibpErrorCode.UnknownError;
                    break;
                case 32305:
                    NibpMsg.ErrorStatus = NibpErrorCode.Artifact;
                    break;
                case 32306:
                    NibpMsg.ErrorStatus = NibpErrorCode.HardwareFault;
                    break;
                case 32309:
                    NibpMsg.ErrorStatus = NibpErrorCode.Overpressure;
                    break;
                case 32310:
                    NibpMsg.ErrorStatus = NibpErrorCode.BlockedLine;
                    break;
                case 32311:
                    NibpMsg.ErrorStatus = NibpErrorCode.CuffLeakorHoseDisconnected;
                    break;
                case 32312:
                    NibpMsg.ErrorStatus = NibpErrorCode.TimeOut;
                    break;
                case 32313:
                    NibpMsg.ErrorStatus = NibpErrorCode.CannotMeasure;
                    break;
                case 32314:
                    NibpMsg.ErrorStatus = NibpErrorCode.WeakSignal;
                    break;
                default:
                    NibpMsg.ErrorStatus = NibpErrorCode.UnknownError;
                    break;
            }
            NibpMsg.SystolicBP = 0;
            NibpMsg.DiastolicBP = 0;
            NibpMsg.MapBP = 0;
            NibpMsg.Pulse = 0;
            NibpMsg.NewMeasurement = false;
            NibpMsg.MeasurementAge = 0;
            NibpMsg.Finish();
            FireMessageReceivedEvent(NibpMsg);
        }

        /// <summary>
        /// Polls the device only while m_NibpInProgress is set and branches on the state value
        /// IENIBP. A value of 3 sends a cuff-pressure update, 2 or 4 sends a result or an error, 1
        /// sends an empty status, and any other value sends nothing. When no measurement is in
        /// progress, it replays the cached result as an old measurement.
        /// </summary>
        private void ProcessQueryZoeNibp()
        {
            short IPNIBP, IDNIBP, IMNIBP, IPRNIBP;
            int INIBP, IENIBP, IWNIBP, IINIBP;
            int CurrentNIBPSatus = 0;

            ushort SystolicBp = 0, MapBp = 0, DiastolicBp = 0, Pulse = 0, ErrCode = 0;
            int Age = 0, iCuffPressure = 0, iVenousPressure = 0, iCapillaryPressure = 0, iArterialPressure = 0;
            NibpMeasurement NibpMsg = new NibpMeasurement();

            if (m_NibpInProgress == true)
            {
                // The out arguments come in the order systolic, map, diastolic, pulse, so the
                // second slot fills IMNIBP and the third fills IDNIBP.
                long Rslt = IQZF.ZGetNBP(out IPNIBP, out IMNIBP, out IDNIBP, out IPRNIBP, out INIBP, out IENIBP, out IWNIBP, out IINIBP, out mNBPPercentDone);

                SystolicBp = (ushort)IPNIBP;
                DiastolicBp = (ushort)IDNIBP;
                MapBp = (ushort)IMNIBP;
                Pulse = (ushort)IPRNIBP;
                iCuffPressure = INIBP;
                iVenousPressure = IWNIBP;
                iArterialPressure = IINIBP;
                CurrentNIBPSatus = (ushort)mNBPPercentDone;

                if (IENIBP == 3)
                {
                    // Converts tenths to whole units rounded to the nearest, using integer
                    // division. For example, IWNIBP = 1234 gives (1234 + 5) / 10 = 123, and 1235
                    // gives 124.
                    mLastNBPCuffPressure = (IWNIBP + 5) / 10;
                    SendRtcpMessage((ushort)mLastNBPCuffPressure);

                }
                else if ((IENIBP == 2) || (IENIBP == 4))
                {
                    // When any of the four values is a special code, the code is taken from the
                    // diastolic slot. m_NibpInProgress stays set in that case, so the following
                    // queries keep polling the device.
                    if (ZC.ParamIsASpecialCode(IPNIBP) || 
                        ZC.ParamIsASpecialCode(IDNIBP) || 
                        ZC.ParamIsASpecialCode(IMNIBP) || 
                        ZC.ParamIsASpecialCode(IPRNIBP))
                    {
                        
                        ushort EC = (ushort)IDNIBP;
                        SendNibpStatusMessage2(EC);

                    }
                    else
                    {
                        
                        // Nibp is now non-active.
                        m_LastSystolic = (ushort)IPNIBP;
                        m_LastDiastolic = (ushort)IDNIBP;
                        m_LastMap = (ushort)IMNIBP;
                        m_LastPulse = (ushort)IPRNIBP;
                        
                        SendNibpMessage(m_LastSystolic, m_LastDiastolic, m_LastMap, m_LastPulse, true);
                        
                        m_NibpInProgress = false;
                    }
                }
                else if (IENIBP == 1)
                {
                    ushort EC = (ushort)IDNIBP;

                    SendNibpStatusMessage1(EC);
                }
            }
            else
            {
                // Nibp is now non-active.
                SendNibpMessage(m_LastSystolic, m_LastDiastolic, m_LastMap, m_LastPulse, false);

                // The flag stays clear, so the next QueryNibp repeats the cache until a new
                // measurement is started.
                m_NibpInProgress = false;
            }
        }

        // NIBP + PR
        private void ProcessQueryTCZoeNibp()
        {
            // Reads NIBP and pulse rate on every query without checking m_NibpInProgress or
            // changing it. The pulse comes from ZGetPR instead of the NIBP pulse slot, and a
            // special code in any of the five values produces an error message keyed by the
            // diastolic slot.
            short IPNIBP, IDNIBP, IMNIBP, IPRNIBP;
            int INIBP, IENIBP, IWNIBP, IINIBP;
            short IPR, ISPR;

            long Rslt = IQZF.ZGetNBP(out IPNIBP, out IMNIBP, out IDNIBP, out IPRNIBP, out INIBP, out IENIBP, out IWNIBP, out IINIBP, out mNBPPercentDone);
            Rslt = IQZF.ZGetPR(out IPR, out ISPR);
            if (ZC.ParamIsASpecialCode(IPNIBP) || ZC.ParamIsASpecialCode(IDNIBP) || ZC.ParamIsASpecialCode(IPR) || 
                ZC.ParamIsASpecialCode(IMNIBP) || ZC.ParamIsASpecialCode(IPRNIBP))
            {

                ushort EC = (ushort)IDNIBP;

                SendNibpStatusMessage2(EC);
            }
            else
            {
                // Nibp is now non-active.
                m_LastSystolic = (ushort)IPNIBP;
                m_LastDiastolic = (ushort)IDNIBP;
                m_LastMap = (ushort)IMNIBP;
                m_LastPulse = (ushort)IPR;
                SendNibpMessage(m_LastSystolic, m_LastDiastolic, m_LastMap, m_LastPulse, true);
            }
        }

        /// <summary>
        /// Stores the given values as the last SpO2 reading and sends them with NoError.
        /// </summary>
        private void SendSpO2MeasurementMessage(ushort SpO2, ushort SpO2pr)
        {
            SpO2Measurement SpO2Msg = new SpO2Measurement();

            m_LastSpO2 = SpO2;
            m_LastSpO2Pulse = SpO2pr;

            SpO2Msg.SpO2 = Convert.ToUInt16(m_LastSpO2);
            SpO2Msg.Pulse = Convert.ToUInt16(m_LastSpO2Pulse);

            SpO2Msg.SpO2On = true;

            SpO2Msg.Status = SpO2Status.NoError;

            SpO2Msg.Finish();
            FireMessageReceivedEvent(SpO2Msg);
        }

        /// <summary>
        /// Drives SpO2 through a small state machine across repeated queries. The first query that
        /// detects a patient plays the start tone, records the start time and starts a session.
        /// While a patient is detected, valid readings or mapped special codes are sent. Once
        /// detection is lost, the latches clear and later queries report the cached values with a
        /// status taken from the first read.
        /// </summary>
        public void ProcessZoeSpO2()
        {
            short IPSpO2, IISpO2, IWSpO2, ISSpO2;
            SpO2Measurement SpO2Msg = new SpO2Measurement();

            // This first read supplies IPSpO2 for the not-detected branch; when a patient is
            // present, it is read a second time below.
            long Rslt = IQZF.ZGetSpO2(out IPSpO2, out IISpO2, out IWSpO2, out ISSpO2, out mSpO2PercentDone);

            if (SpO2ProbeDetection == false)
            {
                // Runs only while the latch is clear. A detection starts a new session and resets
                // the timer, so losing the patient and detecting again restarts the 600 s window.
                if (IQZF.ZGetSpO2PatientDetect() == 1)
                {
                    SpO2StartTone();
                    SpO2MeasurementStartTime = DateTime.Now;
                    StartSpO2Session();
                    SpO2ProbeDetection = true;
                    SpO2PatientDetected = true;
                    bSpO2ToneReset = true;
                }
                else
                    SpO2ProbeDetection = false;
            }

            if (SpO2PatientDetected)
            {
                // Losing detection clears both flags, but the rest of this pass still reads and
                // reports once, so the next query goes through the not-detected branch and can
                // re-arm.
                if (IQZF.ZGetSpO2PatientDetect() == 0)
                {
                    SpO2PatientDetected = false;
                    SpO2ProbeDetection = false;
                }

                Rslt = IQZF.ZGetSpO2(out IPSpO2, out IISpO2, out IWSpO2, out ISSpO2, out mSpO2PercentDone);

                if (!ZC.ParamIsASpecialCode(IPSpO2))
                {
                    m_LastSpO2Values = (ushort)IPSpO2;
                    m_LastSpO2PulseValues = (ushort)IISpO2;

                    // A message is sent only when IWSpO2 is 0 or 1. For any other value, this
                    // query raises no SpO2 message at all, although the cached values were already
                    // updated.
                    if ((IWSpO2 == 0) || (IWSpO2 == 1))
                    {
                        // The stop tone plays on the first reported valid reading after detection,
                        // paired with the start tone played at detection.
                        if (bSpO2ToneReset)
                        {
                            SpO2StopTone();
                            bSpO2ToneReset = false;
                        }

                        MeasurementCurrentTime = DateTime.Now;

                        MeasurementDuration = MeasurementCurrentTime - SpO2MeasurementStartTime;

                        // For example, detection at 10:00:00 and a reading at 10:10:05 give 605 s,
                        // which is at least 600, so the values go out flagged
                        // MeasTimeExccedsLimit.
                        if (MeasurementDuration >= TimeSpan.FromSeconds(MaxSpO2TotalMeasurementSeconds))
                            SpO2Msg.Status = SpO2Status.MeasTimeExccedsLimit;
                        else
                            SpO2Msg.Status = SpO2Status.NoError;

                        SpO2Msg.SpO2 = m_LastSpO2Values;
                        SpO2Msg.Pulse = m_LastSpO2PulseValues;
                        SpO2Msg.SpO2On = true;

                        SpO2Msg.Finish();
                        FireMessageReceivedEvent(SpO2Msg);
                    }
                }
                else
                {
                   ushort EC = (ushort)IPSpO2;

                    // Special codes zero the cache, so a later query without a patient reports 0
                    // values. Here 32301 maps to PulseSearch, while the not-detected branch below
                    // maps it to CheckSensorPlacement.
                    switch (EC)
                    {
                        case 32301:
                            SpO2Msg.Status = SpO2Status.PulseSearch;
                            break;
                        case 32302:
                            SpO2Msg.Status = SpO2Status.UnpluggedProbe;
                            break;
                        case 32305:
                            SpO2Msg.Status = SpO2Status.Artifact;
                            break;
                        case 32306:
                            SpO2Msg.Status = SpO2Status.HardwareFault;
                            break;
                        case 32314:
                            SpO2Msg.Status = SpO2Status.WeakSignal;
                            break;
                        case 32315:
                            SpO2Msg.Status = SpO2Status.ProbeFault;
                            break;
                        case 32316:
                            SpO2Msg.Status = SpO2Status.CheckSensorPlacement;
                            break;
                        default:   // IN case of 32310
                            SpO2Msg.Status = SpO2Status.MeasTimeExccedsLimit;
                            break;
                    }

                    m_LastSpO2Values = 0;
                    m_LastSpO2PulseValues = 0;

                    SpO2Msg.SpO2 = m_LastSpO2Values;
                    SpO2Msg.Pulse = m_LastSpO2PulseValues;
                    SpO2Msg.SpO2On = true;

                    SpO2Msg.Finish();
                    FireMessageReceivedEvent(SpO2Msg);
                }
            }
            else
            {
                // Without a patient, the last cached values are reported, and they are already 0
                // if the last live read was a special code.
                if (!ZC.ParamIsASpecialCode(m_LastSpO2Values) && !ZC.ParamIsASpecialCode(m_LastSpO2Values))
                {
                    SpO2Msg.SpO2 = m_LastSpO2Values;
                    SpO2Msg.Pulse = m_LastSpO2PulseValues;
                }
                else
                {                    
                    SpO2Msg.SpO2 = 0;
                    SpO2Msg.Pulse = 0;
                }

                // IPSpO2 here comes from the first read of this call, so the status reflects the
                // device's current code even though the values are cached.
                ushort EC = (ushort)IPSpO2;

                switch (EC)
                {
                    case 32301:
                        SpO2Msg.Status = SpO2Status.CheckSensorPlacement;
                        break;
                    case 32302:
                        SpO2Msg.Status = SpO2Status.UnpluggedProbe;
                        break;
                    case 32305:
                        SpO2Msg.Status = SpO2Status.Artifact;
                        break;
                    case 32306:
                        SpO2Msg.Status = SpO2Status.HardwareFault;
                        break;
                    case 32314:
                        SpO2Msg.Status = SpO2Status.WeakSignal;
                        break;
                    case 32315:
                        SpO2Msg.Status = SpO2Status.ProbeFault;
                        break;
                    case 32316:
                        SpO2Msg.Status = SpO2Status.CheckSensorPlacement;
                        break;
                    default:   // IN case of 32310
                        SpO2Msg.Status = SpO2Status.MeasTimeExccedsLimit;
                        break;
                }
               
                SpO2Msg.SpO2On = true;

                SpO2Msg.Finish();
                FireMessageReceivedEvent(SpO2Msg);
            }
        }

        /// <summary>
        /// Reads SpO2 and pulse rate on every query, with no detection or tones. It sends values
        /// only when both are valid and otherwise maps the SpO2 code to a status. A valid pulse
        /// rate can still be reported through ZGetPR while the SpO2 value is a special code.
        /// </summary>
        public void ProcessQueryTSZoeSpO2()
        {
            short IPSpO2, IISpO2, IWSpO2, ISSpO2;
            short IPR, ISPR;
            ushort SpO2 = 0, GPRP = 0;
            SpO2Measurement SpO2Msg = new SpO2Measurement();

            long Rslt = IQZF.ZGetSpO2(out IPSpO2, out IISpO2, out IWSpO2, out ISSpO2, out mSpO2PercentDone);
            Rslt = IQZF.ZGetPR(out IPR, out ISPR);

            if (!ZC.ParamIsASpecialCode(IPSpO2) && !ZC.ParamIsASpecialCode(IPR))
            {
                SpO2 = (ushort)IPSpO2;
                m_LastSpO2Values = SpO2;

                // In the all-valid case, the pulse comes from the SpO2 reading's second value, not
                // from ZGetPR.
                GPRP = (ushort)IISpO2;
                m_LastSpO2PulseValues = GPRP;

                SpO2Msg.SpO2 = m_LastSpO2Values;
                SpO2Msg.Pulse = m_LastSpO2PulseValues;
                SpO2Msg.Status = SpO2Status.NoError;
            }
            else
            {
                ushort EC = (ushort)IPSpO2;

                switch (EC)
                {
                    // In this mode, 32301 maps to NoError, unlike the other SpO2 reader.
                    case 32301:
                        SpO2Msg.Status = SpO2Status.NoError;
                        break;
                    case 32302:
                        SpO2Msg.Status = SpO2Status.UnpluggedProbe;
                        break;
                    case 32305:
                        SpO2Msg.Status = SpO2Status.Artifact;
                        break;
                    case 32306:
                        SpO2Msg.Status = SpO2Status.HardwareFault;
                        break;
                    case 32314:
                        SpO2Msg.Status = SpO2Status.WeakSignal;
                        break;
                    case 32315:
                        SpO2Msg.Status = SpO2Status.ProbeFault;
                        break;
                    case 32316:
                        SpO2Msg.Status = SpO2Status.CheckSensorPlacement;
                        break;
                    default:   // IN case of 32310
                        SpO2Msg.Status = SpO2Status.MeasTimeExccedsLimit;
                        break;
                }

                // Only the pulse is filled from ZGetPR here; the SpO2 field keeps whatever value
                // the new message holds by default.
                if (!ZC.ParamIsASpecialCode(IPR))
                {
                    GPRP = (ushort)IPR;
                    m_LastSpO2PulseValues = GPRP;
                    SpO2Msg.Pulse = m_LastSpO2PulseValues;
                }
                else
                {
                    SpO2Msg.SpO2 = 0;
                    SpO2Msg.Pulse = 0;
                }
            }

            SpO2Msg.SpO2On = true;
            
            SpO2Msg.Finish();
            FireMessageReceivedEvent(SpO2Msg);
        }

        /// <summary>
        /// On a monitor with status 1, it first handles patient detection, starting a weight
        /// session and the start tone once per detection. It then reads the weight on every query.
        /// If the weight is a special code, the message is still sent without a weight or a status
        /// set by this method.
        /// </summary>
        public void ProcessZoeWeight()
        {
            long Rslt;
            short IPWeight, ISWeight, IPWStatus;
            WeightMeasurement WeightMsg = new WeightMeasurement();

            if (MonitorStatus == 1)
            {
                // While WeightToneReset is set, meaning the start tone has played and no
                // completion has been seen, detection is not re-run, so the session is not
                // restarted on every poll.
                if ((IQZF.ZGetWeightPatientDetect() == 1) && (!WeightToneReset))
                {
                    IQZF.ZStartSessionWeight();

                    if ((bWtPatientDetected == false) && (IQZF.ZGetWeightPatientDetect() == 1))
                    {
                        bWtPatientDetected = true;
                        TemperatureStartTone();
                        WeightToneReset = true;
                    }
                }

                if (bWtPatientDetected)
                {
                    if (IQZF.ZGetWeightPatientDetect() == 0)
                        bWtPatientDetected = false;
                }
            }

            // The scale unit comes back in ISWeight: 0 means tenths that are divided by 2.2047244,
            // and 1 means tenths already in kilograms. Any other unit leaves WeightInKilograms
            // unset.
            Rslt = IQZF.ZGetWeight(out IPWeight, out ISWeight, out IPWStatus, out mWEIGHTPercentDone);

            if (ZC.ParamIsASpecialCode(IPWeight) == false)
            {
                if (ISWeight == 0)
                    WeightMsg.WeightInKilograms = ((ushort)IPWeight / 10f) / 2.2047244;

                if (ISWeight == 1)
                    WeightMsg.WeightInKilograms = ((ushort)IPWeight / 10.0);

                // Completion needs both 100 percent progress and a device status of 1; anything
                // else is reported as in progress with the current value.
                if (mWEIGHTPercentDone == 100 && IPWStatus == 1)
                {
                    WeightMsg.Status = WeightStatus.MeasurementComplete;

                    // The stop tone plays once per detection, and clearing WeightToneReset lets
                    // the next detection start a new session.
                    if (WeightToneReset == true)
                    {
                        TemperatureStopTone();
                        WeightToneReset = false;
                    }

                }
                else
                {
                    WeightMsg.Status = WeightStatus.MeasureInProgress;
                }
            }
            WeightMsg.Finish();
            FireMessageReceivedEvent(WeightMsg);
        }

        /// <summary>
        /// Drives temperature the same way SpO2 is driven. The first detection plays the start tone
        /// and starts a session using the stored probe location. While a patient is present, valid
        /// readings in tenths are reported and the stop tone plays when ITLTemp is 1. Error codes
        /// are shown once through DisplayTempErrorMsg, and repeats of the same code return the
        /// cached temperature.
        /// </summary>
        public void ProcessZoeTemperature()
        {
            short IPTemp, ISTemp, ITLTemp, ITemp;
            long Rslt = IQZF.ZGetTEMP(out IPTemp, out ISTemp, out ITLTemp, out mTEMPPercentDone, out ITemp);

            TempMeasurement TempMsg = new TempMeasurement();            
            
                bool NewMeasurement = false;

                if (TempProbeDetection == false)
                {
                    // Runs only while the latch is clear, so a session starts once per detection
                    // and again after detection is lost.
                    if (IQZF.ZGetTEMPPatientDetect() == 1)
                    {
                        TemperatureStartTone();
                        TempToneReset = true;
                        StartTemperatureSession();
                        TempProbeDetection = true;
                        PatientDetected = true;
                    }
                    else
                        TempProbeDetection = false;
                }
                if (PatientDetected)
                {
                    if (IQZF.ZGetTEMPPatientDetect() == 0)
                    {
                        PatientDetected = false;
                        TempProbeDetection = false;
                    }

                    // Cleared on every pass with a patient, so the cached value only holds a
                    // reading taken during this pass.
                    m_LastTempInDegreesF = 0.0;
               
                    Rslt = IQZF.ZGetTEMP(out IPTemp, out ISTemp, out ITLTemp, out mTEMPPercentDone, out ITemp);

                    short TempVal = IPTemp;

                    if (!ZC.ParamIsASpecialCode(IPTemp))
                    {

                        NewMeasurement = true;

                        // ITLTemp == 1 marks the reading as final. The stop tone plays only once
                        // per session because TempToneReset is cleared right after it plays.
                        if (ITLTemp == 1)
                        {
                            if (TempToneReset == true)
                            {
                                TemperatureStopTone();
                                TempToneReset = false;
                            }

                            TempMsg.MeasurementComplete = true;

                        }
                        else
                            TempMsg.MeasurementComplete = false;

                        // Device values are tenths. For example, IPTemp = 986 gives 98.6.
                        m_CurTempInDegreesF = IPTemp / 10.0;

                        m_LastTempInDegreesF = m_CurTempInDegreesF;

                        TempMsg.TempInDegreesF = m_CurTempInDegreesF;

                        TempMsg.NewMeasurement = NewMeasurement;
                    }
                    else
                    {
                        ushort EC = (ushort)IPTemp;

                        // A new code opens the error report and sends 0.0, while a repeat of the
                        // last code sends the cached temperature instead of raising the report
                        // again.
                        if (EC != ErrCodeTester)
                        {                        
                            DisplayTempErrorMsg(EC);
                            TempMsg.TempInDegreesF = 0.0;
                            ErrCodeTester = EC;
                        }
                        else
                        {
                            TempMsg.TempInDegreesF = m_LastTempInDegreesF;
                        }
                        TempMsg.MeasurementComplete = false;
                        NewMeasurement = true;
                        TempMsg.ContinuousMode = false;
                        TempMsg.NewMeasurement = NewMeasurement;                        
                    }
                }               
             else
            {
                // Without a patient, IPTemp comes from the first read. The same rule applies: a
                // new error code is displayed, and a repeated code returns the cached value.
                ushort EC = (ushort)IPTemp;

                if (EC != ErrCodeTester)
                {
                    DisplayTempErrorMsg(EC);
                    ErrCodeTester = EC;
                    TempMsg.TempInDegreesF = 0.0;
                }
                else
                {
                    TempMsg.TempInDegreesF = m_LastTempInDegreesF;
                }

                  NewMeasurement = false;

                  // Completion is inferred from the cache: any nonzero last temperature is
                  // reported as complete but not new.
                  if (m_LastTempInDegreesF == 0.0)
                      TempMsg.MeasurementComplete = false;
                  else
                      TempMsg.MeasurementComplete = true;                
                  TempMsg.ContinuousMode = false;
                  TempMsg.NewMeasurement = NewMeasurement;
             }
                TempMsg.Finish();
                FireMessageReceivedEvent(TempMsg);
            }
        

        /// <summary>
        /// Reads the temperature once, with no detection, tones or error display. A valid value in
        /// tenths is sent as complete and new; a special code clears the cached temperature and
        /// sends 0.0 as incomplete.
        /// </summary>
        public void ProcessZoeTSTemp()
        {
            short IPTemp, ISTemp, ITLTemp, ITemp;
            long Rslt = IQZF.ZGetTEMP(out IPTemp, out ISTemp, out ITLTemp, out mTEMPPercentDone, out ITemp);
            TempMeasurement TempMsg = new TempMeasurement();

            bool NewMeasurement = false;

            if (!ZC.ParamIsASpecialCode(IPTemp))
            {
                NewMeasurement = true;

                TempMsg.MeasurementComplete = true;

                m_CurTempInDegreesF = IPTemp / 10.0;

                m_LastTempInDegreesF = m_CurTempInDegreesF;

                TempMsg.TempInDegreesF = m_CurTempInDegreesF;

                TempMsg.NewMeasurement = NewMeasurement;

            }
            else
            {
                TempMsg.MeasurementComplete = false;

                m_LastTempInDegreesF = 0.0;

                NewMeasurement = false;

                TempMsg.TempInDegreesF = m_LastTempInDegreesF;
                TempMsg.NewMeasurement = NewMeasurement;
            }

            TempMsg.Finish();
            FireMessageReceivedEvent(TempMsg);
        }

        /// <summary>
        /// Reads the height and its unit. Unit 0 fills inches and unit 1 fills centimetres, and
        /// both are truncated to ushort. Any other unit still reports MeasurementComplete with
        /// neither field set.
        /// </summary>
        public void ProcessZoeHeight()
        {
            long Rslt;
            short IHeight, IHUnit;
            ushort UHeight;
            int patientState;
            HeightMeasurement HeightMsg = new HeightMeasurement();
            
           
            patientState = IQZF.ZGetMonitorStatus();
            

            Rslt = IQZF.ZGetHeight(out IHeight, out IHUnit);

            UHeight = (ushort)IHeight;

            // An exception while filling the message downgrades the status to InvalidValue. Finish
            // runs in finally, so the message is completed before it is raised in every case.
            try
            {
                                
                if (ZC.ParamIsASpecialCode(IHeight) == false)
                {
                    if (IHUnit == 0)
                        HeightMsg.HeightInInches = (ushort)IHeight;

                    if (IHUnit == 1)
                        HeightMsg.HeightInCm = (ushort)IHeight;

                    HeightMsg.Status = HeightStatus.MeasurementComplete;
                }
                else
                {
                    HeightMsg.Status = HeightStatus.InvalidValue;
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                HeightMsg.Status = HeightStatus.InvalidValue;
            }
            finally
            {
                HeightMsg.Finish();
            }

            FireMessageReceivedEvent(HeightMsg);
        }

        /// <summary>
        /// Reads the respiration rate once and sends it as complete, or sends InvalidValue with no
        /// rate when it is a special code.
        /// </summary>
        public void ProcessZoeRespRate()
        {
            short IRespRate;
           
            RespRateMeasurement RRMsg = new RespRateMeasurement();

            IRespRate = IQZF.ZGetRespRate();

            if (ZC.ParamIsASpecialCode(IRespRate) == false)
            {
                RRMsg.RRate = (ushort)IRespRate;
                RRMsg.Status = RespRateStatus.MeasurementComplete;
            }
            else
            {
                RRMsg.Status = RespRateStatus.InvalidValue;
            }

            RRMsg.Finish();
            FireMessageReceivedEvent(RRMsg);
        }

        /// <summary>
        /// Same pattern as the respiration rate, applied to the pain score.
        /// </summary>
        public void ProcessZoePainLevel()
        {
            short IPainLevel;

            PainLevelMeasurement PainMsg = new PainLevelMeasurement();
          
            IPainLevel = IQZF.ZGetPainScore();

            if (ZC.ParamIsASpecialCode(IPainLevel) == false)
            {
                PainMsg.PainLevel = (ushort)IPainLevel;
                PainMsg.Status = PainLevelStatus.MeasurementComplete;
            }
            else
            {

                PainMsg.Status = PainLevelStatus.InvalidValue;
            }

            PainMsg.Finish();
            FireMessageReceivedEvent(PainMsg);
        }

        /// <summary>
        /// Acknowledges whatever result the power-down call returns.
        /// </summary>
        private void ProcessPowerDown()
        {
            long Rslt = IQZF.ZPowerDownDevice();

            // Generate ACK from own 
            Acknowledge Ack = new Acknowledge();
            Ack.Finish();
            FireMessageReceivedEvent(Ack);
        }

        /// <summary>
        /// Answers a poll with the monitor status, the save-key count and the power state. As side
        /// effects, it sets the device volume on every poll and saves a measurement record whenever
        /// the save key count is above 0. The local MonitorStatus hides the field, so a poll does
        /// not update the mode used by the queries.
        /// </summary>
        private void SendVsmPollResponse()
        {

            long Rslt;
            int MonitorStatus; 
            long VolRslt;
            IQZF.ZMeasurementRecordStruct MRStruct;
            short IPPowerState, IPBatt;
            ushort PowerStatus, BattPercent;

            VsmPollResponse VPRMsg = new VsmPollResponse();

            // Get the monitor status.
            MonitorStatus = IQZF.ZGetMonitorStatus();

            // Set monitor volume..
            VolRslt = IQZF.ZSetVolume(65535);

            // Check if the data must be saved...
            CurrSaveKeyClicked = IQZF.ZGetSaveKeyTouchCount();
            VPRMsg.SaveKeyCount = (CurrSaveKeyClicked);

            // A record is saved on every poll while the count is above 0, and the count is passed
            // to the host through SaveKeyCount.
            if (CurrSaveKeyClicked > 0)
            {
                IQZF.ZSaveMeasurementRecord(1, out MRStruct);
            }

            Rslt = IQZF.ZGetPowerStatus(out IPPowerState, out IPBatt);

            PowerStatus = (ushort)IPPowerState;
            BattPercent = (ushort)IPBatt;

            // Status values other than 0, 1 and 2 leave VsmMonitorStatus at its default.
            if (MonitorStatus == 0)
                VPRMsg.VsmMonitorStatus = VsmMonitor.NotDetected;

            if (MonitorStatus == 1)
                VPRMsg.VsmMonitorStatus = VsmMonitor.IQvitalsPC;

            if (MonitorStatus == 2)
                VPRMsg.VsmMonitorStatus = VsmMonitor.IQvitals;

             // Power states 3 and 4 both report BatteryPowerLow. On AC power or an unknown state,
             // the battery percentage is sent as 0.
             switch (PowerStatus)
            {
                case 1: VPRMsg.PowerState = PowerState.ACPower;

                        VPRMsg.BatteryPercent = 0;
                    break;
                case 2: VPRMsg.PowerState = PowerState.BatteryPower;
                        VPRMsg.BatteryPercent = BattPercent;
                    break;
                case 3: VPRMsg.PowerState = PowerState.BatteryPowerLow;
                        VPRMsg.BatteryPercent = BattPercent;
                    break;
                case 4: VPRMsg.PowerState = PowerState.BatteryPowerLow;
                        VPRMsg.BatteryPercent = BattPercent;
                    break;
                default: VPRMsg.PowerState = PowerState.UnKnown;
                    VPRMsg.BatteryPercent = 0;
                    break;
            }

          VPRMsg.Finish();
          FireMessageReceivedEvent(VPRMsg);
    }

    public void StartSpO2Session()
    {
        long Rslt = IQZF.ZStartSessionSpO2();
    }

    public void StartWeightSession()
    {
        IQZF.ZStartSessionWeight();
    }

    /// <summary>
    /// Sets the probe location stored by ProcessTempLoc before starting, so a SetConfigSettings
    /// message must arrive first for a non-default location; otherwise location 0 is used.
    /// </summary>
    public void StartTemperatureSession()
    {
        int TLocation;

        TLocation = TempProbe;

        IQZF.ZSetTEMPLocation(TLocation);      

        IQZF.ZStartSessionTEMP();
    }

    /// <summary>
    /// Only 0 and 1 change TempProbe; any other value keeps the previous location. It acknowledges
    /// in every case.
    /// </summary>
    public void ProcessTempLoc(int TempLoc)
    {
        if (TempLoc == 0)                
            TempProbe = 0;

        if (TempLoc == 1)                
            TempProbe = 1;

        //Acknowledge
        Acknowledge AckMSg = new Acknowledge();
        AckMSg.Finish();
        FireMessageReceivedEvent(AckMSg);
    }

    /// <summary>
    /// Closing only stops any running NIBP measurement; the SpO2, temperature and weight sessions
    /// are not stopped.
    /// </summary>
    public override void CloseConnection()
    {
        StopNBPMeasurement();
    }

    /// <summary>
    /// Loads the tone from a resource embedded in the running assembly and plays it with
    /// SoundPlayer.Play, which does not wait for playback to finish. The same start tone is used
    /// for temperature, weight and SpO2.
    /// </summary>
    public void TemperatureStartTone()
    {
        Assembly a = Assembly.GetExecutingAssembly();
        Stream s = a.GetManifestResourceStream("DORDEREX.VsmCtrl.StartTone.wav");

        SoundPlayer player = new SoundPlayer(s);
        player.Play();
    }

    public void TemperatureStopTone()
    {
        Assembly a = Assembly.GetExecutingAssembly();
        Stream s = a.GetManifestResourceStream("DORDEREX.VsmCtrl.StopTone.wav");

        SoundPlayer player = new SoundPlayer(s);
        player.Play();
    }

    public void SpO2StartTone()
    {
        Assembly a = Assembly.GetExecutingAssembly();
        Stream s = a.GetManifestResourceStream("DORDEREX.VsmCtrl.StartTone.wav");

        SoundPlayer player = new SoundPlayer(s);
        player.Play();
    }

    public void SpO2StopTone()
    {
        Assembly a = Assembly.GetExecutingAssembly();
        Stream s = a.GetManifestResourceStream("DORDEREX.VsmCtrl.StopTone.wav");

        SoundPlayer player = new SoundPlayer(s);
        player.Play();
    }

    /// <summary>
    /// Maps a temperature error code to a caption and a help text, then raises FireVsmReportError.
    /// Codes 32301 and any code not listed produce an empty text, so nothing is reported for them.
    /// </summary>
    public void DisplayTempErrorMsg(ushort TempErrCode)
    {
        ushort EC = TempErrCode;

        string CaptionText;
        string DisplayText;
        string TemperatureErrUAT = "Error code:   TEMP 302\n\nDescription:    The TEMP cable is disconnected from the monitor.";
        TemperatureErrUAT += "\n\nCorrective action:   Connect the TEMP cable to the monitor.  Retry the measurement.";

        string TemperatureErrXHYF = "Error code:   TEMP 304\n\nDescription:   The monitor was not able to measure TEMP.";
        TemperatureErrXHYF += "\n\nCorrective action:   Check the TEMP probe placement. Keep the probe still.  Retry the measurement.";

        string TemperatureErrUCLN = "Error code:   TEMP 306\n\nDescription:    The monitor cannot measure TEMP.";
        TemperatureErrUCLN += "\n\nCorrective action:   Power cycle the monitor.  If problem persists contact Support Services.";

        string TemperatureErrKTYS = "Error code:   TEMP 313\n\nDescription:     The monitor was not able to measure TEMP.";
        TemperatureErrKTYS += "\n\nCorrective action:   Check the TEMP probe placement.   Keep the probe still and retry the measurement.";

        string TemperatureErrTNHJ = "Error code:   TEMP 315\n\nDescription:     There is a problem with the TEMP probe.";
        TemperatureErrTNHJ += "\n\nCorrective action:  Replace the TEMP sensor.  If  the problem persists, contact Support Services.";

        string TemperatureErrVKYK = "Error code:   TEMP 330\n\nDescription:    The monitor was not able to measure TEMP.";
        TemperatureErrVKYK += "\n\nCorrective action:  Check the TEMP probe placement.  Keep the probe still.  And retry the measurement.";

        switch (EC)
        {
            case 32301:

                CaptionText = "BlanK, Noerror";
                DisplayText = "";

                break;
            case 32302:
                CaptionText = "TEMP Probe Unplugged";
                DisplayText = TemperatureErrUAT;
                break;
            case 32304:
                CaptionText = "PatientTemperature is Too high";
                DisplayText = TemperatureErrXHYF;
                break;
            case 32306:
                CaptionText = "Hardware Fault";
                DisplayText = TemperatureErrUCLN;
                break;
            case 32313:
                CaptionText = "Cannot measure (Probe movement)";
                DisplayText = TemperatureErrKTYS;
                break;
            case 32315:
                CaptionText = "IQvital had a problem measuring";
                DisplayText = TemperatureErrTNHJ;
                break;
            case 32330:
                CaptionText = "Patient Temperature is Too Low";
                DisplayText = TemperatureErrVKYK;
                break;
            default:
                CaptionText = "";
                DisplayText = "";
                break;
        }

        // The empty-text test is what suppresses the report for 32301 and unlisted codes, even
        // though 32301 has a caption.
        if (DisplayText != "")
            FireVsmReportError(CaptionText, DisplayText);
       }
   }
}
