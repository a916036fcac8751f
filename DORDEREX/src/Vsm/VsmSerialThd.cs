using System;
using System.Collections;
using System.Threading;

namespace DORDEREX.Vsm
{
    /// <summary>
    /// Base for a link to the vital sign meter. Callers queue outgoing messages, a worker thread
    /// drains the queue, and events report what the worker sees. Subclasses supply the connection
    /// members.
    /// </summary>
    internal class VsmSerialThd : ThdBase
    {
        /// <summary>
        /// The non-generic Queue is not thread-safe, so every enqueue and dequeue happens under
        /// lock(this).
        /// </summary>
        protected Queue m_TransmitQueue = new Queue();
        /// <summary>
        /// An auto-reset event wakes exactly one waiting worker per Set and then clears. Several
        /// sends before the worker wakes can collapse into one signal, so the worker should drain
        /// the whole queue each time it wakes.
        /// </summary>
        protected AutoResetEvent m_Event = new AutoResetEvent(false);
        /// <summary>
        /// The default serial read timeout is 100; the ReadTimeout property reads and changes it
        /// under the lock.
        /// </summary>
        protected uint m_ReadTimeout = 100;
        // Create the event delegated 
        private VsmMsgEventDelegate MessageReceived;
        private EventHandler ReadTimeoutEvent;
        private EventHandler Disconnected;
        private EventHandler Connected;
        private EventHandler NoIrdaAdapter;
        private ReportErrorHandler ReportError;

