namespace SPIROACTIVEXLib {
    /// <summary>
    /// Helper class containing Add and Remove event methods for event
    /// _DSpiroActiveXEvents
    /// </summary>
    internal sealed partial class _DSpiroActiveXEvents_EventProvider
        : _DSpiroActiveXEvents_Event, System.IDisposable {

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initializes event support for the supplied coclass
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpSrcGuid = new System.Guid(unchecked((int)0xa2e5e624), (short)0x1a05, (short)0x11d2, (byte)0xb8, (byte)0x61, (byte)0x68, (byte)0xe9, (byte)0x05, (byte)0xc1, (byte)0x00, (byte)0x00);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpSrcGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_Click(_DSpiroActiveXEvents_ClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_Click(_DSpiroActiveXEvents_ClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_ClickDelegate != null && eventSinkHelper.m_ClickDelegate.Equals(handler)) {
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

        public void add_SpiroReportReady(_DSpiroActiveXEvents_SpiroReportReadyEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpiroReportReadyDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_SpiroReportReady(_DSpiroActiveXEvents_SpiroReportReadyEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SpiroReportReadyDelegate != null && eventSinkHelper.m_SpiroReportReadyDelegate.Equals(handler)) {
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

        public void add_CalReportReady(_DSpiroActiveXEvents_CalReportReadyEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CalReportReadyDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_CalReportReady(_DSpiroActiveXEvents_CalReportReadyEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_CalReportReadyDelegate != null && eventSinkHelper.m_CalReportReadyDelegate.Equals(handler)) {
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

        public void add_RequestSensorCalibration(_DSpiroActiveXEvents_RequestSensorCalibrationEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_RequestSensorCalibrationDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_RequestSensorCalibration(_DSpiroActiveXEvents_RequestSensorCalibrationEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_RequestSensorCalibrationDelegate != null && eventSinkHelper.m_RequestSensorCalibrationDelegate.Equals(handler)) {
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

        public void add_SpiroConfigChanged(_DSpiroActiveXEvents_SpiroConfigChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpiroConfigChangedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_SpiroConfigChanged(_DSpiroActiveXEvents_SpiroConfigChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SpiroConfigChangedDelegate != null && eventSinkHelper.m_SpiroConfigChangedDelegate.Equals(handler)) {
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

        public void add_CommonConfigChanged(_DSpiroActiveXEvents_CommonConfigChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CommonConfigChangedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_CommonConfigChanged(_DSpiroActiveXEvents_CommonConfigChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_CommonConfigChangedDelegate != null && eventSinkHelper.m_CommonConfigChangedDelegate.Equals(handler)) {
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

        public void add_SpiroEnding(_DSpiroActiveXEvents_SpiroEndingEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                _DSpiroActiveXEvents_SinkHelper eventSinkHelper = new _DSpiroActiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpiroEndingDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_SpiroEnding(_DSpiroActiveXEvents_SpiroEndingEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    _DSpiroActiveXEvents_SinkHelper eventSinkHelper = (_DSpiroActiveXEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SpiroEndingDelegate != null && eventSinkHelper.m_SpiroEndingDelegate.Equals(handler)) {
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

        public _DSpiroActiveXEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
