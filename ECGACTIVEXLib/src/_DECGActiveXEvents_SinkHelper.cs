/*
 * Receives calls on the control's _DECGActiveXEvents source interface and forwards each one to the
 * managed delegate stored for that event. The constructor sets every delegate to null and the
 * cookie to 0, so the public fields must be assigned before any handler runs.
 */
#pragma warning disable 1591

namespace ECGACTIVEXLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DECGActiveXEvents_SinkHelper : _DECGActiveXEvents
    {
        public _DECGActiveXEvents_ClickEventHandler m_ClickDelegate;
        public _DECGActiveXEvents_ECGEndingEventHandler m_ECGEndingDelegate;
        public _DECGActiveXEvents_ECGReportReadyEventHandler m_ECGReportReadyDelegate;
        /// <summary>
        /// Only the constructor touches this public int here, setting it to 0.
        /// </summary>
        public int m_dwCookie;
        public _DECGActiveXEvents_RRReportReadyEventHandler m_RRReportReadyDelegate;

        internal _DECGActiveXEvents_SinkHelper()
        {
          this.m_dwCookie = 0;
          this.m_ClickDelegate = null;
          this.m_ECGReportReadyDelegate = null;
          this.m_RRReportReadyDelegate = null;
          this.m_ECGEndingDelegate = null;
        }

        public void Click()
        {
            // The null check lets an event with no stored delegate return quietly instead of
            // throwing NullReferenceException. The other three event methods follow the same
            // pattern.
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }

        public void ECGEnding()
        {
            if ((this.m_ECGEndingDelegate != null))
            {
                this.m_ECGEndingDelegate();
            }
        }

        public void ECGReportReady()
        {
            if ((this.m_ECGReportReadyDelegate != null))
            {
                this.m_ECGReportReadyDelegate();
            }
        }

        public void RRReportReady()
        {
            if ((this.m_RRReportReadyDelegate != null))
            {
                this.m_RRReportReadyDelegate();
            }
        }
    }
}
