/*
 * Receives calls on the _ApplicationEvents interface and forwards each one to a matching public
 * delegate field, so managed code can react to patient, test, interpretation, validation and quit
 * notifications. The sink has no logic of its own. Code in this assembly creates it through the
 * internal constructor and assigns the delegates it wants. Any call whose delegate is still null
 * is silently ignored.
 */
namespace BELROLOR
{
    using System.Runtime.InteropServices;
    using BELROLOR;
    
    
    /// <summary>
    /// FHidden marks the type as hidden in type library browsers. ClassInterfaceType.None stops an
    /// automatic class interface from being generated, so COM clients reach the object only through
    /// _ApplicationEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ApplicationEvents_SinkHelper : _ApplicationEvents
    {
        #region IMPLEMENT: _ApplicationEvents
        /// <summary>
        /// Every handler in this region follows the same pattern: when the delegate field is set,
        /// it is invoked with the argument unchanged, and when it is null the call returns with no
        /// effect. A multicast delegate runs each attached handler in order.
        /// </summary>
        public void OnNewPatient(CcBase.IPatient a)
        {
            if ((this.m_OnNewPatientDelegate != null))
            {
                this.m_OnNewPatientDelegate(a);
                return;
            }
        }
        
        public void OnNewTest(CcBase.ITest a)
        {
            if ((this.m_OnNewTestDelegate != null))
            {
                this.m_OnNewTestDelegate(a);
                return;
            }
        }
        
        public void OnNewInterpretation(CcBase.ITest a)
        {
            if ((this.m_OnNewInterpretationDelegate != null))
            {
                this.m_OnNewInterpretationDelegate(a);
                return;
            }
        }
        
        public void OnSelectPatient(CcBase.IPatient a)
        {
            if ((this.m_OnSelectPatientDelegate != null))
            {
                this.m_OnSelectPatientDelegate(a);
                return;
            }
        }
        
        public void OnSelectTest(CcBase.ITest a)
        {
            if ((this.m_OnSelectTestDelegate != null))
            {
                this.m_OnSelectTestDelegate(a);
                return;
            }
        }
        
        public void OnQuit()
        {
            if ((this.m_OnQuitDelegate != null))
            {
                this.m_OnQuitDelegate();
                return;
            }
        }
        
        public void OnUpdatePatient(CcBase.IPatient a)
        {
            if ((this.m_OnUpdatePatientDelegate != null))
            {
                this.m_OnUpdatePatientDelegate(a);
                return;
            }
        }
        
        public void OnUpdateTest(CcBase.ITest a)
        {
            if ((this.m_OnUpdateTestDelegate != null))
            {
                this.m_OnUpdateTestDelegate(a);
                return;
            }
        }
        
        public void OnDeletePatient(CcBase.IPatient a)
        {
            if ((this.m_OnDeletePatientDelegate != null))
            {
                this.m_OnDeletePatientDelegate(a);
                return;
            }
        }
        
        public void OnDeleteTest(CcBase.ITest a)
        {
            if ((this.m_OnDeleteTestDelegate != null))
            {
                this.m_OnDeleteTestDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The ref flag is handed to the delegate as out, so the handler must assign it; if several
        /// handlers are combined, the caller sees the value written by the last one. With no
        /// delegate assigned, b keeps whatever value the caller passed in.
        /// </summary>
        public void OnValidatePatient(CcBase.IPatient a, ref bool b)
        {
            if ((this.m_OnValidatePatientDelegate != null))
            {
                this.m_OnValidatePatientDelegate(a, out b);
                return;
            }
        }
        #endregion
        
        #region EVENT DELEGATES: _ApplicationEvents
        /// <summary>
        /// These public fields are the only link between the interface calls above and subscriber
        /// code, so assigning, combining or clearing a delegate here changes which code runs for
        /// that notification.
        /// </summary>
        public _ApplicationEvents_OnNewPatientEventHandler m_OnNewPatientDelegate;
        
        public _ApplicationEvents_OnNewTestEventHandler m_OnNewTestDelegate;
        
        public _ApplicationEvents_OnNewInterpretationEventHandler m_OnNewInterpretationDelegate;
        
        public _ApplicationEvents_OnSelectPatientEventHandler m_OnSelectPatientDelegate;
        
        public _ApplicationEvents_OnSelectTestEventHandler m_OnSelectTestDelegate;
        
        public _ApplicationEvents_OnQuitEventHandler m_OnQuitDelegate;
        
        public _ApplicationEvents_OnUpdatePatientEventHandler m_OnUpdatePatientDelegate;
        
        public _ApplicationEvents_OnUpdateTestEventHandler m_OnUpdateTestDelegate;
        
        public _ApplicationEvents_OnDeletePatientEventHandler m_OnDeletePatientDelegate;
        
        public _ApplicationEvents_OnDeleteTestEventHandler m_OnDeleteTestDelegate;
        
        public _ApplicationEvents_OnValidatePatientEventHandler m_OnValidatePatientDelegate;
        
        /// <summary>
        /// Within this class only the constructor writes this field; because it is public, any
        /// other value must come from code outside the class.
        /// </summary>
        public int m_dwCookie;
        #endregion
        
        #region CONSTRUCTOR: _ApplicationEvents_SinkHelper
        /// <summary>
        /// Starts with every delegate null and the cookie at zero, so each interface method is a
        /// no-op until a subscriber assigns its field. Class fields already default to these
        /// values; the explicit assignments make the starting state visible.
        /// </summary>
        internal _ApplicationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnNewPatientDelegate = null;
            this.m_OnNewTestDelegate = null;
            this.m_OnNewInterpretationDelegate = null;
            this.m_OnSelectPatientDelegate = null;
            this.m_OnSelectTestDelegate = null;
            this.m_OnQuitDelegate = null;
            this.m_OnUpdatePatientDelegate = null;
            this.m_OnUpdateTestDelegate = null;
            this.m_OnDeletePatientDelegate = null;
            this.m_OnDeleteTestDelegate = null;
            this.m_OnValidatePatientDelegate = null;
        }
        #endregion
    }
}
