/*
 * Forwards COM events from the _DHolterReviewXEvents interface to the AxHolterReviewX wrapper:
 * each callback builds an empty EventArgs and calls the parent's matching raise method, with the
 * parent as sender.
 */
namespace AxHOLTERREVIEWXLib {
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxHolterReviewXEventMulticaster : HOLTERREVIEWXLib._DHolterReviewXEvents {
        /// <summary>
        /// Set once by the constructor and used by every callback.
        /// </summary>
        private AxHolterReviewX parent;
        
        public AxHolterReviewXEventMulticaster(AxHolterReviewX parent) {
            this.parent = parent;
        }
        
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
        
        public virtual void HolterReportChanged() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnHolterReportChanged(this.parent, e);
        }
        
        public virtual void HolterReviewEnding() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnHolterReviewEnding(this.parent, e);
        }
    }
}
