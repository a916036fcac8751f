/*
 * Receives the control's outgoing event calls and forwards each one to the delegate stored for it.
 * It does nothing when no delegate is set.
 */
namespace SCALEXLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DScaleXEvents_SinkHelper : _DScaleXEvents
    {
        /// <summary>
        /// Starts at zero, and this class never reads or changes it.
        /// </summary>
        public int m_dwCookie;
        public _DScaleXEvents_WeightReadyEventHandler m_WeightReadyDelegate;
        public _DScaleXEvents_ScaleXSettingsChangedEventHandler m_ScaleXSettingsChangedDelegate;
        public void WeightReady(double a)
        {
            // The field is copied to a local first, so a delegate cleared by another thread
            // between the check and the call cannot cause a NullReferenceException.
            _DScaleXEvents_WeightReadyEventHandler handler = m_WeightReadyDelegate;
            if (handler != null)
            {
                handler(a);
            }
        }

        public void ScaleXSettingsChanged()
        {
            _DScaleXEvents_ScaleXSettingsChangedEventHandler handler = m_ScaleXSettingsChangedDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        internal _DScaleXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_WeightReadyDelegate = null;
            m_ScaleXSettingsChangedDelegate = null;
        }
    }
}
