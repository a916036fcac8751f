/*
 * Drives the monitor through the IQZF native calls on a dedicated worker thread. OpenConnection
 * only starts the thread, so IsConnected stays false until ZStartDLL succeeds inside ThreadLoop.
 * The loop then polls the monitor status, raises the connected or disconnected event, and hands
 * each dequeued outbound message to the inherited DetermineActionFromTxMessage. ReadResponse polls
 * the port handle until bytes arrive or ReadTimeout passes.
 */
using System;
using System.Text;
using System.Threading;

namespace DORDEREX.Vsm
{
    class VsmUsbThd : VsmZoeDeviceThd
    {
        int m_PortOpenStatus = 0;
        long m_ComPort = 0;
        IntPtr m_Handle = (IntPtr)(-1);

        public VsmUsbThd(long ComPort)
        {
            m_ComPort = ComPort;
        }

        public override bool OpenConnection()
        {
            Thread thd = new Thread(new ThreadStart(ThreadLoop));
            thd.Name = "VsmUsbThd";
            CreateAndStartThread(ThreadPriority.Normal, thd);
            return true;
        }

        public override bool IsConnected()
        {
            if (m_PortOpenStatus == 0) return false;
            return true;
        }

        void ThreadLoop()
        {
            // If the library does not start, the thread ends here without raising either the
            // connected or the disconnected event.
            if (IQZF.ZStartDLL(m_ComPort) == 0) return;
            m_PortOpenStatus = 1;
            int monStatus;
            // Starting at -1 allows four retries after the first call, each followed by a 500 ms
            // sleep, so the worker waits about two seconds for a nonzero status.
            int ii = -1;
            monStatus = IQZF.ZGetMonitorStatus(); //Clears out old
            while (monStatus == 0 && ii < 3)
            {
                monStatus = IQZF.ZGetMonitorStatus(); //Clears out serial port buffers etc
                Thread.Sleep(500);
                ii++;
            }

            if (monStatus != 0)
            {
                if (monStatus == 1) IQZF.ZLogoutPatient();
                FireVsmConnected();
            }
            else
                FireVsmDisconnected();

            if (monStatus == 1) IQZF.ZInitWeight(1);
            MsgBase msg = null;
            byte[] Buffer = null;
            uint Length = 0;
            while (!IsEnding)
            {
                m_Event.WaitOne(100, true);
                msg = GetMessageToSend();
                if (msg != null)
                {
                    Buffer = msg.GetBytes(out Length);
                    DetermineActionFromTxMessage(msg);
                }
                Buffer = null;
                msg = null;
            }
        }

        //*******************************************************************************************
        //  ReadResponse()
        //*******************************************************************************************
        void ReadResponse()
        {
            // Loops without sleeping, resetting NumRead each pass, until a read returns bytes or
            // ReadTimeout passes. Up to 64 bytes are then wrapped in a MsgBase; otherwise the
            // timeout event fires.
            uint lastTime = GetTickCount();
            bool FoundResponse = false;
            byte[] Buffer = new byte[64];
            uint NumRead = 0;
            while (!FoundResponse)
            {
                NumRead = 0;
                Win32Com.ReadFile(m_Handle, Buffer, (uint)Buffer.Length, out NumRead, (IntPtr)0);
                if (NumRead != 0) FoundResponse = true;
                else if (ElapsedTime(lastTime, GetTickCount()) > ReadTimeout) FoundResponse = true;
            }

            if (NumRead == 0)
            {
                FireReadTimeoutEvent();
            }
            else
            {
                MsgBase msg = new MsgBase(Buffer, Convert.ToInt32(NumRead));
                FireMessageReceivedEvent(msg);
            }
        }

    }
}
