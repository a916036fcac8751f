/*
 * Receives click and configuration-change callbacks through _DSpiroTrendXEvents and forwards each
 * one to the owning AxSpiroTrendX to raise.
 */
namespace AxSPIROTRENDXLib {


    public class AxSpiroTrendXEventMulticaster : SPIROTRENDXLib._DSpiroTrendXEvents {
        private AxSpiroTrendX parent;
        
        public AxSpiroTrendXEventMulticaster(AxSpiroTrendX parent) {
            this.parent = parent;
        }
        
        
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            // The parent is the sender, so handlers see the control rather than this forwarder.
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void SpiroConfigChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSpiroConfigChanged(parent, e);
        }
    }
}
