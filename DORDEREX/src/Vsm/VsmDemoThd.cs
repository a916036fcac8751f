/*
 * Stands in for the monitor connection without hardware. A worker thread waits up to 100 ms on the
 * base class event, takes the next outbound message from the base queue and, instead of
 * transmitting it, raises a made-up reply through FireMessageReceivedEvent. SpO2, temperature and
 * NIBP cuff readings come from fixed scripts that step at most once a second, all timed against
 * the shared timestamp m_LastRtcpTime. Poll, weight, height, respiratory rate and pain replies are
 * constants. Embedded start and stop tones mark the two ends of the SpO2 and temperature scripts.
 */
using System;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Media;

namespace DORDEREX.Vsm
{
    class VsmDemoThd : VsmSerialThd
    {
        /// <summary>
        /// Set to true right after the thread is started, so IsConnected reports true even before
        /// ThreadLoop has raised the connected event.
        /// </summary>
        bool m_IsConnected = false;

        //---------------------------------------
        // SpO2 Variables
        //---------------------------------------
        int m_LastSpO2 = 0;
        /// <summary>
        /// Together with m_LastSpO2 this holds the value sent on the next query; both start at 0,
        /// so the first SpO2 reply always reports 0.
        /// </summary>
        int m_LastSpO2Pulse = 0;
        uint m_LastSpO2UpdateTime = GetTickCount();
        Random m_SpO2Random = new Random();
        /// <summary>
        /// The tone flags are never cleared, so each tone plays at most once for the lifetime of
        /// this object.
        /// </summary>
        bool bStartToneFlag = false;
        bool bStopToneFlag = false;
        int m_RtSpO2Idx = 0;
        /// <summary>
        /// Scripted readings, paired by index with m_RtPulseValues. Entry 0 is 0, and once the
        /// index passes the end, the last pair, 99 and 91, keeps being reported.
        /// </summary>
        int[] m_RtSpO2Values = { 0, 98, 98, 99 };
        int[] m_RtPulseValues = { 0, 92, 94, 91 };


        //---------------------------------------
        // Temp Variables
        //-------------------------------
        double m_LastTempInDegreesF = 96.2;
        uint m_LastTempUpdateTime = GetTickCount();
        Random m_TempRandom = new Random();
        int m_RtTempIdx = 0;
        /// <summary>
        /// The first temperature reply reports the initial 96.2, and after the index passes the end
        /// 98.1 keeps being reported with MeasurementComplete set.
        /// </summary>
        double[] m_RtTempValues = { 96.8, 97.2, 97.5, 97.6, 98.1 };
        bool bStartTempToneFlag = false;
        bool bStopTempToneFlag = false;

        //---------------------------------------
        // Weight Variables
        //-------------------------------
        uint m_LastWeightUpdateTime = GetTickCount();
        Random m_WeightRandom = new Random();

        //-------------------------------
        // NIBP Variables
        //-------------------------------
        bool m_NibpInProgress = false;
        /// <summary>
        /// Cuff pressures are replayed one step per elapsed second: 22 entries rising to 150 and
        /// falling to 65, so a simulated measurement takes at least 22 seconds before a result is
        /// sent.
        /// </summary>
        UInt16[] m_RtcpValues = new UInt16[]{16, 24, 32, 45, 50, 60, 80, 102, 116, 130, 
                                                135, 140, 150, 143, 130, 122, 115, 110, 
                                                98, 85, 70, 65};
        int m_RtcpIdx = 0;
        /// <summary>
        /// Shared by the SpO2, temperature and NIBP scripts. Whichever of them steps resets it, so
        /// scripts queried at the same time slow each other down, and ProcessStartBp resetting it
        /// delays the others too.
        /// </summary>
        uint m_LastRtcpTime = GetTickCount();
        /// <summary>
        /// Four parallel result sets indexed by m_NibpIdx; for example, set 0 is 132/79 with mean
        /// 101 and pulse 82. The index wraps to 0 after the fourth set.
        /// </summary>
        UInt16[] m_SystolicValues = new UInt16[] { 132, 122, 120, 118};
        UInt16[] m_DiastolicValues = new UInt16[] {79, 82, 84, 86};
        UInt16[] m_MapValues = new UInt16[] {101, 102, 104, 100};
        UInt16[] m_PulseValues = new UInt16[] { 82, 81, 81, 92 };
        int m_NibpIdx = 0;
        /// <summary>
        /// Stays false until the first NIBP query during a measurement; from then on, idle queries
        /// repeat a stored result set instead of zeros.
        /// </summary>
        bool bNiBpDemoDisplayFlag = false;

