/*
 * Forwards calls on a COM event interface to .NET delegates. Each of the nine callback methods
 * checks its own delegate field and invokes it only when one is set, so a callback with no handler
 * simply returns. The handler fields and the integer cookie are public and start as null and zero,
 * so code in the same assembly that creates this sink assigns them directly afterwards.
 */
using System.Runtime.InteropServices;

namespace ERCACTIVEXLib
{
    /// <summary>
    /// FHidden keeps the type out of type-library browsers, and ClassInterfaceType.None stops COM
    /// from getting a class interface, so COM callers reach the sink only through
    /// _DERCActiveXEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DERCActiveXEvents_SinkHelper : _DERCActiveXEvents
    {
        /// <summary>
        /// There is one handler per callback, and a null field means that callback has no
        /// subscriber.
        /// </summary>
        public _DERCActiveXEvents_ClickEventHandler m_ClickDelegate;
        public _DERCActiveXEvents_ReportDataChangedEventHandler m_ReportDataChangedDelegate;
        public _DERCActiveXEvents_ReviewEndingEventHandler m_ReviewEndingDelegate;
        public _DERCActiveXEvents_DoSpiroPostEventHandler m_DoSpiroPostDelegate;
        public _DERCActiveXEvents_ReturnToSpiroTestEventHandler m_ReturnToSpiroTestDelegate;
        public _DERCActiveXEvents_RequestSerialCompareEventHandler m_RequestSerialCompareDelegate;
        public _DERCActiveXEvents_RequestSpiroTrendingEventHandler m_RequestSpiroTrendingDelegate;
        public _DERCActiveXEvents_SpiroConfigChangedEventHandler m_SpiroConfigChangedDelegate;
        public _DERCActiveXEvents_CommonConfigChangedEventHandler m_CommonConfigChangedDelegate;
        public int m_dwCookie;

        public void Click()
        {
            // The null check means a callback raised with no handler is a no-op instead of a
            // NullReferenceException.
            if (m_ClickDelegate != null)
                m_ClickDelegate();
            return;
        }

        public void ReportDataChanged()
        {
            if (m_ReportDataChangedDelegate != null)
                m_ReportDataChangedDelegate();
            return;
        }

        public void ReviewEnding()
        {
            if (m_ReviewEndingDelegate != null)
                m_ReviewEndingDelegate();
            return;
        }

        public void DoSpiroPost()
        {
            if (m_DoSpiroPostDelegate != null)
                m_DoSpiroPostDelegate();
            return;
        }

        public void ReturnToSpiroTest()
        {
            if (m_ReturnToSpiroTestDelegate != null)
                m_ReturnToSpiroTestDelegate();
            return;
        }

        public void RequestSerialCompare()
        {
            if (m_RequestSerialCompareDelegate != null)
                m_RequestSerialCompareDelegate();
            return;
        }

        public void RequestSpiroTrending()
        {
            if (m_RequestSpiroTrendingDelegate != null)
                m_RequestSpiroTrendingDelegate();
            return;
        }

        public void SpiroConfigChanged()
        {
            if (m_SpiroConfigChangedDelegate != null)
                m_SpiroConfigChangedDelegate();
            return;
        }

        public void CommonConfigChanged()
        {
            // This follows the same pattern as the other eight callbacks: no arguments and no
            // return value, only the delegate call.
            if (m_CommonConfigChangedDelegate != null)
                m_CommonConfigChangedDelegate();
            return;
        }

        //
        // Summary:
        //     Initializes a new instance of the _DERCActiveXEvents_SinkHelper class setting
        //     initial values.
        internal _DERCActiveXEvents_SinkHelper()
        {
            // These values equal the field defaults, so a new sink forwards nothing until handlers
            // are assigned.
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_ReportDataChangedDelegate = null;
            m_ReviewEndingDelegate = null;
            m_DoSpiroPostDelegate = null;
            m_ReturnToSpiroTestDelegate = null;
            m_RequestSerialCompareDelegate = null;
            m_RequestSpiroTrendingDelegate = null;
            m_SpiroConfigChangedDelegate = null;
            m_CommonConfigChangedDelegate = null;
        }
    }
}
