using System;
using System.Text;
using System.Threading;

namespace DORDEREX.Vsm {
  /// <summary>
  /// Serial-port worker: opens the monitor link on a background thread and passes queued commands
  /// on.
  /// </summary>
  internal class VsmRs232Thd : VsmZoeDeviceThd {
    // private members
    private int                           m_PortOpenStatus=0;
    private int                           m_ComPort=0;
    private IntPtr	                      m_Handle=(IntPtr)(-1);
    
    public VsmRs232Thd (int ComPort) {
      // The stored port is one higher than the setting passed in, so a setting of 0 opens port 1.
      m_ComPort = ComPort + 1;
    }

    // overrides
    public override bool OpenConnection () {
      CreateAndStartThread(ThreadPriority.Normal, new Thread(ThreadLoop));
      // Returns before the port opens; callers learn the result from the connected and
      // disconnected events.
      return true;  // don't wait while we initialize
    }

    public override bool IsConnected () {
      if (m_PortOpenStatus==0)
        return false;
      return true;
    }
    private void ThreadLoop () {
      int VsmStatus;
      // Starts at -1 so the loop polls up to four more times after the first status read, pausing
      // 500 ms after each.
      int retries=-1;

      // start PPG communication
      if (IQZF.ZStartDLL(m_ComPort)==0)
        return;
      // Set only after the link starts, so IsConnected stays false if the thread returned early.
      m_PortOpenStatus = 1;

      // check connection
      VsmStatus = IQZF.ZGetMonitorStatus();
      while (VsmStatus==0 && retries<3) {
        VsmStatus = IQZF.ZGetMonitorStatus();
        Thread.Sleep(500);
        ++retries;
      }
      if (VsmStatus!=0) {
        if (VsmStatus==1)  // if logged out don't send to login screen (scales has new login)
          IQZF.ZLogoutPatient();
        FireVsmConnected();
      }
      else
        FireVsmDisconnected();

      // start main processing loop
      MsgBase TxMsg=null;
      byte[]TxMsgBytes=null;
      UInt32 TxMsgLength=0;
      // Wakes at least every 100 ms so IsEnding is seen even when no message is queued.
      while (!IsEnding) {
        // if no work to do wait for it
        m_Event.WaitOne(100, /*exit when signaled*/true);

        // see if we have a message to send
        TxMsg = GetMessageToSend();
        if (TxMsg!=null) {
          TxMsgBytes = TxMsg.GetBytes(out TxMsgLength);
          DetermineActionFromTxMessage(TxMsg);
        }
        TxMsgBytes = null;
        TxMsg = null;
      }
    }
    // read incomming data
    private void ReadResponse () {
      // The read keeps polling until bytes arrive or ReadTimeout passes since this tick count; the
      // result is either a message event or a timeout event, never both.
      uint TickCount = GetTickCount();
      bool bRespRecvd = false;
      byte[] RecvdBuff = new byte[64];
      uint BytesRead=0;
      while (!bRespRecvd) {
        // see if we got some response
        BytesRead = 0;
        Win32Com.ReadFile(m_Handle, RecvdBuff, (uint)RecvdBuff.Length, out BytesRead, (IntPtr)0);
        if (BytesRead !=0)
          bRespRecvd = true;
        else {
          // check for a read timeout
          if (ElapsedTime(TickCount, GetTickCount()) > ReadTimeout)
            // we got a timeout so don't wait anymore
            bRespRecvd = true;
        }
      }
      // check for read timeout
      if (BytesRead==0) {
        FireReadTimeoutEvent();
      }
      else {
        // fire event to notify parent
        MsgBase A = new MsgBase(RecvdBuff, Convert.ToInt32(BytesRead));
        FireMessageReceivedEvent(A);
      }
    }
  }
}