        public VsmDemoThd()
            : base()
        { }

        /// <summary>
        /// Starts the worker through the base class helper and reports success unconditionally; no
        /// device is opened.
        /// </summary>
        public override bool OpenConnection()
        {
            Thread thd = new Thread(new ThreadStart(ThreadLoop));
            thd.Name = "VsmDemoThd";
            CreateAndStartThread(ThreadPriority.Normal, thd);
            m_IsConnected = true;
            return true;
        }

        public override bool IsConnected()
        {
            return m_IsConnected;
        }
        /// <summary>
        /// Raises the connected event once before looping. Each pass handles at most one dequeued
        /// message, and the 100 ms timeout lets the loop notice IsEnding even when no message
        /// arrives.
        /// </summary>
        void ThreadLoop()
        {
            MsgBase msg = null;
            FireVsmConnected();
            while (!IsEnding)
            {
                m_Event.WaitOne(100, true);
                msg = GetMessageToSend();
                if (msg != null)
                { 
                    DetermineActionFromTxMessage(msg.MsgID);
                }
                Console.WriteLine("DemoThd:  In ThreadLoop()");
            }
        }
        /// <summary>
        /// Maps each outbound message id to a synthetic reply. Ids not listed get no reply, and
        /// PowerDown is answered with the same start response as StartVsm.
        /// </summary>
        void DetermineActionFromTxMessage(VsmMessage MsgID)
        {
            switch (MsgID)
            {
                case VsmMessage.StartVsm:
                    SendVsmQueryResponse();
                    break;
                case VsmMessage.VsmPoll:
                    SendVsmPollResponse();
                    break;
                case VsmMessage.StartBP:
                    ProcessStartBp();
                    break;
                case VsmMessage.StopBP:
                    ProcessStopBp();
                    break;
                case VsmMessage.QueryNibp:
                    ProcessQueryNibp();
                    break;
                case VsmMessage.SpO2Query:
                    SendSpO2Measurement();
                    break;
                case VsmMessage.TempQuery:
                    SendTempMeasurement();
                    break;
                case VsmMessage.WeightQuery:
                    SendWeightMeasurement();
                    break;
                case VsmMessage.HeightQuery:
                    SendHeightMeasurement();
                    break;
                case VsmMessage.RespRateQuery:
                    SendRespRateValues();
                    break;
                case VsmMessage.PainLevelQuery:
                    SendPainLevelValues();
                    break;
                case VsmMessage.PowerDown:
                    SendVsmQueryResponse();
                    break;
            }
        }
        void SendVsmQueryResponse()
        {
            VsmStartResponse Message = new VsmStartResponse();
            Message.ApplicationID = VsmApplication.VsmApplication;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        void SendVsmPollResponse()
        {
            VsmPollResponse Message = new VsmPollResponse();
            Message.BatteryPercent = 5;
            Message.PowerState = PowerState.BatteryDepleted;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        /// <summary>
        /// Each query sends the value loaded by the previous query and then loads the current
        /// script entry, so replies lag the index by one query. With a fresh object and queries
        /// more than a second apart, the replies are 0, 0, 98, 98, 99, and 99 from then on.
        /// </summary>
        void SendSpO2Measurement()
        {
            if (!bStartToneFlag)
                SpO2StartTone();
           
             SpO2Measurement Message = new SpO2Measurement();
            if (m_RtSpO2Idx < m_RtSpO2Values.Length)
            {
                bStartToneFlag = true;
                Message.SpO2 = Convert.ToUInt16(m_LastSpO2);
                Message.Pulse = Convert.ToUInt16(m_LastSpO2Pulse);
                Message.Status = SpO2Status.NoError;
                Message.SpO2On = true;
                Message.Finish();
                FireMessageReceivedEvent(Message);

                m_LastSpO2 = m_RtSpO2Values[m_RtSpO2Idx];
                m_LastSpO2Pulse = m_RtPulseValues[m_RtSpO2Idx];

                //Keep them coming every 1 seconds
                if (ElapsedTime(m_LastRtcpTime, GetTickCount()) >= 1000)
                {
                    // The index advances at most one step per query and is never reset, so a later
                    // SpO2 session does not replay the script.
                    m_RtSpO2Idx++;
                    m_LastRtcpTime = GetTickCount();
                }
            }
            else
            {
                Message.SpO2 = Convert.ToUInt16(m_LastSpO2);
                Message.Pulse = Convert.ToUInt16(m_LastSpO2Pulse);
                Message.Status = SpO2Status.NoError;
                Message.SpO2On = true;
                Message.Finish();
                FireMessageReceivedEvent(Message);
                if (!bStopToneFlag)
                {
                    SpO2StopTone();
                    bStopToneFlag = true;
                }
                
            }
        }

        /// <summary>
        /// Follows the same send-then-load pattern as SpO2, with its own flags but the same start
        /// and stop tones; NewMeasurement is always false here.
        /// </summary>
        void SendTempMeasurement()
        {
            bool NewMeasurement = false;
            TempMeasurement Message = new TempMeasurement();

            if (!bStartTempToneFlag)
                SpO2StartTone();

            if (m_RtTempIdx < m_RtTempValues.Length)
            {
                bStartTempToneFlag = true;
                Message.MeasurementComplete = false;
                Message.TempInDegreesF = m_LastTempInDegreesF;
                Message.NewMeasurement = NewMeasurement;
                Message.ProbeType = TempProbeType.OralProbe;
                Message.Finish();
                FireMessageReceivedEvent(Message);

                m_LastTempInDegreesF = m_RtTempValues[m_RtTempIdx];
                       

                //Keep them coming every 1 seconds
                if (ElapsedTime(m_LastRtcpTime, GetTickCount()) >= 1000)
                {
                    m_RtTempIdx++;
                    m_LastRtcpTime = GetTickCount();
                }
            }
            else
            {
                Message.MeasurementComplete = true;
                Message.TempInDegreesF = m_LastTempInDegreesF;
                Message.NewMeasurement = NewMeasurement;
                Message.ProbeType = TempProbeType.OralProbe;
                Message.Finish();
                FireMessageReceivedEvent(Message);
                if (!bStopTempToneFlag)
                {
                    SpO2StopTone();
                    bStopTempToneFlag = true;
                }
            }
        }

        /// <summary>
        /// Weight, height, respiratory rate and pain replies are constants marked complete on every
        /// query, independent of any script or timer.
        /// </summary>
        void SendWeightMeasurement()
        {
            WeightMeasurement Message = new WeightMeasurement();
            Message.WeightInKilograms = 95.8;
            Message.Status = WeightStatus.MeasurementComplete;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        void SendHeightMeasurement()
        {
            HeightMeasurement Message = new HeightMeasurement();
            Message.HeightInCm =  187.0;
            Message.Status = HeightStatus.MeasurementComplete;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        void SendRespRateValues()
        {
            RespRateMeasurement Message = new RespRateMeasurement();
            Message.RRate = 12;
            Message.Status = RespRateStatus.MeasurementComplete;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        void SendPainLevelValues()
        {
            PainLevelMeasurement Message = new PainLevelMeasurement();
            Message.PainLevel = 3;
            Message.Status = PainLevelStatus.MeasurementComplete;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        /// <summary>
        /// Restarts the cuff-pressure script from its first entry and resets the shared timestamp.
        /// m_NibpIdx is left alone, so the next result set continues the rotation.
        /// </summary>
        void ProcessStartBp()
        {
            m_LastRtcpTime = GetTickCount();
            m_NibpInProgress = true;
            m_RtcpIdx = 0;
        }

        void ProcessStopBp()
        {
            m_NibpInProgress = false;
        }

        /// <summary>
        /// While a measurement runs, each query sends the current cuff pressure; once the script is
        /// exhausted, it sends one result set, advances m_NibpIdx and ends the measurement. When
        /// idle, it sends zeros until the first measurement, then the set at m_NibpIdx, which is by
        /// then the next set: after the first result of 132/79, idle queries report 122/82.
        /// </summary>
        void ProcessQueryNibp()
        {
            if (m_NibpInProgress)
            {
                bNiBpDemoDisplayFlag = true;
                if (m_RtcpIdx < m_RtcpValues.Length)
                {
                    SendRtcpMessage(m_RtcpValues[m_RtcpIdx]);
                    //Keep them coming every 1 seconds
                    if (ElapsedTime(m_LastRtcpTime, GetTickCount()) >= 1000)
                    {
                        m_RtcpIdx++;
                        m_LastRtcpTime = GetTickCount();
                    }
                }
                else
                {
                    SendNibpMessage(m_SystolicValues[m_NibpIdx], m_DiastolicValues[m_NibpIdx], 
                        m_MapValues[m_NibpIdx], m_PulseValues[m_NibpIdx], true);
                    m_NibpIdx++;
                    if (m_NibpIdx >= m_SystolicValues.Length) m_NibpIdx = 0;
                    m_NibpInProgress = false;
                }
            }
            else
            {
                if (!bNiBpDemoDisplayFlag)
                    SendNibpMessage(0, 0, 0, 0, true); // Zero out the Nibp
                else
                    SendNibpMessage(m_SystolicValues[m_NibpIdx], m_DiastolicValues[m_NibpIdx], 
                        m_MapValues[m_NibpIdx], m_PulseValues[m_NibpIdx], true);
            }
        }

        void SendRtcpMessage(UInt16 Rtcp)
        {
            NibpRtcp Message = new NibpRtcp();
            Message.CuffError = false;
            Message.CuffPressure = Rtcp;
            Message.CufMode = RtcpCuffMode.NibpMeasurement;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        /// <summary>
        /// MeasurementAge is 0 for a new measurement and 2 otherwise; every call in this class
        /// passes true.
        /// </summary>
        void SendNibpMessage(UInt16 Systolic, UInt16 Diastolic, UInt16 Map, UInt16 Pulse, bool NewMeasurement)
        {
            NibpMeasurement Message = new NibpMeasurement();
            Message.SystolicBP = Systolic;  
            Message.DiastolicBP = Diastolic;
            Message.MapBP = Map;
            Message.Pulse = Pulse;
            Message.NewMeasurement = NewMeasurement;
            Message.ErrorStatus = NibpErrorCode.NoError;
            if (NewMeasurement) Message.MeasurementAge = 0;
            else Message.MeasurementAge = 2;
            Message.Finish();
            FireMessageReceivedEvent(Message);
        }

        /// <summary>
        /// Loads the wave file from the assembly's embedded resources by its full resource name, so
        /// renaming or moving the resource makes GetManifestResourceStream return null.
        /// SoundPlayer.Play returns at once and plays on another thread.
        /// </summary>
        public void SpO2StartTone()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream audioStream = executingAssembly.GetManifestResourceStream("DORDEREX.VsmCtrl.StartTone.wav");
            SoundPlayer startplayer = new SoundPlayer(audioStream);
            startplayer.Play();
        }

        public void SpO2StopTone()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream audioStream = executingAssembly.GetManifestResourceStream("DORDEREX.VsmCtrl.StopTone.wav");
            SoundPlayer stopplayer = new SoundPlayer(audioStream);
            stopplayer.Play();
        }

    }
}
