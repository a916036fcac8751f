/*
 * Drives a serially attached scale through a line-based ASCII protocol, including commands that
 * move a base and a back. Commands go out as ASCII text, and every received chunk is normalized by
 * GetstringFromBuf and then routed by ProcessOutData according to the current m_ScaleData.Status.
 * Connect opens the port at 9600 8N1, sends the framed FCM control command to start the
 * restricted-mode handshake and creates a 15-second DispatcherTimer. ExecuteCommand and Disconnect
 * use that timer, so Connect must run first. ExecuteCommand sets the status before it sends; the
 * reply handlers then keep sending a command until a DONE, an accepted weight or a zero reading
 * sets Idle, while a CANCEL or the timer tick sets m_StopOperation, which ProcessOutData turns
 * into TimeOut.
 */
#region Namespace Inclusions
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Globalization;
using System.Windows.Threading;
using System.Diagnostics;
#endregion

namespace ElvoVik
{
    /// <summary>
    /// Public operations report progress through m_ScaleData.Status rather than their return
    /// values; most methods return true or false only for whether sending threw.
    /// </summary>
    class MelvoriaScale : ScaleBase
    {
        #region  Class Texts and Declarations

        /// <summary>
        /// Handler type for RMCmdresponse, which comPort_DataReceived raises after each received
        /// buffer has been through ProcessOutData.
        /// </summary>
        public delegate void ResponseReceivedEvent(object sender, EventArgs e);//Handler Type

        /// <summary>
        /// Serial settings kept as text and parsed into the SerialPort properties by OpenPort,
        /// which overwrites them on every call.
        /// </summary>
        string _baudRate = string.Empty;
        string _parity = string.Empty;
        string _stopBits = string.Empty;
        string _dataBits = string.Empty;
        string _portName = string.Empty;

        /// <summary>
        /// Set when a DONE reply is recognized by the QuickExam, Home or weight-level response
        /// handlers; all three share it, so a value left set by one is seen by the next.
        /// </summary>
        private bool m_DONE;
        /// <summary>
        /// Set by ProcessWSCmdResponse when a weight is stored, and cleared by the same method once
        /// it closes the run.
        /// </summary>
        private bool m_WSReceived;

        /// <summary>
        /// Set true once OpenPort opens the port; ExitRestrictedMode sends nothing unless it is
        /// true, and Disconnect does not reset it.
        /// </summary>
        public bool m_OpenComPort;
        /// <summary>
        /// A DispatcherTimer: its Tick runs on the dispatcher of the thread that created it in
        /// Connect, 15 seconds after the last Start.
        /// </summary>
        private DispatcherTimer m_TimeOutThread;

        //Respond to all Melvoria commands

        readonly SerialPort comPort = new SerialPort();

        /// <summary>
        /// Normalized text of the most recent buffer passed to GetstringFromBuf, read by the
        /// Process*CmdResponse methods; WriteData also calls GetstringFromBuf for tracing, so
        /// sending a command replaces this value with the sent text.
        /// </summary>
        string m_ResponseStr = string.Empty;
        /// <summary>
        /// Holds the same normalized text; ProcessOutData picks its branch from it.
        /// </summary>
        private string m_RecvStr = string.Empty;


        /// <summary>
        /// Last restricted-mode state recognized by ProcessRMCmdResponse and read by
        /// RMResponseReceivedHandler; it starts as Unknown.
        /// </summary>
        private EnumRestrictedMode enumRSstatus;

        /// <summary>
        /// Command words; StringToByte appends CR LF to each when sending, while Start is framed by
        /// ControlMode instead.
        /// </summary>
        private struct CommandMessages
        {
            public const string CR = "\r";
            public const string LF = "\n";
            public const string Start = "FCM";
            public const string InitiateScale = "InitiateZero";
            public const string SetHeight = "SetHeightHHH.HH";
            public const string BaseUp = "BaseUp";
            public const string BaseDown = "BaseDown";
            public const string BackUp = "BackUp";
            public const string BackDown = "BackDown";
            public const string Stop = "Stop";
            public const string QuickExam = "QuickExam";
            public const string Home = "Home";
            public const string WeightLevel = "WeightLevel";
            public const string WeightStatus = "WeightStatus";
            public const string Height = "Height";
        }

        /// <summary>
        /// Unknown is the field default until a restricted-mode reply is matched.
        /// </summary>
        private enum EnumRestrictedMode
        {
            Unknown = 0,
            EnteringRMode = 1,
            InRestrictedMode = 2,
            LeavingRMode = 3,
        }

        /// <summary>
        /// Canonical reply texts; GetstringFromBuf reduces recognized replies to exactly these
        /// strings, so ProcessRMCmdResponse can compare with Equals.
        /// </summary>
        private struct ResponseMessages
        {
            public const string EnteringRestrictedMode = "CAUTION Entering Restricted Mode";
            public const string EnteredRestrictedMode = "CAUTION Restricted Mode";
            public const string LeaveRestrictedMode = "Leaving Restricted Mode";
            public const string Done = "DONE";
            public const string Cancel = "CANCEL";
            /// <summary>
            /// Separates the weight value from its two-character status code in weight replies, as
            /// in "0000.0,M0".
            /// </summary>
            public const string Commer = ",";
            /// <summary>
            /// The same CR LF pair that StringToByte appends to every outgoing command.
            /// </summary>
            public const string Ack = "\r\n";//CR LF
            public const int WeightValueLen = 6;
            public const int StatusCodeLen = 2;
            public const int WtStrlimiter = 6;
            public const int SCStrLimiter = 1;
        }

