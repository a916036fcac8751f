/*
 * Connects to a VSM over a Terminal Services or Citrix virtual channel, chosen by the constructor
 * flag, and runs a worker thread that sends queued messages and reads each reply. OpenConnection
 * starts ThreadLoop, which opens the channel once, reports connected or disconnected, then on each
 * wake or every 100 ms sends at most one message from GetMessageToSend and calls ReadResponse.
 * ReadResponse waits for one chunk of bytes and raises it as a message, or raises a
 * VcVsmDisconnect message once ReadTimeout has passed with nothing read. CloseConnection replaces
 * the transmit queue with a finished StopVsm message and wakes the thread; m_Handle is the state
 * shared with IsConnected.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Text;
using System.Threading;
using DORDEREX.VsmCtrl;

namespace DORDEREX.Vsm
{
    /// <summary>
    /// This thread handles the connection to a VSM device through a virtual channel.
    /// It derives from VsmSerialThd and communicates over a Terminal Services or Citrix virtual channel.
    /// </summary>    
	class VsmVCThd : VsmSerialThd
	{
		private const int WTS_CURRENT_SESSION = -1;
		/// <summary>
		/// Size of the receive buffer; ReadResponse stops after the first read that returns any
		/// bytes, so at most this many bytes of a reply are parsed.
		/// </summary>
		private const int CHANNEL_CHUNK_LENGTH = 1600;

		/// <summary>
		/// Zero is used both as the current-server handle passed to the open calls and, below, as
		/// the invalid-handle marker that a failed open returns.
		/// </summary>
		private IntPtr WTS_CURRENT_SERVER = IntPtr.Zero; 
		private IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;
		private IntPtr WTS_CURRENT_SERVER_NAME = IntPtr.Zero; 
		/// <summary>
		/// Channel name passed to both the Citrix and the TS open calls.
		/// </summary>
		private string VCNAME = "DorderexVsm";
		private IntPtr WTS_INVALID_HANDLE = IntPtr.Zero;

        private bool m_bUseCitrix = false;
        private IntPtr m_Handle = IntPtr.Zero;

        public VsmVCThd(bool bUseCitrix)
        {
            m_bUseCitrix = bUseCitrix;
            //read timeout of 1.2 seconds
            ReadTimeout = 1200;
        }

        public override bool OpenConnection()
        {

            Thread workerThread = new Thread(new ThreadStart(ThreadLoop));
            workerThread.Name = "VsmVCThd";
            CreateAndStartThread(ThreadPriority.Normal, workerThread);

            Console.WriteLine("OpenConnection() -- VC connection");
            return true;
        }

        public override bool IsConnected()
        {
            // m_Handle is zero until the worker's open succeeds and again after a failed write or
            // thread exit.
            if (m_Handle == WTS_INVALID_HANDLE)
                return false;
            else
                return true;
        }
        public override void CloseConnection()
        {
            // tell the thread to finish
            StopVsm stopMsg = new StopVsm();
            stopMsg.Finish();

            // Clearing first drops any messages still waiting, so the stop message is the next one
            // the worker takes.
            lock (this)
            {
                m_TransmitQueue.Clear();
                m_TransmitQueue.Enqueue(stopMsg);
            }

            // Wakes the worker from its 100 ms WaitOne so the stop message is picked up at once.
            m_Event.Set();
            Console.WriteLine("CloseConnection() -- VC connection");
        }
        private void ThreadLoop()
        {
            // Exceptions from the open calls are only traced; m_Handle stays zero and the failure
            // branch below runs.
            try
            {
                if (m_bUseCitrix)
                {
                    Console.WriteLine("Calling WFVirtualChannelOpen - Citrix ICA");
                    m_Handle = WfApi.WFVirtualChannelOpen(WTS_CURRENT_SERVER_HANDLE, WTS_CURRENT_SESSION, VCNAME);
                }
                else
                {
                    Console.WriteLine("Calling WTsVirtualChannelOpen - TS");
                    m_Handle = WtsApi32.WTSVirtualChannelOpen(WTS_CURRENT_SERVER_HANDLE, WTS_CURRENT_SESSION, VCNAME);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }

            // The open is attempted only once; on failure the loop below still runs but skips
            // every send until IsEnding.
            if (m_Handle == WTS_INVALID_HANDLE)
            {
                if (m_bUseCitrix)
                    GenFunc.ShowMessage("IQpath", "ErrorVcOpenCtx");
                else
                    GenFunc.ShowMessage("IQpath", "ErrorVcOpenRdp");
                Console.WriteLine("Calling FireVsmDisconnected");
                FireVsmDisconnected();
            }
            else
            {
                Console.WriteLine("Calling FireVsmConnected");
                FireVsmConnected();
            }

            MsgBase msgToSend = null;
            byte[] TransmitBytes = null;
            uint TransmitLength = 0;
            bool TransmitStatus = false;

            while (!IsEnding)
            {
                // Waits up to 100 ms or until m_Event is set, then checks the queue.
                m_Event.WaitOne(100, true);

                if (m_Handle != WTS_INVALID_HANDLE)
                {
                    msgToSend = GetMessageToSend();
                    if (msgToSend != null)
                    {
                        TransmitBytes = msgToSend.GetBytes(out TransmitLength);
                        uint result = 0;

                        Console.WriteLine(ThdBase.GetTickCount().ToString() + " - Writing Message to Virtual Channel, ID = " + msgToSend.MsgID);
                        if (m_bUseCitrix)
                            TransmitStatus = WfApi.WFVirtualChannelWrite(m_Handle, TransmitBytes, TransmitLength, ref result);
                        else
                            TransmitStatus = WtsApi32.WTSVirtualChannelWrite(m_Handle, TransmitBytes, TransmitLength, ref result);

                        if (TransmitStatus)
                        {
                            ReadResponse();
                        }
                        else
                        {
                            // After a failed write the channel is closed and the handle cleared,
                            // so the loop stays idle for the rest of the thread's life.
                            if (m_bUseCitrix)
                                GenFunc.ShowMessage("IQpath", "ErrorVcWriteCtx");
                            else
                                GenFunc.ShowMessage("IQpath", "ErrorVcWriteRdp");
                            Console.WriteLine("Fail to write to virtual channel.  Probably a disconnect.");
                            //there is nothing else that can be done in this case
                            //we have to stop working with the virtual channel
                            //The client software must restart to re-enable the vsm connection.

                            if (m_bUseCitrix)
                                WfApi.WFVirtualChannelClose(m_Handle);
                            else
                                WtsApi32.WTSVirtualChannelClose(m_Handle);
                            Console.WriteLine("Fire VsmDisconnect message.");
                            FireVsmDisconnected();
                            m_Handle = WTS_INVALID_HANDLE;
                        }
                    }
                    TransmitBytes = null;
                    msgToSend = null;
                }
            }
            // Closes the channel on exit if no failed write has already done so.
            if (m_Handle != WTS_INVALID_HANDLE)
            {
                if (m_bUseCitrix)
                    WfApi.WFVirtualChannelClose(m_Handle);
                else
                    WtsApi32.WTSVirtualChannelClose(m_Handle);

                m_Handle = WTS_INVALID_HANDLE;
            }
        }

        /// <summary>
        /// Reads messages until the VSM finishes responding.  
        /// </summary>
        private void ReadResponse()
        {
            // Start of the timeout window for this whole response, not for each read.
            uint startTime = ThdBase.GetTickCount();
            bool responseComplete = false;

            byte[] Bytes = new byte[CHANNEL_CHUNK_LENGTH];
            uint BytesRead = 0;
            bool ReadStatus = false;
            int LastError;
            while (!responseComplete)
            {
                BytesRead = 0;
                if (m_Handle != WTS_INVALID_HANDLE)
                {
                    // Citrix reads wait up to 15000 ms and TS reads 5000 ms, both longer than the
                    // 1200 ms ReadTimeout.
                    if (m_bUseCitrix)
                        ReadStatus = WfApi.WFVirtualChannelRead(m_Handle, 15000, Bytes, Convert.ToUInt32(Bytes.Length), ref BytesRead);
                    else
                        ReadStatus = WtsApi32.WTSVirtualChannelRead(m_Handle, 5000, Bytes, Convert.ToUInt32(Bytes.Length), ref BytesRead);
                }
                // With an invalid handle no read happens and ReadStatus stays false, so the loop
                // spins until ReadTimeout passes and then reports the disconnect.
                if (!ReadStatus)
                {
                    LastError = Marshal.GetLastWin32Error();
                    Console.WriteLine(ThdBase.GetTickCount().ToString() + " - Virtual Channel Read failed.  error code {0}", LastError);
                    BytesRead = 0;
                }

                if (BytesRead != 0)
                {
                    Console.WriteLine(ThdBase.GetTickCount().ToString() + " - Virtual Channel Read returned " + BytesRead.ToString() + " bytes.");
                    //we read some bytes
                    responseComplete = true;
                }
                else
                {
                    // Example: a TS read that returns nothing after 5000 ms gives an elapsed time
                    // of about 5000, above 1200, so a single empty read ends the wait with a
                    // VcVsmDisconnect message; a read that fails at once is retried until 1200 ms
                    // pass.
                    if (ThdBase.ElapsedTime(startTime, ThdBase.GetTickCount()) > ReadTimeout)
                    {
                        //Probably a remote disconnect, force to the application to deal with it.                    
                        MsgBase msgDisconnect = new MsgBase();
                        msgDisconnect.MsgID = VsmMessage.VcVsmDisconnect;
                        msgDisconnect.Finish();
                        Console.WriteLine(ThdBase.GetTickCount().ToString() + " - Virtual Channel Read timeout.");
                        FireMessageReceivedEvent(msgDisconnect);
                        responseComplete = true;
                    }
                }
            }

            // Only the single chunk read above is parsed; after a timeout BytesRead is zero and
            // only the disconnect message has been raised.
            if (BytesRead != 0)
            {
                // Builds a space-separated decimal dump of the received bytes for console logging.
                string s = string.Empty;
                for (int i = 0; i < BytesRead; i++)
                {
                    string t = String.Format("{0} ", Bytes[i]);
                    s += t;
                }
                Console.WriteLine("Message: " + s);

                MsgBase msg;
                // If the chunk does not begin with a valid message, an empty MsgBase is still
                // raised, so each successful read produces one received event.
                if (MsgBase.GetValidMessageLength(Bytes, 0) != 0)
                {
                    msg = new MsgBase(Bytes, Convert.ToInt32(BytesRead), 0);
                }
                else
                {
                    msg = new MsgBase();
                    Console.WriteLine("Empty message");
                }

                FireMessageReceivedEvent(msg);
            }
        }
    }
}
