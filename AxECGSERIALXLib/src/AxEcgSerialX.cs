/*
 * Wraps an ActiveX control as a Windows Forms control, with the class ID passed to the AxHost
 * base. Each public method forwards to the control's `_DEcgSerialX` interface, and the control's
 * events surface as two .NET events. AxHost drives the setup: AttachInterfaces stores the control
 * object in ocx, CreateSink registers a multicaster as the event sink, and DetachSink disconnects
 * it. Until ocx is non-null, every wrapper method throws InvalidActiveXStateException. The
 * internal Raise methods are where the events are re-raised to subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
 
namespace AxECGSERIALXLib
{
    [DesignTimeVisibleAttribute(true)]
    [DefaultEvent("EcgConfigChanged")]
    [ClsidAttribute("{17f1c9b2-ee84-49f0-aefd-ddc005ad9a8f}")]
    public class AxEcgSerialX : AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces. It stays null if GetOcx fails or returns an object that is
        /// not a `_DEcgSerialX`, which is the null that every method checks.
        /// </summary>
        private ECGSERIALXLib._DEcgSerialX ocx;

        /// <summary>
        /// Passed to the connection point as the sink object, built around this wrapper.
        /// </summary>
        private AxEcgSerialXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the connection point registration so DetachSink can undo it. It stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxEcgSerialX() : 
                base("17f1c9b2-ee84-49f0-aefd-ddc005ad9a8f")
        {
            // Routes AxHost's About command to AboutBox below, so it goes through the same ocx
            // null check.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Raised by RaiseOnClickEvent. It is named ClickEvent rather than Click, so it does not
        /// hide Control.Click.
        /// </summary>
        public event System.EventHandler ClickEvent;
        public event System.EventHandler EcgConfigChanged;

        /// <summary>
        /// Every wrapper follows one pattern: throw if ocx is null, otherwise forward the arguments
        /// unchanged and return the control's result as is.
        /// </summary>
        public virtual int AddEcgReportFromFile(string fullFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddEcgReportFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.AddEcgReportFromFile(fullFileName);
            return retVal;
        }
        
        /// <summary>
        /// The object is handed to the COM interface as given, so its expected shape is set by the
        /// control, not by this wrapper.
        /// </summary>
        public virtual int AddEcgReportFromMemory(object reportDataArray)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddEcgReportFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.AddEcgReportFromMemory(reportDataArray);
            return retVal;
        }
        
        public virtual void ClearReports()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearReports", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearReports();
        }
        
        public virtual int PrintEcgSerialReport()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintEcgSerialReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PrintEcgSerialReport();
            return retVal;
        }
        
        public virtual int DisplayEcgSerialReport()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DisplayEcgSerialReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DisplayEcgSerialReport();
            return retVal;
        }
        
        public virtual int SetConfigFromFile(string pstrCommonConfig, string pstrEcgConfig)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetConfigFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetConfigFromFile(pstrCommonConfig, pstrEcgConfig);
            return retVal;
        }
        
        public virtual int SetPrinter(string printerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPrinter(printerName);
            return retVal;
        }
        
        public virtual string GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetVersion();
            return retVal;
        }
        
        public virtual void SetPrintPermission(int allowPrint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPrintPermission", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPrintPermission(allowPrint);
        }
        
        public virtual int GetEcgConfigToFile(string pstrEcgConfigFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetEcgConfigToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetEcgConfigToFile(pstrEcgConfigFile);
            return retVal;
        }
        
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Both objects are created inside the try. If the connection point cannot be made, the
        /// exception is discarded, and the control still works but no events arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxEcgSerialXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ECGSERIALXLib._DEcgSerialXEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Any exception is caught and discarded, including the one from a null cookie when
        /// CreateSink failed, so detaching never throws to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// A failed cast is swallowed here, leaving ocx null, so the problem shows up later as
        /// InvalidActiveXStateException from the first method call.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((ECGSERIALXLib._DEcgSerialX)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handlers receive the sender given by the caller, not necessarily this wrapper.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            // Guards against invoking with no subscribers, because invoking a null delegate would
            // throw.
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null-checked dispatch as RaiseOnClickEvent, for the configuration-changed event.
        /// </summary>
        internal void RaiseOnEcgConfigChanged(object sender, System.EventArgs e)
        {
            if ((this.EcgConfigChanged != null))
            {
                this.EcgConfigChanged(sender, e);
            }
        }
    }
}