        #region  Events
        /// <summary>
        /// Raised by comPort_DataReceived after ProcessOutData; EnterRestrictedMode subscribes
        /// RMResponseReceivedHandler to it, and that handler removes itself once restricted mode is
        /// confirmed.
        /// </summary>
        public event ResponseReceivedEvent RMCmdresponse;
        #endregion

        #endregion

        #region Constructor(s)/Destructor

        public MelvoriaScale()
        {
        }
        /// <summary>
        /// The finalizer does nothing, so the port is closed only by Disconnect.
        /// </summary>
        ~MelvoriaScale()
        {
        }
        #endregion

        #region Scale connection Members/Properties

        /// <summary>
        /// Opens the port and starts the restricted-mode handshake through ConnectScale, waits 300
        /// ms, then creates the timeout timer. Returns true on every path, even when the port fails
        /// to open, so callers must watch ScaleStatus, which becomes Connected only when the
        /// scale's restricted-mode reply arrives.
        /// </summary>
        public override bool Connect(int comport)
        {
            try
            {
                Trace.WriteLine("Calling Connect()");
                ConnectScale(comport);
                System.Threading.Thread.Sleep(300);

                // Cleared so that later receipts are not turned into TimeOut by the check at the
                // end of ProcessOutData.
                m_StopOperation = false;
                // Created here and nowhere else, which is why ExecuteCommand, Disconnect and the
                // response handlers need Connect to have run first.
                m_TimeOutThread = new DispatcherTimer();
                m_TimeOutThread.Interval = new TimeSpan(0, 0, 15); //Set dather timer to 15 secs
                m_TimeOutThread.Tick += TimeOutThread_Tick;
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                // Reached only if something after ConnectScale throws, since ConnectScale catches
                // its own exceptions.
                m_ScaleData.Status = EnumScaleStatus.Disconnected;
            }
            return true;
        }

