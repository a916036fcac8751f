/*
 * Receives the seven event calls of the _DSpiroActiveXEvents interface and hands each one to a
 * matching delegate field. Each method checks only its own delegate, so callers choose which
 * events to handle by setting those fields. An event whose delegate is null is dropped silently.
 * The methods share no state beyond these fields.
 */
namespace SPIROACTIVEXLib {

    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so callers reach this object only
    /// through _DSpiroActiveXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSpiroActiveXEvents_SinkHelper : _DSpiroActiveXEvents {
        /// <summary>
        /// Each delegate field is public and may be null; setting one to null turns that event off.
        /// </summary>
        public _DSpiroActiveXEvents_ClickEventHandler m_ClickDelegate;

        public _DSpiroActiveXEvents_SpiroReportReadyEventHandler m_SpiroReportReadyDelegate;

        public _DSpiroActiveXEvents_CalReportReadyEventHandler m_CalReportReadyDelegate;

        public _DSpiroActiveXEvents_RequestSensorCalibrationEventHandler m_RequestSensorCalibrationDelegate;

        public _DSpiroActiveXEvents_SpiroConfigChangedEventHandler m_SpiroConfigChangedDelegate;

        public _DSpiroActiveXEvents_CommonConfigChangedEventHandler m_CommonConfigChangedDelegate;

        public _DSpiroActiveXEvents_SpiroEndingEventHandler m_SpiroEndingDelegate;

        /// <summary>
        /// Starts at 0, and the code in this class neither reads nor changes it.
        /// </summary>
        public int m_dwCookie;

        public void Click() {
            if (m_ClickDelegate != null) {
                m_ClickDelegate();
                return;
            }
        }

        public void SpiroReportReady() {
            if (m_SpiroReportReadyDelegate != null) {
                m_SpiroReportReadyDelegate();
                return;
            }
        }

        public void CalReportReady() {
            if (m_CalReportReadyDelegate != null) {
                m_CalReportReadyDelegate();
                return;
            }
        }

        public void RequestSensorCalibration() {
            if (m_RequestSensorCalibrationDelegate != null) {
                m_RequestSensorCalibrationDelegate();
                return;
            }
        }

        public void SpiroConfigChanged() {
            if (m_SpiroConfigChangedDelegate != null) {
                m_SpiroConfigChangedDelegate();
                return;
            }
        }

        public void CommonConfigChanged() {
            if (m_CommonConfigChangedDelegate != null) {
                m_CommonConfigChangedDelegate();
                return;
            }
        }

        public void SpiroEnding() {
            if (m_SpiroEndingDelegate != null) {
                m_SpiroEndingDelegate();
                return;
            }
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink, and
        /// every new sink starts with all events off.
        /// </summary>
        internal _DSpiroActiveXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_SpiroReportReadyDelegate = null;
            m_CalReportReadyDelegate = null;
            m_RequestSensorCalibrationDelegate = null;
            m_SpiroConfigChangedDelegate = null;
            m_CommonConfigChangedDelegate = null;
            m_SpiroEndingDelegate = null;
        }
    }
}
