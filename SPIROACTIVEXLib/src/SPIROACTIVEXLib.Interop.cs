/*
 * Connects .NET handlers to the seven events of a COM connection-point source, which this provider
 * implements explicitly from _DSpiroActiveXEvents_Event. The constructor keeps the container. The
 * first add of any event finds the connection point and creates a list of sink helpers. Every add
 * then registers a new helper object with Advise, and every remove revokes one helper with
 * Unadvise. All seven events share the same connection point and list, and all accessors lock on
 * the instance. When the last helper is removed, the connection point is released and both fields
 * are cleared, so a later add starts from scratch again.
 */
namespace SPIROACTIVEXLib {
    /// <summary>
    /// Helper class containing Add and Remove event methods for event
    /// _DSpiroActiveXEvents
    /// </summary>
    internal sealed partial class _DSpiroActiveXEvents_EventProvider
        : _DSpiroActiveXEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor and never cleared here; Init queries it again whenever the
        /// connection point has been dropped.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per active subscription across all seven events, whichever event
        /// it belongs to. It is null until the first add and null again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null both before the first add and after the last helper is removed; the add accessors
        /// test it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initializes event support for the supplied coclass
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifies the source interface whose connection point is requested; it is built
            // from fixed constants on every call.
            System.Guid tmpSrcGuid = new System.Guid(unchecked((int)0xa2e5e624), (short)0x1a05, (short)0x11d2, (byte)0xb8, (byte)0x61, (byte)0x68, (byte)0xe9, (byte)0x05, (byte)0xc1, (byte)0x00, (byte)0x00);
            // Asks the container for the connection point of that interface; the result is kept in
            // a local and then cast into the field.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpSrcGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempConnectionPoint;
            // Creates a fresh list each time Init runs, so any list cleared by a last removal is
            // replaced rather than reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Click follows the same add/remove pattern as every other event below; only the delegate
        /// field set and compared on the helper differs.
        /// </summary>
        event _DSpiroActiveXEvents_ClickEventHandler _DSpiroActiveXEvents_Event.Click
        {
        add
        {
            // Holds the instance lock so that the lazy Init, Advise and list update happen as one
            // step with respect to other accessors.
            lock (this) {
                // Runs Init after the provider is constructed and again after the last
                // subscription has been removed.
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own helper and its own Advise call. Adding the same
                // delegate twice therefore creates two connections with two cookies.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The helper receives its cookie and delegate only after Advise returns, and is
                // added to the list last, so an Advise failure leaves the list unchanged.
                eventSinkHelper.m_ClickDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                // A null list means nothing is subscribed, either because nothing was ever added
                // or because the last helper was already removed, so the call does nothing.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is read before removal, so it equals the list size at entry; for example,
                // with three helpers present it stays 3 even after RemoveAt.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // A helper matches only if this event's delegate field equals the value. For
                    // example, if the same delegate was added to Click and to SpiroEnding,
                    // removing it from Click leaves the SpiroEnding helper in place. If nothing
                    // matches, the call does nothing.
                    if (eventSinkHelper.m_ClickDelegate != null && eventSinkHelper.m_ClickDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // True only when the list held exactly one helper on entry, meaning the
                        // one just removed was the last subscription of any event. In that case
                        // the connection point is released and both fields are nulled, so the next
                        // add runs Init again.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match, so one remove undoes one add even when the
                        // same delegate was added several times.
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add/remove logic as Click, using the helper's m_SpiroReportReadyDelegate field.
        /// </summary>
        event _DSpiroActiveXEvents_SpiroReportReadyEventHandler _DSpiroActiveXEvents_Event.SpiroReportReady
        {
        add
        {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpiroReportReadyDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SpiroReportReadyDelegate != null && eventSinkHelper.m_SpiroReportReadyDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add/remove logic as Click, using the helper's m_CalReportReadyDelegate field.
        /// </summary>
        event _DSpiroActiveXEvents_CalReportReadyEventHandler _DSpiroActiveXEvents_Event.CalReportReady
        {
        add
        {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CalReportReadyDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_CalReportReadyDelegate != null && eventSinkHelper.m_CalReportReadyDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add/remove logic as Click, using the helper's m_RequestSensorCalibrationDelegate
        /// field.
        /// </summary>
        event _DSpiroActiveXEvents_RequestSensorCalibrationEventHandler _DSpiroActiveXEvents_Event.RequestSensorCalibration
        {
        add
        {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RequestSensorCalibrationDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_RequestSensorCalibrationDelegate != null && eventSinkHelper.m_RequestSensorCalibrationDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add/remove logic as Click, using the helper's m_SpiroConfigChangedDelegate field.
        /// </summary>
        event _DSpiroActiveXEvents_SpiroConfigChangedEventHandler _DSpiroActiveXEvents_Event.SpiroConfigChanged
        {
        add
        {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpiroConfigChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SpiroConfigChangedDelegate != null && eventSinkHelper.m_SpiroConfigChangedDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add/remove logic as Click, using the helper's m_CommonConfigChangedDelegate field.
        /// </summary>
        event _DSpiroActiveXEvents_CommonConfigChangedEventHandler _DSpiroActiveXEvents_Event.CommonConfigChanged
        {
        add
        {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CommonConfigChangedDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_CommonConfigChangedDelegate != null && eventSinkHelper.m_CommonConfigChangedDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// Same add/remove logic as Click, using the helper's m_SpiroEndingDelegate field.
        /// </summary>
        event _DSpiroActiveXEvents_SpiroEndingEventHandler _DSpiroActiveXEvents_Event.SpiroEnding
        {
        add
        {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpiroEndingDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        remove
        {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SpiroEndingDelegate != null && eventSinkHelper.m_SpiroEndingDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }

        /// <summary>
        /// The cast makes construction fail with an InvalidCastException if the container does not
        /// expose IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _DSpiroActiveXEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        public void Dispose() {
            // Invokes the object-level Finalize method through reflection on this instance; the
            // connection point and helper list fields are not touched here.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Removes the instance from the finalization queue, so the runtime will not call its
            // finalizer later.
            System.GC.SuppressFinalize(this);
        }
    }
}