        public VsmSerialThd()
        {
        }
        /// <summary>
        /// The base class never connects. A subclass must override these members, otherwise
        /// SendMessage refuses every message.
        /// </summary>
        public virtual bool OpenConnection()
        {
            return false;
        }
        public virtual bool IsConnected()
        {
            return false;
        }
        /// <summary>
        /// This function sends a message to the vital sign meter via the serial port.
        /// </summary>
        /// <param name="Msg">Message to send</param>
        /// <returns>
        /// true=wait for response, false=don't
        /// </returns>
        public bool SendMessage(MsgBase Msg)
        {
            // Messages are dropped, not queued, while disconnected. A false return means the
            // message was not queued, and the caller should not wait for a reply.
            if (!IsConnected()) return false;
            lock (this) 
            {
                // enqueue the message to be sent to the vital sign meter (VSM)
                m_TransmitQueue.Enqueue(Msg);
            }
            // indicate to the processing thread that a message
            // is in the queue
            m_Event.Set();
            // True only means the message was queued; it does not mean it was sent or answered.
            return true;
        }
        protected MsgBase GetMessageToSend()
        {
            // Returns null when the queue is empty, so callers must treat null as nothing to send.
            MsgBase TxMsg = null;
            lock (this)
            {
                // check if there is a message in the queue.
                if (m_TransmitQueue.Count > 0)
                {
                    // get the message to send
                    TxMsg = (MsgBase)m_TransmitQueue.Dequeue();
                }
            }
            return TxMsg;
        }
        /// <summary>
        /// This event is fired by the thread with the VsmMessage object.
        /// </summary>
        public event VsmMsgEventDelegate VsmMessageReceived
        {
            // This is a lock-free add. The new delegate list is built from a snapshot and stored
            // only if no other thread changed the field in between; otherwise the loop retries
            // with the newer list. The other event accessors below follow the same pattern.
            add
            {
                VsmMsgEventDelegate prev;
                VsmMsgEventDelegate current = MessageReceived;
                do
                {
                    prev = current;
                    VsmMsgEventDelegate next = (VsmMsgEventDelegate)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref MessageReceived, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
            // Removing a handler that was never added leaves the list unchanged, and removing the
            // last handler sets the field to null.
            remove
            {
                VsmMsgEventDelegate prev;
                VsmMsgEventDelegate current = MessageReceived;
                do
                {
                    prev = current;
                    VsmMsgEventDelegate next = (VsmMsgEventDelegate)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref MessageReceived, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
        }
        /// <summary>
        /// This event is fired by the thread when the a serial message is NOT received before
        /// the timeout.
        /// </summary>
        public event EventHandler VsmReadTimeout
        {
            add
            {
                System.EventHandler prev;
                System.EventHandler current = ReadTimeoutEvent;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ReadTimeoutEvent, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
            remove
            {
                System.EventHandler prev;
                System.EventHandler current = ReadTimeoutEvent;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ReadTimeoutEvent, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
        }
        /// <summary>
        /// This event is fired when the connection to the vital sign meter is disconnected.
        /// </summary>
        public event EventHandler VsmDisconnected
        {
            add
            {
                System.EventHandler prev;
                System.EventHandler current = Disconnected;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref Disconnected, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
            remove
            {
                System.EventHandler prev;
                System.EventHandler current = Disconnected;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref Disconnected, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
        }
        /// <summary>
        /// This event is fired when a connection is made to the vital sign meter.  This only
        /// applies to Infrared since a connection to the COM port is made when the VsmSerialThd
        /// object is created.
        /// </summary>
        public event EventHandler VsmConnected
        {
            add
            {
                System.EventHandler prev;
                System.EventHandler current = Connected;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref Connected, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
            remove
            {
                System.EventHandler prev;
                System.EventHandler current = Connected;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref Connected, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
        }
        /// <summary>
        /// This event is fired when an IrDa adapter is NOT connected.
        /// </summary>
        public event EventHandler NoIrDaAdapter
        {
            add
            {
                System.EventHandler prev;
                System.EventHandler current = NoIrdaAdapter;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref NoIrdaAdapter, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
            remove
            {
                System.EventHandler prev;
                System.EventHandler current = NoIrdaAdapter;
                do
                {
                    prev = current;
                    System.EventHandler next = (System.EventHandler)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref NoIrdaAdapter, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
        }
        /// <summary>
        /// This event is fired when an internal error occurs.  This provides a means for an application
        /// to report to the end user an error that is internal to the Vsm thread.
        /// </summary>
        public event ReportErrorHandler VsmReportError
        {
            add
            {
                ReportErrorHandler prev;
                ReportErrorHandler current = ReportError;
                do
                {
                    prev = current;
                    ReportErrorHandler next = (ReportErrorHandler)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ReportError, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
            remove
            {
                ReportErrorHandler prev;
                ReportErrorHandler current = ReportError;
                do
                {
                    prev = current;
                    ReportErrorHandler next = (ReportErrorHandler)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ReportError, next, prev);
                } while (!System.Object.ReferenceEquals(current, prev));
            }
        }
        /// <summary>
        /// This property gets ands sets the serial read timeout.  This timeout is the amount of time
        /// waiting to read the first character.
        /// </summary>
        public uint ReadTimeout
        {
            get
            {
                // protect the US variable
                uint RetValue;
                lock (this)
                {
                    RetValue = m_ReadTimeout;
                }
                return RetValue;
            }
            set
            {
                // protect the US variable
                lock (this)
                {
                    m_ReadTimeout = value;
                }
            }
        }
        /// <summary>
        /// This reads the field twice, so a handler removed on another thread between the null
        /// check and the call can cause a NullReferenceException. FireMessageReceivedEvent avoids
        /// this by copying the field first.
        /// </summary>
        protected void FireReadTimeoutEvent()
        {
            if (ReadTimeoutEvent != null)
                ReadTimeoutEvent(this, new EventArgs());
        }
        protected void FireMessageReceivedEvent(MsgBase Msg)
        {
            if (MessageReceived != null)
            {
                // create a VsmMsgArgs message with Msg in it.
                VsmMsgEventDelegate d = MessageReceived;
                // The handler is called on the worker thread, so UI subscribers must marshal the
                // call to their own thread. An exception thrown by a handler propagates into the
                // worker.
                d(this, new VsmMsgArgs(Msg));
            }
        }
        protected void FireVsmDisconnected()
        {
            if (Disconnected != null)
                Disconnected(this, new EventArgs());
        }
        protected void FireVsmConnected()
        {
            if (Connected != null)
                Connected(this, new EventArgs());
        }
        protected void FireNoIrDaAdapter()
        {
            if (NoIrdaAdapter != null)
                NoIrdaAdapter(this, new EventArgs());
        }
        /// <summary>
        /// This method has the VsmControl object report an error to the Vsm application.
        /// </summary>
        /// <param name="strTitle">Error Message</param>
        /// <param name="strErrMsg">Error Fix</param>
        protected void FireVsmReportError(String strTitle, String strErrMsg)
        {
            // The arguments are a title and a message text. The delegate names them strErr and
            // strDetails.
            if (ReportError != null)
                ReportError(strTitle, strErrMsg);
        }
        public delegate void ReportErrorHandler(String strErr, String strDetails);
        public virtual void CloseConnection()
        { 
        }
    }
}
