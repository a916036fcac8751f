/*
 * Routes COM connection-point events from a container object to .NET delegates for four events:
 * Click, ECGReportReady, RRReportReady and ECGEnding. The constructor only stores the container;
 * the first add on any event calls Init, which looks up the connection point by a fixed interface
 * GUID and creates the helper list. Each add advises a new sink helper, records its cookie and
 * delegate, and appends it to the list that all four events share. Each remove unadvises the first
 * helper holding an equal delegate for that event, and when that was the last helper it releases
 * the connection point and drops the list, so a later add initializes again. Every add and remove
 * body runs under the monitor of this instance.
 */
namespace ECGACTIVEXLib {
    using System.Runtime.InteropServices;

    internal sealed partial class _DECGActiveXEvents_EventProvider : _DECGActiveXEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and read by Init whenever the connection point is null, so
        /// it must stay valid for the provider's whole life.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per live subscription across all four events, in add order; null before the
        /// first add and again after the last subscription is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null doubles as the not-yet-initialized flag that the add accessors test.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add accessors while the monitor is held, and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Fixed GUID naming the outgoing event interface that the container is asked for.
            System.Guid g = new System.Guid(new byte[] {
                        165,
                        50,
                        225,
                        76,
                        232,
                        137,
                        209,
                        17,
                        157,
                        46,
                        68,
                        69,
                        83,
                        84,
                        0,
                        0});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A fresh list replaces any earlier one, which is always null at this point because
            // teardown clears both fields together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        event _DECGActiveXEvents_ClickEventHandler _DECGActiveXEvents_Event.Click
        {
        add
        {
            // The lock covers all four events because they share the list and the connection
            // point; an add racing a teardown could otherwise use a released object.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new helper is made for every add, even for a delegate already subscribed;
                // adding the same handler twice gives two helpers, two Advise calls and two
                // cookies, removed one at a time.
                _DECGActiveXEvents_SinkHelper sinkHelper = new _DECGActiveXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is stored; if it throws, nothing is appended and
                // the list stays unchanged.
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out dwCookie);
                // The cookie is kept so remove can pass the same value to Unadvise.
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter(this);
            try {
                // Removing when nothing is subscribed, or after a full teardown, does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read before any removal; the loop stops right after RemoveAt, so
                    // the stale count is never used to index the shrunken list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count)) {
                        _DECGActiveXEvents_SinkHelper sinkHelper = ((_DECGActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers added for other events have this field null, so only Click
                        // subscriptions can match; delegate Equals compares target and method.
                        if (((sinkHelper.m_ClickDelegate != null) 
                                    && sinkHelper.m_ClickDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count is the size before removal, so 1 means the list is now empty;
                            // with one Click and one ECGEnding subscriber, count is 2 and removing
                            // Click keeps the connection point.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching subscription is removed per call.
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Same add and remove pattern as Click, with the delegate kept in
        /// m_ECGReportReadyDelegate.
        /// </summary>
        event _DECGActiveXEvents_ECGReportReadyEventHandler _DECGActiveXEvents_Event.ECGReportReady
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DECGActiveXEvents_SinkHelper sinkHelper = new _DECGActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ECGReportReadyDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count)) {
                        _DECGActiveXEvents_SinkHelper sinkHelper = ((_DECGActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches only helpers added through ECGReportReady; the final-helper
                        // teardown below counts helpers of every event.
                        if (((sinkHelper.m_ECGReportReadyDelegate != null) 
                                    && sinkHelper.m_ECGReportReadyDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Same pattern again, keyed on m_RRReportReadyDelegate.
        /// </summary>
        event _DECGActiveXEvents_RRReportReadyEventHandler _DECGActiveXEvents_Event.RRReportReady
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DECGActiveXEvents_SinkHelper sinkHelper = new _DECGActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_RRReportReadyDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count)) {
                        _DECGActiveXEvents_SinkHelper sinkHelper = ((_DECGActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A null field here marks a helper that belongs to another event, so it is
                        // skipped.
                        if (((sinkHelper.m_RRReportReadyDelegate != null) 
                                    && sinkHelper.m_RRReportReadyDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Same pattern again, keyed on m_ECGEndingDelegate.
        /// </summary>
        event _DECGActiveXEvents_ECGEndingEventHandler _DECGActiveXEvents_Event.ECGEnding
        {
        add
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DECGActiveXEvents_SinkHelper sinkHelper = new _DECGActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ECGEndingDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count)) {
                        _DECGActiveXEvents_SinkHelper sinkHelper = ((_DECGActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ECGEndingDelegate != null) 
                                    && sinkHelper.m_ECGEndingDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Teardown here also affects the other three events, since they share
                            // this connection point; their next add calls Init again.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer; no COM call is made until the first add.
        /// </summary>
        public _DECGActiveXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Only suppresses finalization; it does not touch the helper list or the connection point.
        /// </summary>
        public void Dispose() {
            System.GC.SuppressFinalize(this);
        }
    }
}
