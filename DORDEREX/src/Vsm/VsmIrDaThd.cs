using System;
using System.Runtime.InteropServices;
using System.Threading;
using DORDEREX.VsmCtrl;

namespace DORDEREX.Vsm
{
	/// <summary>
    /// This thread will handle connections to a VSM using an
    /// IrDa connection.  VsmIrdaIf.dll uses the native Microsfot IrDa
    /// Stack to connect and communicate with a VSM.
	/// </summary>
    class VsmIrDaThd : VsmSerialThd
    {
        /// <summary>
        /// Windows Sockets "network is down" code, used here to tell that no IrDA adapter is
        /// present.
        /// </summary>
        private const uint WsaEnetDown = 10050;

        [DllImport("VsmIrdaIf.dll")]
        internal static extern void InitVsmIrDaIf();
        [DllImport("VsmIrdaIf.dll")]
        internal static extern bool SearchForDevices();
        [DllImport("VsmIrdaIf.dll")]
        internal static extern void ShutDownVsmIrDaIf();
        [DllImport("VsmIrdaIf.dll")]
        internal static extern bool SendBytes(byte[] Msg, int Length);
        [DllImport("VsmIrdaIf.dll")]
        internal static extern int ReadBytes(byte[] Dest, int Length);
        [DllImport("VsmIrDaIf.Dll")]
        internal static extern uint GetLastIrDaError();

        private bool m_DeviceFound = false;
        /// <summary>
        /// Set around the blocking native calls so CloseConnection knows whether it must shut the
        /// interface down to release them.
        /// </summary>
        private bool m_PendingRead = false;

        public VsmIrDaThd()
        {
        }

        public override bool OpenConnection()
        {
            CreateAndStartThread(ThreadPriority.Normal, new Thread(new ThreadStart(ThreadLoop)));
            return true;
        }

        public override bool IsConnected()
        {
            return m_DeviceFound;
        }

        private void ThreadLoop()
        {
            InitVsmIrDaIf();
            MsgBase msgToSend = null;
            byte[] TransmitBytes = null;
            uint TransmitLength = 0;
            bool MsgTxStatus;
            bool IrDaNotifyError = false;

            while (!IsEnding)
            {
                // Wakes when a message is queued or after 100 ms, whichever comes first.
                m_Event.WaitOne(100, true);

                // After a missing-adapter report, the search keeps being retried while no device
                // is found; IrDaNotifyError only keeps the report from repeating.
                if (!m_DeviceFound)
                {
                    m_PendingRead = true;
                    m_DeviceFound = SearchForDevices();
                    m_PendingRead = false;

                    if (m_DeviceFound)
                    {
                        IrDaNotifyError = false;
                        FireVsmConnected();
                    }
                    else
                    {
                        uint lastError = GetLastIrDaError();
                        if (lastError == WsaEnetDown)
                        {
                            //Confirm that we only send this event once, 
                            //then stop sending
                            if (!IrDaNotifyError)
                            {
                               // Fired only once, so the user is not shown the same adapter error
                               // every 100 ms.
                               FireNoIrDaAdapter();
                               IrDaNotifyError = true;
                            }
                        }
                        else
                        {
                            // Any other search failure is reported on every pass, and the search
                            // is retried on the next pass.
                            FireVsmDisconnected();
                        }
                    }
                }
                else
                {
                    // always try to send if we can
                    msgToSend = GetMessageToSend();

                    if (msgToSend != null)
                    {
                        TransmitBytes = msgToSend.GetBytes(out TransmitLength);
                        MsgTxStatus = SendBytes(TransmitBytes, Convert.ToInt32(TransmitLength));

                        if ( MsgTxStatus )
                        {
                            // Each message that was sent is followed by one blocking read of its
                            // reply before the next message goes out.
                            ReadResponse();
                        }
                        else
                        {
                            m_DeviceFound = false;
                            FireVsmDisconnected();
                        }
                    }
                }
            }

            ShutDownVsmIrDaIf();
        }

        protected void ReadResponse()
        {
            m_PendingRead = true;
            // One read takes at most 256 bytes; a longer reply is cut off at that point.
            byte[] data = new byte[256];
            int len = ReadBytes(data, data.Length);
            m_PendingRead = false;
            if (len == 0)
            {
                // A read of zero bytes is taken as a lost link, and m_DeviceFound is cleared
                // so the device is searched for again.
                m_DeviceFound = false;
                FireVsmDisconnected();
            }
            else
            {
                bool parseComplete = false;
                int offset = 0;

                //Loop to parse all messages accumulated in serial dispatch
                while (!parseComplete)
                {
                    // One buffer can hold several messages back to back; parsing stops at the
                    // first spot that does not start a valid message.
                    int msgSize = MsgBase.GetValidMessageLength(data, offset);
                    if (msgSize > 0)
                    {
                        MsgBase msg = new MsgBase(data, len, offset);
                        FireMessageReceivedEvent(msg);
                        offset += msgSize;
                    }
                    else
                        parseComplete = true;
                }
            }
        }
        public override void CloseConnection()
        {
			// if reading make sure to shut down win socket stuff
			if (m_PendingRead)
			{
				try 
				{
					// Shutting the interface down from another thread is what unblocks a pending
					// SearchForDevices or ReadBytes call.
					ShutDownVsmIrDaIf();
				}
				catch(Exception)
				{}
				
			}
		}
    }
}
