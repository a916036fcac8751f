/*
 * Connects the COM events of an ActiveX control to .NET delegates for nine events, from Click
 * through CommonConfigChanged. The constructor only stores the control's connection-point
 * container. The first subscription to any event calls Init, which looks up the single connection
 * point for the event interface and creates the shared list of sink helpers. Each add creates its
 * own sink helper, advises it on that connection point, and records the returned cookie and the
 * delegate on the helper before appending it to the list. Each remove finds the first helper with
 * an equal delegate for that event, drops it and unadvises its cookie. If that helper was the only
 * entry in the list, the connection point is released and both fields are nulled, so the next add
 * starts again through Init.
 */
namespace ERCACTIVEXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    internal sealed partial class _DERCActiveXEvents_EventProvider : ERCACTIVEXLib._DERCActiveXEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set by the constructor and never cleared, so Init can look the connection point up again
        /// after a teardown has nulled m_ConnectionPoint.
        /// </summary>
        [System.NonSerializedAttribute()]
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscription, across all nine events, in subscription order.
        /// It is null until the first add and again after the last helper is removed. Its Count is
        /// what every remove accessor tests to decide whether to tear down.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add and after teardown; every add accessor treats null here as the
        /// signal to call Init.
        /// </summary>
        [System.NonSerializedAttribute()]
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add accessors, under the instance lock, when m_ConnectionPoint is
        /// null. Teardown nulls both fields together, so the list it replaces is null or empty.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // FindConnectionPoint matches the control's connection point by this interface ID, so
            // it has to equal the IID of the event interface the sink helpers implement.
            System.Guid g_IID_DERCActiveXEvents = new System.Guid("{59B2DCC5-A38F-11D1-9D2E-444553540000}");
            // The ComTypes declaration of FindConnectionPoint returns void, so a failing HRESULT
            // surfaces as an exception. In that case m_ConnectionPoint and the list stay as they
            // were, and the add that triggered Init fails.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_DERCActiveXEvents, out pCP);
            m_ConnectionPoint = ((IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Explicit interface implementation, so handlers are attached only through a reference
        /// typed as _DERCActiveXEvents_Event.
        /// </summary>
        event _DERCActiveXEvents_ClickEventHandler _DERCActiveXEvents_Event.Click
        {
        add
        {
            // Locking the instance serializes all eighteen add and remove accessors. Init, Advise
            // and the list append therefore form one step relative to any removal that might tear
            // the connection point down.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each subscription gets its own helper and its own Advise, even when the same
                // delegate is added again. Adding one handler twice yields two helpers and two
                // cookies.
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is stored, so if it throws, the list never
                // receives the helper. The delegate is assigned afterwards, so an event arriving
                // between Advise and the assignment reaches a helper whose m_ClickDelegate is not
                // yet set.
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                // The cookie is the only handle Unadvise accepts, so it is kept on the helper that
                // the remove accessor will later find.
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                // A null list means nothing is subscribed, either before the first add or after
                // teardown, so removing in that state changes nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // count is read before RemoveAt and covers helpers of every event, not only
                    // Click.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // This accessor sets only m_ClickDelegate on the helpers it creates, so
                        // helpers from other events do not match here. Delegate Equals compares
                        // target and method, so a fresh delegate for the same method on the same
                        // instance still matches. If nothing matches, the list and the connection
                        // point are untouched.
                        if (((_DERCActiveXEvents_SinkHelper.m_ClickDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_ClickDelegate.Equals(value)))
                        {
                            // Only the first matching helper is removed before the break, so a
                            // handler added twice needs two removes to disconnect both helpers.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            // count == 1 means the helper just removed was the last one in the
                            // shared list. Example: two Click handlers and one ReviewEnding
                            // handler give three entries. Removing a Click handler sees count 3
                            // and keeps the connection point. The final removal of the three sees
                            // count 1 and tears everything down.
                            if ((count == 1))
                            {
                                // The wrapper is released and both fields are nulled together. The
                                // next add then finds a null connection point, reruns Init, and
                                // gets a new connection point and an empty list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same add and remove pattern as Click, with the delegate kept in
        /// m_ReportDataChangedDelegate.
        /// </summary>
        event _DERCActiveXEvents_ReportDataChangedEventHandler _DERCActiveXEvents_Event.ReportDataChanged
        {
        add
        {
            lock (this)
            {
                // Any event's add can be the first, so each accessor repeats the null check and
                // the lazy Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_ReportDataChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Removing a ReportDataChanged handler while handlers of other events
                        // remain leaves count above 1, so the connection point stays advised for
                        // them.
                        if (((_DERCActiveXEvents_SinkHelper.m_ReportDataChangedDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_ReportDataChangedDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern again, with the per-event field m_ReviewEndingDelegate.
        /// </summary>
        event _DERCActiveXEvents_ReviewEndingEventHandler _DERCActiveXEvents_Event.ReviewEnding
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_ReviewEndingDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((_DERCActiveXEvents_SinkHelper.m_ReviewEndingDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_ReviewEndingDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            // Example: a single ReviewEnding subscription with no other handlers
                            // gives count 1, so this removal unadvises, releases the connection
                            // point and nulls the list.
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern, storing the handler in m_DoSpiroPostDelegate.
        /// </summary>
        event _DERCActiveXEvents_DoSpiroPostEventHandler _DERCActiveXEvents_Event.DoSpiroPost
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                // After a teardown, the cookie returned here belongs to the connection point Init
                // has just obtained. Cookies from before the teardown went out with the old
                // helpers.
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_DoSpiroPostDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((_DERCActiveXEvents_SinkHelper.m_DoSpiroPostDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_DoSpiroPostDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern, storing the handler in m_ReturnToSpiroTestDelegate.
        /// </summary>
        event _DERCActiveXEvents_ReturnToSpiroTestEventHandler _DERCActiveXEvents_Event.ReturnToSpiroTest
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_ReturnToSpiroTestDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A delegate that was never added, or one already removed, walks the whole
                        // list without a match and leaves every field as it was.
                        if (((_DERCActiveXEvents_SinkHelper.m_ReturnToSpiroTestDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_ReturnToSpiroTestDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern, storing the handler in m_RequestSerialCompareDelegate.
        /// </summary>
        event _DERCActiveXEvents_RequestSerialCompareEventHandler _DERCActiveXEvents_Event.RequestSerialCompare
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_RequestSerialCompareDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: with five helpers in the list, one of them for
                    // RequestSerialCompare, count is 5 here. The matching helper is removed and
                    // unadvised, and the connection point is kept for the other four.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((_DERCActiveXEvents_SinkHelper.m_RequestSerialCompareDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_RequestSerialCompareDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern, storing the handler in m_RequestSpiroTrendingDelegate.
        /// </summary>
        event _DERCActiveXEvents_RequestSpiroTrendingEventHandler _DERCActiveXEvents_Event.RequestSpiroTrending
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_RequestSpiroTrendingDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A null m_RequestSpiroTrendingDelegate marks a helper from another event,
                        // and the null test keeps Equals from being called on it.
                        if (((_DERCActiveXEvents_SinkHelper.m_RequestSpiroTrendingDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_RequestSpiroTrendingDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern, storing the handler in m_SpiroConfigChangedDelegate.
        /// </summary>
        event _DERCActiveXEvents_SpiroConfigChangedEventHandler _DERCActiveXEvents_Event.SpiroConfigChanged
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_SpiroConfigChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((_DERCActiveXEvents_SinkHelper.m_SpiroConfigChangedDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_SpiroConfigChangedDelegate.Equals(value)))
                        {
                            // The helper leaves the list before Unadvise, so if Unadvise throws,
                            // the helper is already gone from the list while the lock is released
                            // by the lock statement.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Follows the same pattern, storing the handler in m_CommonConfigChangedDelegate.
        /// </summary>
        event _DERCActiveXEvents_CommonConfigChangedEventHandler _DERCActiveXEvents_Event.CommonConfigChanged
        {
        add
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = new ERCACTIVEXLib._DERCActiveXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_DERCActiveXEvents_SinkHelper, out dwCookie);
                _DERCActiveXEvents_SinkHelper.m_dwCookie = dwCookie;
                _DERCActiveXEvents_SinkHelper.m_CommonConfigChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(_DERCActiveXEvents_SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        ERCACTIVEXLib._DERCActiveXEvents_SinkHelper _DERCActiveXEvents_SinkHelper = ((ERCACTIVEXLib._DERCActiveXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((_DERCActiveXEvents_SinkHelper.m_CommonConfigChangedDelegate != null) 
                                    && _DERCActiveXEvents_SinkHelper.m_CommonConfigChangedDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(_DERCActiveXEvents_SinkHelper.m_dwCookie);
                            // The teardown test uses the count taken before RemoveAt, so it fires
                            // only when this removal empties the list shared by all nine events.
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        
        /// <summary>
        /// Casting the runtime callable wrapper queries the control for IConnectionPointContainer,
        /// so an object without that interface fails here with InvalidCastException. Nothing is
        /// advised yet, because the connection point is looked up by the first add.
        /// </summary>
        public _DERCActiveXEvents_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Only suppresses finalization. Advised helpers and the connection point are released
        /// solely by remove accessors that empty the shared list.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
