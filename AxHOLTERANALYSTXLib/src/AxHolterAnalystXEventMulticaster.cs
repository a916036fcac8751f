/*
 * Receives the COM control's events through the _DHolterAnalystXEvents sink interface and hands
 * each one to the owning AxHolterAnalystX, which raises the matching .NET event with itself as
 * sender.
 */
using System;
using System.Runtime.InteropServices;
using HOLTERANALYSTXLib;

namespace AxHOLTERANALYSTXLib
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface, with no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxHolterAnalystXEventMulticaster : _DHolterAnalystXEvents
    {
        /// <summary>
        /// Every handler dereferences this wrapper, so it must not be null.
        /// </summary>
        AxHolterAnalystX parent;
        public AxHolterAnalystXEventMulticaster(AxHolterAnalystX parent)
        {
            this.parent = parent;
        }


        #region _DHolterAnalystXEvents Members

       public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void HolterReportReady()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnHolterReportReady(parent, e);
        }

        public virtual void HolterReportChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnHolterReportChanged(parent, e);
        }

        public virtual void HolterAnalystEnding()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnHolterAnalystEnding(parent, e);
        }
        #endregion
    }

}