        /// <summary>
        /// Stops the timer first so no Tick fires during shutdown. Then, if the port is open, it
        /// sets the stop flag, sends the control frame through ExitRestrictedMode, removes the
        /// restricted-mode handler, closes the port and sets Disconnected. Returns false only when
        /// one of these steps throws.
        /// </summary>
        public override bool Disconnect()
        {
            Trace.WriteLine("Calling Disconnect()\nStopping timeout monitor thread.");
            m_TimeOutThread.Stop();
            try
            {
                if (comPort.IsOpen)
                {
                    m_StopOperation = true;
                    // The pauses separate the stop flag, the control frame and the close; any
                    // reply arriving meanwhile still passes through ProcessOutData, where the stop
                    // flag sets the status to TimeOut.
                    System.Threading.Thread.Sleep(200);
                    ExitRestrictedMode();
                    System.Threading.Thread.Sleep(200);
                    DetachRMResponseReceivedHandler();
                    comPort.Close();
                    ScaleStatus = EnumScaleStatus.Disconnected;
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine (true, true, ex );
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps m_ScaleData.Status; the setter is internal, so code outside the assembly can only
        /// read it.
        /// </summary>
        public EnumScaleStatus ScaleStatus
        {
            get { return m_ScaleData.Status; }
            internal set { m_ScaleData.Status = value; }
        }

        /// <summary>
        /// Fires 15 s after ExecuteCommand started the timer, unless a handler stopped it first.
        /// With any status other than Connected or Disconnected, it feeds a synthetic "CANCEL" plus
        /// CR LF through ProcessOutData; that normalizes to "CANCEL", hits the Cancel branch and
        /// ends with status TimeOut.
        /// </summary>
        private void TimeOutThread_Tick(object sender, EventArgs e)
        {
            Trace.WriteLine("In timeout monitor handler - Operation times out");
            if ((ScaleStatus != EnumScaleStatus.Connected) && ScaleStatus != EnumScaleStatus.Disconnected)
            {
                m_StopOperation = true;
                ProcessOutData(StringToByte(ResponseMessages.Cancel));
            }
            // Stopping here makes the timeout one-shot; ExecuteCommand starts it again for the
            // next timed command.
            m_TimeOutThread.Stop();
        }

        #endregion

        #region Scale Operations

        /// <summary>
        /// Sets m_ScaleData.Status before sending, because ProcessOutData chooses the reply handler
        /// from that status. Always returns true; failures show in the status and the log.
        /// </summary>
        public override bool ExecuteCommand(EnumScaleCommand command)
        {
            // Clears a stop left by an earlier timeout or cancel, which would otherwise turn this
            // command's first reply into TimeOut.
            m_StopOperation = false;
            // Stopping before a possible Start gives each timed command its own full 15 seconds
            // instead of what was left of an earlier one.
            if (m_TimeOutThread.IsEnabled)
            {
                Trace.WriteLine("Stopping the timeout monitor thread.");
                m_TimeOutThread.Stop();
            }
            // Only these four commands wait for replies under the timeout; Stop and the movement
            // commands are never timed.
            if ((command == EnumScaleCommand.Home) || (command == EnumScaleCommand.QuickExam) || (command == EnumScaleCommand.ZeroScale) || (command == EnumScaleCommand.WeightStatus))
            {
                Trace.WriteLine("Starting the timeout monitor thread.");
                m_TimeOutThread.Start();
            }
            #region Execute Command
            if (command == EnumScaleCommand.Home)
            {
                m_ScaleData.Status = EnumScaleStatus.Home;
                ProcExecuteGoHome();
            }
            else if (command == EnumScaleCommand.QuickExam)
            {
                m_ScaleData.Status = EnumScaleStatus.QE;
                ProcExecuteQE();
            }
            else if (command == EnumScaleCommand.WeightStatus)
            {
                m_ScaleData.Status = EnumScaleStatus.WeightStatus;
                ProcExecuteWeight();
            }
            else if (command == EnumScaleCommand.ZeroScale)
            {
                m_ScaleData.Status = EnumScaleStatus.ZeroScale;
                ProcExecuteZeroScale();
            }
            else if (command == EnumScaleCommand.Stop)
            {
                // Stop is sent untimed, and the status is left as Stop.
                m_ScaleData.Status = EnumScaleStatus.Stop;
                ProcExecuteStop();
            }
            else // execute Carriage and Base comands
            {
                // ProcExecuteOtherCommands sets Busy again and returns to Idle as soon as the
                // command is written.
                m_ScaleData.Status = EnumScaleStatus.Busy;
                ProcExecuteOtherCommands(command);
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Sends a movement command as ExecuteCommand does, but leaves the timer and
        /// m_StopOperation untouched; always returns true.
        /// </summary>
        public bool ExecuteOtherCommands(EnumScaleCommand command)
        {
            ProcExecuteOtherCommands(command);
            return true;
        }

        /// <summary>
        /// Sends WeightLevel; a failure is only logged.
        /// </summary>
        private void ProcExecuteWeightLevel()
        {
            try
            {
                SetWeightLevel();
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }
        private void ProcExecuteQE()
        {
            try
            {
                SetQEElevation();
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }
        private void ProcExecuteGoHome()
        {
            try
            {
                SetHomeElevation();
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }

        /// <summary>
        /// Unlike the sibling wrappers, a failure here goes only to the trace output, not to
        /// ScaleLogger.
        /// </summary>
        private void ProcExecuteZeroScale()
        {
            try
            {
                InitiateZero();
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Starts a weight request. It clears the zeroing flag so that ProcessWSCmdResponse accepts
        /// any reading, resets Weight to -1 and sends WeightStatus. Only this wrapper also marks
        /// the scale Disconnected when its catch runs.
        /// </summary>
        private void ProcExecuteWeight()
        {
            try
            {
                m_bZeroScaleWeight = false;
                Weight = -1;
                WeightStatus();
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                ScaleStatus = EnumScaleStatus.Disconnected;
            }
        }

        /// <summary>
        /// Sets Busy, writes one of the four movement commands and sets Idle right after the write,
        /// without waiting for a reply. Any other command value sends nothing but still passes from
        /// Busy to Idle.
        /// </summary>
        private void ProcExecuteOtherCommands(EnumScaleCommand command)
        {

            m_ScaleData.Status = EnumScaleStatus.Busy;

            if (command == EnumScaleCommand.BackDown)
            {
                BackDown();
            }
            else if (command == EnumScaleCommand.BackUp)
            {
                BackUp();
            }
            else if (command == EnumScaleCommand.BaseDown)
            {
                BaseDown();
            }
            else if (command == EnumScaleCommand.BaseUp)
            {
                BaseUp();
            }
            m_ScaleData.Status = EnumScaleStatus.Idle;
        }

        /// <summary>
        /// Sends Stop with CR LF; a failure is logged and the status stays Stop.
        /// </summary>
        private void ProcExecuteStop()
        {
            try
            {
                string strCommand = CommandMessages.Stop;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }

        /// <summary>
        /// Maps the number to a port name, configures 9600 baud, 8 data bits, one stop bit and no
        /// parity, attaches the receive handler and opens the port. Returns false, after logging,
        /// if any step throws.
        /// </summary>
        private bool OpenPort(int comport)
        {
            #region ComPort Setting

            #region Set ComPort
            // Numbers 1 to 20 map to COM1 to COM20; any other value, including 0 or a negative
            // number, falls to COM2.
            switch (comport)
            {
                case 1:
                    {
                        _portName = "COM1";
                        break;
                    }
                case 2:
                    {
                        _portName = "COM2";
                        break;
                    }
                case 3:
                    {
                        _portName = "COM3";
                        break;
                    }
                case 4:
                    {
                        _portName = "COM4";
                        break;
                    }
                case 5:
                    {
                        _portName = "COM5";
                        break;
                    }
                case 6:
                    {
                        _portName = "COM6";
                        break;
                    }
                case 7:
                    {
                        _portName = "COM7";
                        break;
                    }
                case 8:
                    {
                        _portName = "COM8";
                        break;
                    }
                case 9:
                    {
                        _portName = "COM9";
                        break;
                    }
                case 10:
                    {
                        _portName = "COM10";
                        break;
                    }
                case 11:
                    {
                        _portName = "COM11";
                        break;
                    }
                case 12:
                    {
                        _portName = "COM12";
                        break;
                    }
                case 13:
                    {
                        _portName = "COM13";
                        break;
                    }
                case 14:
                    {
                        _portName = "COM14";
                        break;
                    }
                case 15:
                    {
                        _portName = "COM15";
                        break;
                    }
                case 16:
                    {
                        _portName = "COM16";
                        break;
                    }
                case 17:
                    {
                        _portName = "COM17";
                        break;
                    }
                case 18:
                    {
                        _portName = "COM18";
                        break;
                    }
                case 19:
                    {
                        _portName = "COM19";
                        break;
                    }
                case 20:
                    {
                        _portName = "COM20";
                        break;
                    }
                default:
                    {
                        _portName = "COM2";//Default
                        break;
                    }
            }
            #endregion
            #endregion

            try
            {
                // Kept as strings and parsed below: Enum.Parse reads "1" as the numeric value of
                // StopBits.One and "None" as the name Parity.None.
                _baudRate = "9600";
                _parity = "None";
                _stopBits = "1";
                _dataBits = "8";

                // Closing first lets the settings be applied even when an earlier call left the
                // port open.
                if (comPort.IsOpen)
                {
                    comPort.Close();
                }
                comPort.BaudRate = (int.Parse(_baudRate));
                comPort.DataBits = int.Parse(_dataBits);
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), _stopBits);
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), _parity);
                comPort.PortName = _portName;

                // Attached before Open so the first reply is not missed; each call to OpenPort
                // attaches it again.
                comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(comPort_DataReceived);

                comPort.Open();
                // Reads and discards whatever was already buffered, so stale bytes are not treated
                // as a reply.
                comPort.ReadExisting();
                m_OpenComPort = true;
                Trace.WriteLine("Port opened at " + DateTime.Now + "\n");
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                Trace.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the bytes and traces them. Only InvalidOperationException, raised when the port
        /// is not open, is caught here; IOException and others reach the caller, which is why most
        /// Set* senders have an IOException branch that marks the scale Disconnected.
        /// </summary>
        private void WriteData(byte[] msg)
        {
                try
                {
                    comPort.Write(msg, 0, msg.Length);
                    // Tracing goes through GetstringFromBuf, which also overwrites m_ResponseStr
                    // with the trimmed command text.
                    string cmdstr = GetstringFromBuf(msg);
                    Trace.WriteLine("Sent Message:  " + cmdstr);
                }
                catch (InvalidOperationException ioe)
                {
                    Trace.WriteLine(ioe.Message);
                }
        }

        /// <summary>
        /// StringToByte 
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public byte[] StringToByte(string msg)
        {
            // ASCII-encodes the text and appends CR LF. Example: "Stop" becomes 6 bytes, the four
            // letters followed by 0x0D 0x0A. Characters outside ASCII are encoded as '?'.
            System.Text.ASCIIEncoding asCII = new System.Text.ASCIIEncoding();
            byte[] buf = asCII.GetBytes(msg);
            byte[] nbuf = new byte[buf.Length + 2];
            buf.CopyTo(nbuf, 0);
            nbuf[buf.Length] = 0x0d;//CR
            nbuf[buf.Length + 1] = 0x0a;//LF
            buf = nbuf;

            return buf;
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread, not the dispatcher thread that runs the
        /// timer. It reads whatever bytes are available at that moment, so one reply may arrive
        /// over two calls, or two replies in one call; each chunk is processed on its own.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytesToRead = comPort.BytesToRead;
                // When nothing is waiting, the empty buffer is skipped and RMCmdresponse is not
                // raised.
                byte[] buffer = new byte[bytesToRead];

                if (bytesToRead > 0)
                {
                    comPort.Read(buffer, 0, bytesToRead);

                    string recvstr = GetstringFromBuf(buffer);
                    Trace.WriteLine("Recevied buffer:  " + recvstr);

                    // Processing comes before raising RMCmdresponse, so RMResponseReceivedHandler
                    // sees the enumRSstatus set by this same chunk.
                    ProcessOutData(buffer);//Process and Response output from  comm port


                    if (RMCmdresponse != null)
                    {
                        RMCmdresponse(this, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Routes one received chunk by its normalized text: DONE first, then CANCEL, then CR LF,
        /// then a comma, and anything else as a restricted-mode reply. Inside the CR LF and comma
        /// branches, the current m_ScaleData.Status picks the handler, so the status set by
        /// ExecuteCommand decides how a reply is read.
        /// </summary>
        private void ProcessOutData(byte[] Buffer)
        {
            //Buffer will be one of restricted mode command responses. Response will look like
            //"CAUTION Entering Restricted Mode"
            // "CAUTION Restricted Mode"
            //"Leaving Restricted Mode"
             string recvstr = string.Empty;

            recvstr = GetstringFromBuf(Buffer);
            m_RecvStr = recvstr;
                #region Process Done
                //Handle Done
                if (m_RecvStr.Contains(ResponseMessages.Done))
                {
                    #region QE/ Home command done
                    // DONE ends a Home or QuickExam run: status Idle, timer stopped.
                    if ((m_ScaleData.Status == EnumScaleStatus.Home) || (m_ScaleData.Status == EnumScaleStatus.QE))
                    {
                        m_ScaleData.Status = EnumScaleStatus.Idle;
                        Trace.WriteLine("Stopping the timeout monitor thread now that is is DONE.");
                        m_TimeOutThread.Stop();
                    }
                    #endregion QE/ Home
                    #region Weight Level done
                    else if (m_ScaleData.Status == EnumScaleStatus.WeightLevel)
                    {
                        // For a weight-level run, DONE leads to a weight request, and the status
                        // switch sends the next reply to ProcessWSCmdResponse.
                        WeightStatus();
                        m_ScaleData.Status = EnumScaleStatus.WeightStatus;
                    }
                    #endregion Weight Level done                    
                }
                #endregion Process Done
            #region Process Cancel
            //Handle Cancel
            else if (m_RecvStr.Contains(ResponseMessages.Cancel))
            {
                // A CANCEL, whether from the scale or fed in by the timer tick, sets the stop
                // flag, and the check at the end of this method then sets TimeOut.
                m_StopOperation = true;
                m_TimeOutThread.Stop();
            }
            #endregion Process Cancel
            //For QE/Home set
            //Finish with \r\n acknowledgement
            #region carriag command processing

            else if (m_RecvStr.Contains(ResponseMessages.Ack))
            {
                if (m_ScaleData.Status == EnumScaleStatus.Home)
                {
                    ProcessHomeCmdResponse();
                }
                else if (m_ScaleData.Status == EnumScaleStatus.QE)
                {
                    ProcessQECmdResponse();
                }
                else if (m_ScaleData.Status == EnumScaleStatus.WeightLevel)
                {
                    ProcessWLCmdResponse();
                }
                else if (m_ScaleData.Status == EnumScaleStatus.ZeroScale)
                {
                    if(m_RecvStr.Contains(ResponseMessages.Commer) || m_RecvStr.Contains(ResponseMessages.Ack))
                    {
                        ProcessZSCmdResponse();
                    }
                }
                else if (m_ScaleData.Status == EnumScaleStatus.WeightStatus)
                {
                    if (m_RecvStr.Contains(ResponseMessages.Commer) || m_RecvStr.Contains(ResponseMessages.Ack))
                    {
                        ProcessWSCmdResponse();
                    }
                }
            }
            else if (m_RecvStr.Contains(ResponseMessages.Commer))
            {
                // Text with a comma but no CR LF goes to the same zeroing and weight handlers.
                if (m_ScaleData.Status == EnumScaleStatus.ZeroScale)
                {
                    ProcessZSCmdResponse();
                }                
                else if (m_ScaleData.Status == EnumScaleStatus.WeightStatus)
                {
                    ProcessWSCmdResponse();
                }
            }
            #endregion carriage command processing
            #region RM Command Processing
            //For RM command processing
            else
            {
                // Everything not matched above ends here; text that is not one of the canonical
                // restricted-mode messages changes no state and is only traced.
                ProcessRMCmdResponse();
            }
            #endregion RM Command processing
            // Checked after routing, so a stop flag set by this chunk or earlier overrides
            // whatever status the handler just set, such as Idle.
            if (m_StopOperation)
            {
                m_ScaleData.Status = EnumScaleStatus.TimeOut;
            }
        }

        /// <summary>
        /// Set Restricted mode with scale
        /// </summary>
        private void EnterRestrictedMode()
        {
            // Subscribes before sending, so the scale's first reply already reaches the handler
            // through RMCmdresponse.
            RMCmdresponse += RMResponseReceivedHandler;
            try
            {
                // ControlMode catches its own exceptions, so this catch is only a guard.
                ControlMode();
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }

        /// <summary>
        /// Exit restricted mode
        /// </summary>
        public void ExitRestrictedMode()
        {
            try
            {
                // Sends nothing if the port has never been opened.
                if (m_OpenComPort)
                {
                    ControlMode();
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }
        
        /// <summary>
        /// Method to connect scale
        /// </summary>
        /// <param name="port"></param>
        public bool ConnectScale(int port)
        {
            // Returns false when the port cannot be opened; true means only that the control frame
            // was handed to WriteData, not that the scale answered.
            try
            {
                if (OpenPort(port))
                {
                    EnterRestrictedMode();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                Trace.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Frames FCM without CR: byte 0x14, the three ASCII letters, then LF. Trace: buff has 3
        /// bytes and sbuff 5; the letters go to positions 1 to 3, sbuff[0] is 0x14 and sbuff[4] is
        /// 0x0A. The same frame starts the handshake, is sent again while the state is
        /// EnteringRMode, and is sent on exit.
        /// </summary>
        public void ControlMode()
        {
            try
            {
                string strCommand = CommandMessages.Start;
                ASCIIEncoding asen = new ASCIIEncoding();
                byte[] buff = asen.GetBytes(strCommand);
                //Prefix 0x14, end with LF
                byte[] sbuff = new byte[buff.Length + 2];
                buff.CopyTo(sbuff, 1);
                sbuff[0] = 0x14;//DC4
                sbuff[buff.Length + 1] = 0x0a;//LF
                buff = sbuff;
                WriteData(buff);
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }

        /// <summary>
        /// Removing a handler that is not subscribed has no effect, so calling this more than once
        /// is harmless.
        /// </summary>
        public void DetachRMResponseReceivedHandler()
        {
            try
            {
                if (RMCmdresponse != null)
                {
                    RMCmdresponse -= RMResponseReceivedHandler;
                }
            }
            catch (System.Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }

        /// <summary>
        /// This handler will work for restricted mode commands where 
        /// response input is got through serialport
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RMResponseReceivedHandler(object sender, EventArgs e)
        {
            // Runs after each received chunk while subscribed. While the state is EnteringRMode it
            // sends the control frame again, and because the state persists, every chunk arriving
            // in that state sends another. InRestrictedMode makes it unsubscribe itself; Unknown
            // and LeavingRMode do nothing.
            try
            {
                switch (enumRSstatus)
                {
                    case EnumRestrictedMode.EnteringRMode:
                        ControlMode();
                        break;
                    case EnumRestrictedMode.InRestrictedMode:
                        {
                            if (RMCmdresponse != null)
                            {
                                RMCmdresponse -= RMResponseReceivedHandler;
                            }
                        } break;
                }

            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }

        }

        /// <summary>
        /// Sends WeightLevel with CR LF. An IOException from the write marks the scale Disconnected
        /// and returns false; any other exception returns false after logging; an
        /// InvalidOperationException is absorbed in WriteData, so that case returns true.
        /// </summary>
        public bool SetWeightLevel()
        {
            try
            {
                string strCommand = CommandMessages.WeightLevel; //Set weight Level
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (System.IO.IOException ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                m_ScaleData.Status = EnumScaleStatus.Disconnected;
                return false;
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same pattern as SetWeightLevel for QuickExam; ProcessQECmdResponse calls it again for
        /// each repeat.
        /// </summary>
        private bool SetQEElevation()
        {
            try
            {
                string strCommand = CommandMessages.QuickExam;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);

            }
            catch (System.IO.IOException ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                m_ScaleData.Status = EnumScaleStatus.Disconnected;
                return false;
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same pattern for Home; ProcessHomeCmdResponse calls it again for each repeat.
        /// </summary>
        private bool SetHomeElevation()
        {
            try
            {
                string strCommand = CommandMessages.Home;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (System.IO.IOException ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                m_ScaleData.Status = EnumScaleStatus.Disconnected;
                return false;
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

       
        /// <summary>
        /// Sends WeightStatus, both for the first request and for every repeat from the DONE
        /// branch, the weight, weight-level and zeroing handlers. The reply is read by
        /// ProcessWSCmdResponse or ProcessZSCmdResponse, depending on the status at that time.
        /// </summary>
        private bool WeightStatus()
        {
            try
            {
                string strCommand = CommandMessages.WeightStatus;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (System.IO.IOException ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                m_ScaleData.Status = EnumScaleStatus.Disconnected;
                return false;
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        private bool Height()
        {
            try
            {
                // Unlike the senders above, this has no IOException branch, so a write failure is
                // logged and returns false without changing the status.
                string strCommand = CommandMessages.Height;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Command to make an empty ready to weight
        /// </summary>
        /// <returns></returns>
        private bool InitiateZero()
        {
            try
            {
                string strCommand = CommandMessages.InitiateScale;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                // The flag stays set until ProcExecuteWeight clears it; while it is set,
                // SetWeigthStatusCode can report Valid for a zero Weight, and ProcessWSCmdResponse
                // stores only zero readings.
                m_bZeroScaleWeight = true;
                WriteData(buff);
            }
            catch (System.IO.IOException ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                m_ScaleData.Status = EnumScaleStatus.Disconnected;
                return false;
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        private bool SetHeightforBMI()
        {
            try
            {
                // Sends the SetHeight text with CR LF; any failure is logged and returns false.
                string strCommand = CommandMessages.SetHeight;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        #region Melvoria  Base and TColumn controls


        /// <summary>
        /// Move base UP- Retract tiltable base at front of cabinet
        /// </summary>
        /// <returns></returns>
        private bool BaseUp()
        {
            try
            {
                // Any exception returns false without changing the status;
                // ProcExecuteOtherCommands ignores the result and sets Idle anyway.
                string strCommand = CommandMessages.BaseUp;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Move base DOWN- Retract tiltable base at front of cabinet
        /// </summary>
        /// <returns></returns>
        private bool BaseDown()
        {
            try
            {
                string strCommand = CommandMessages.BaseDown;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Move T-Column up
        /// </summary>
        /// <returns></returns>
        private bool BackUp()
        {
            try
            {
                string strCommand = CommandMessages.BackUp;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Move T-Column down
        /// </summary>
        /// <returns></returns>
        private bool BackDown()
        {
            try
            {
                string strCommand = CommandMessages.BackDown;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stops T-column or base movement
        /// </summary>
        /// <returns></returns>
        private bool StopAllMovement()
        {
            try
            {
                // Sends the same Stop text as ProcExecuteStop, but returns whether sending threw.
                string strCommand = CommandMessages.Stop;
                byte[] buff = new byte[strCommand.Length];
                buff = StringToByte(strCommand);
                WriteData(buff);
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return false;
            }
            return true;
        }


        #endregion
        private string GetstringFromBuf(byte[] strBuf)
        {
            // Decodes ASCII and trims whitespace, which removes surrounding CR LF. It stores the
            // result in m_ResponseStr as well as returning it. Text over 40 characters, and text
            // matching none of the rules, is returned trimmed. Exactly 26 or 35 characters
            // containing a restricted-mode message are cut to that message, and 6 or fewer
            // characters containing DONE become "DONE".
            string tempstr = string.Empty;
            m_ResponseStr = string.Empty;
            char[] ca = ResponseMessages.Ack.ToCharArray();
            string recData = string.Empty;
            string sdata = string.Empty;

            try
            {
                System.Text.Encoding ascii = null;

                ascii = new System.Text.ASCIIEncoding();
                sdata = ascii.GetString(strBuf);
                recData = sdata.Trim();
                m_ResponseStr = recData;
                if (recData.Length > 40)
                {
                    return m_ResponseStr;
                }
                if (recData.Length == 1)//only containes a CR
                {
                    m_ResponseStr = ResponseMessages.Ack;
                }
                else if (recData.Length <= 6 && recData.Contains(ResponseMessages.Done))
                {
                    m_ResponseStr = ResponseMessages.Done;
                }
                else if (recData.Length == 26)
                {
                    if (recData.Contains(ResponseMessages.EnteredRestrictedMode))
                    {
                        m_ResponseStr = ResponseMessages.EnteredRestrictedMode;
                    }
                    else if (recData.Contains(ResponseMessages.LeaveRestrictedMode))
                    {
                        m_ResponseStr = ResponseMessages.LeaveRestrictedMode;
                    }
                }
                else if (recData.Length == 35)
                {
                    if (recData.Contains(ResponseMessages.EnteringRestrictedMode))
                    {
                        m_ResponseStr = ResponseMessages.EnteringRestrictedMode;
                    }
                }
                else if (recData.Length >= 11)
                {
                    if (recData.Contains(ResponseMessages.Commer))
                    {
                        tempstr = recData.Trim();
                        // Example: "0072.5,M0 kg" has 12 characters and its comma at 6, so
                        // Substring(0, 9) keeps "0072.5,M0"; shorter text such as "0072.5,M0"
                        // itself stays as trimmed. If fewer than two characters follow the comma,
                        // Substring throws and the catch returns the trimmed text already stored.
                        int len = tempstr.IndexOf(ResponseMessages.Commer);
                        m_ResponseStr = tempstr.Substring(0, len + 3);//Keep value, separator and two-character status code
                    }
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
                return m_ResponseStr;
            }
            return m_ResponseStr;
        }

        private void ProcessQECmdResponse()
        {
            // Called for CR LF replies while the status is QE; text containing DONE never gets
            // here, because ProcessOutData handles it first. If m_DONE is set, it clears the flag
            // and goes Idle; otherwise it sends QuickExam again and blocks the receive thread for
            // 150 ms, repeating on each reply until DONE, a cancel or the timeout.
            try
            {
                if (m_ResponseStr.Length >= 6 && m_ResponseStr.Equals("DONE"))
                {
                    m_DONE = true;
                }
                if (!m_DONE)
                {
                    SetQEElevation();
                    System.Threading.Thread.Sleep(150);
                }
                else
                {
                    Trace.WriteLine("Hit the Idle code QE,  will exit and stop spinning  !!!!");
                    m_DONE = false;
                    m_ScaleData.Status = EnumScaleStatus.Idle;
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);

            }
        }

        private void ProcessHomeCmdResponse()
        {
            // Same repeat loop for Home, with a 50 ms pause between sends.
            try
            {
                if (m_ResponseStr.Length >= 6 && m_ResponseStr.Equals("DONE"))
                {
                    m_DONE = true;
                }
                if (!m_DONE)
                {
                    SetHomeElevation();
                    System.Threading.Thread.Sleep(50);
                }
                else
                {
                    Trace.WriteLine("Hit the Idle code Home, will exit and stop spinning !!!!");
                    m_DONE = false;
                    m_ScaleData.Status = EnumScaleStatus.Idle;
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }


        /// <summary>
        /// Process response received for WeightStatus Command
        /// </summary>
        private void ProcessWSCmdResponse()
        {
            string cmdrsp = string.Empty;
            cmdrsp = m_ResponseStr;

            try
            {
                #region Process WS pass string

                if (cmdrsp.Contains(ResponseMessages.Commer))
                {
                    // Takes at most six characters before the comma. Example: "W00072.5,M0" has
                    // the comma at 8, so len2 is 2 and len3 is 6, giving value "0072.5" and status
                    // "M0". With "2.5,M3" the comma is at 3, len2 is clamped to 0 and the value is
                    // "2.5".
                    int len = cmdrsp.IndexOf(ResponseMessages.Commer);
                    int len2 = len - 6;
                    if (len2 < 0)
                    {
                        len2 = 0;
                    }
                    int len3 = len - len2;

                    string weightvalue = cmdrsp.Substring(len2, len3);//

                    // Fewer than two characters after the comma make Substring throw; the catch
                    // logs it, and no new request is sent.
                    string weightstatus = cmdrsp.Substring(len+1, 2);// 

                    m_ScaleData.WeightStatusCode = SetWeigthStatusCode(weightstatus);

                    // M7 switches to the weight-level loop: status WeightLevel, then
                    // ProcessWLCmdResponse, which keeps sending WeightLevel until DONE.
                    if (m_ScaleData.WeightStatusCode == EnumWeightStatusCode.BelowWeightLevel)
                    {
                        m_ScaleData.Status = EnumScaleStatus.WeightLevel;
                        ProcessWLCmdResponse();
                        return;
                    }
                    else
                    {
                        float wtvalue = float.Parse(weightvalue, CultureInfo.InvariantCulture);
                        // While zeroing, only a zero reading is accepted; otherwise any reading
                        // whose status is not IncorrectWeight is stored. float.Parse reads the
                        // text with the invariant number format and throws on a
                        // non-numeric field, which the catch only logs.
                        if (!m_bZeroScaleWeight || wtvalue == 0)
                        {
                            if (m_ScaleData.WeightStatusCode != EnumWeightStatusCode.IncorrectWeight)
                            {
                                m_ScaleData.Weight = wtvalue;
                                m_WSReceived = true;
                            }
                        }
                    }
                }
                #endregion Process WS command response with the adjacent procedures

                // Without a stored weight, the weight is requested again after 450 ms, unless the
                // status is WeightLevel, where the weight-level loop sends instead. Example:
                // "0072.5,M9" maps to IncorrectWeight, is not stored and leads to another request.
                if (!m_WSReceived)
                {
                    if (m_ScaleData.Status != EnumScaleStatus.WeightLevel)
                    {
                        WeightStatus();
                        System.Threading.Thread.Sleep(450);
                    }
                }
                else
                {
                    // A stored weight closes the run: flag cleared, timer stopped, status Idle.
                    m_WSReceived = false;
                    m_TimeOutThread.Stop();
                    m_ScaleData.Status = EnumScaleStatus.Idle;
                 
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }
        /// <summary>
        /// Method to process RM command response
        /// </summary>
        private void ProcessRMCmdResponse()
        {
            // Compares with Equals, so only texts that GetstringFromBuf reduced to a canonical
            // message match. The Entered message sets Connected, the only place in this class that
            // does; the Leaving message sets Disconnected; anything else is only traced.
            string cmdrsp = m_ResponseStr;
            ///Response should look like
            /// CAUTION Entering Restricted Mode
            /// CAUTION Restricted Mode
            /// Leaving Restricted Mode
            try
            {
                if (cmdrsp.Equals(ResponseMessages.EnteringRestrictedMode))
                {
                    enumRSstatus = EnumRestrictedMode.EnteringRMode;
                }
                else if (cmdrsp.Equals(ResponseMessages.EnteredRestrictedMode))
                {
                    enumRSstatus = EnumRestrictedMode.InRestrictedMode;
                    ScaleStatus = EnumScaleStatus.Connected;
                  
                }
                else if (cmdrsp.Equals(ResponseMessages.LeaveRestrictedMode))
                {
                    enumRSstatus = EnumRestrictedMode.LeavingRMode;
                    Trace.WriteLine("I am leaving RM");
                    ScaleStatus = EnumScaleStatus.Disconnected;
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
            Trace.WriteLine("The Restricted Mode command response: -->>" + cmdrsp);
        }

        private void ProcessWLCmdResponse()
        {
            // Weight-level loop. Without m_DONE it resends WeightLevel, blocking for 200 ms. With
            // m_DONE it passes a message to GenFunc.ShowErrorMessage and, in WeightLevel status,
            // requests the weight and switches to WeightStatus. m_DONE is not cleared here, so it
            // is still set for the next QuickExam, Home or weight-level reply.
            string inBuf = string.Empty;
            string cmdrsp = string.Empty;
            try
            {
                inBuf = m_ResponseStr;
                cmdrsp = inBuf;
                if (cmdrsp.Length <= 4 && cmdrsp.Contains(ResponseMessages.Done))
                {
                    m_DONE = true;
                }
                if (!m_DONE)
                {
                    SetWeightLevel();
                    System.Threading.Thread.Sleep(200);
                }
                else
                {
                    GenFunc.ShowErrorMessage("Hit the Idle code!!!!");
                    if (m_ScaleData.Status == EnumScaleStatus.WeightLevel )
                    {
                        WeightStatus();
                        System.Threading.Thread.Sleep(250);
                        m_ScaleData.Status = EnumScaleStatus.WeightStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }

        private void ProcessZSCmdResponse()
        {
            // Zeroing loop. Text without a comma leads to another WeightStatus request after 300
            // ms. A value parsing as 0 records Valid with weight 0, stops the timer and sets Idle.
            // Any other value requests the weight again without a pause.
            string inBuf = string.Empty;
            string weightvalue = string.Empty;
            string cmdrsp = string.Empty;
            try
            {
                inBuf = m_ResponseStr;
                cmdrsp = inBuf;
               
                if (!cmdrsp.Contains(ResponseMessages.Commer))
                {
                    WeightStatus();
                    System.Threading.Thread.Sleep(300);
                }
                else
                {
                    if (cmdrsp.Length >= 5)
                    {
                        int len = cmdrsp.IndexOf(ResponseMessages.Commer);
                        // Takes up to six characters before the comma. Example: "0000.0,M0"
                        // has the comma at 6 and gives "0000.0", which ends zeroing with weight 0
                        // and status Idle. "0001.2,M0" gives "0001.2", and the weight is requested
                        // again. A value that does not parse also requests the weight again. Under
                        // five characters, weightvalue stays empty and the weight is requested
                        // again.
                        weightvalue = cmdrsp.Substring(Math.Max(len - 6, 0), Math.Min(len, 6));
                    }
                    float zerovalue;
                    // Zero is compared as a float, so "-000.0" parses to negative zero, compares
                    // equal to 0 and also ends zeroing.
                    if (float.TryParse(weightvalue, NumberStyles.Float, CultureInfo.InvariantCulture, out zerovalue) && zerovalue == 0)
                    {
                        m_ScaleData.WeightStatusCode = EnumWeightStatusCode.Valid;
                        m_ScaleData.Weight = zerovalue;
                        m_TimeOutThread.Stop();
                        m_ScaleData.Status = EnumScaleStatus.Idle;
                    }
                    else
                    {
                        WeightStatus();
                    }
                }
            }
            catch (Exception ex)
            {
                ScaleLogger.ErrorRoutine(true, true, ex);
            }
        }
        private EnumWeightStatusCode SetWeigthStatusCode(string status)
        {
            // Maps the two-character code with a case-sensitive switch, so unknown codes and
            // lowercase forms give NoStatus. M0, MH and M8 give Valid only while zeroing with
            // Weight at 0, otherwise NoStatus; MF behaves the same but gives OutOfRange otherwise.
            // Weight is the member that ProcExecuteWeight sets to -1.
            EnumWeightStatusCode stscode;
            switch (status)
            {
                case "M0":
                case "MH":
                case "M8":
                    if (Weight == 0 && m_bZeroScaleWeight)
                    {
                        stscode = EnumWeightStatusCode.Valid;
                    }
                    else
                    {
                        stscode = EnumWeightStatusCode.NoStatus;
                    }
                    break;
                case "MF":
                    if (Weight == 0 && m_bZeroScaleWeight)
                    {
                        stscode = EnumWeightStatusCode.Valid;
                    }
                    else
                    {
                        stscode = EnumWeightStatusCode.OutOfRange;
                    }
                    break;
                // M1, M2, M4, M5 and M6 all give Calibration, and M3 gives Unstable. M7 gives
                // BelowWeightLevel, which ProcessWSCmdResponse turns into the weight-level loop.
                // M9 gives IncorrectWeight, which keeps a reading from being stored.
                case "M1":
                    stscode = EnumWeightStatusCode.Calibration;
                    break;
                case "M2":
                    stscode = EnumWeightStatusCode.Calibration;
                    break;
                case "M3":
                    stscode = EnumWeightStatusCode.Unstable;
                    break;
                case "M4":
                    stscode = EnumWeightStatusCode.Calibration;
                    break;
                case "M5":
                    stscode = EnumWeightStatusCode.Calibration;
                    break;
                case "M6":
                    stscode = EnumWeightStatusCode.Calibration;
                    break;
                case "M7":
                    stscode = EnumWeightStatusCode.BelowWeightLevel;
                    break;
                case "M9":
                    stscode = EnumWeightStatusCode.IncorrectWeight;
                    break;
                case "ME":
                    stscode = EnumWeightStatusCode.WeightNotCurrent;
                    break;
                default:
                    stscode = EnumWeightStatusCode.NoStatus;
                    break;
            }
            return stscode;
        }
        #endregion Class Methods
    }
}
