/*
 * Wraps a COM ActiveX control in a Windows Forms control so it can sit on a form and be called
 * from .NET. Each public method checks that the typed COM interface field has been obtained and
 * forwards its arguments and result unchanged; otherwise it throws
 * AxHost.InvalidActiveXStateException naming that method. AxHost drives the lifecycle:
 * AttachInterfaces casts the underlying object to the interface, CreateSink connects an event sink
 * through a connection point, and DetachSink disconnects it. Two events keep their delegates in
 * private fields through custom accessors, and internal Raise methods invoke them.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxSPIROTRENDXLib
{
    /// <summary>
    /// The Clsid attribute and the string passed to the base constructor carry the same class
    /// identifier, which AxHost uses to create the COM object, so the two must stay equal.
    /// </summary>
    [AxHost.Clsid("{e28a00e2-c400-41b7-b766-426fd6144d19}")]
    [DefaultEvent("SpiroConfigChanged")]
    [DesignTimeVisible(true)]
    public class AxSpiroTrendX : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every forwarding method tests it first, so a call
        /// made before the COM object exists, or after a failed cast, throws a clear exception
        /// instead of dereferencing null.
        /// </summary>
        private SPIROTRENDXLib._DSpiroTrendX ocx = null;
        private AxSpiroTrendXEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Set by CreateSink and used by DetachSink; if CreateSink failed it stays null, and the
        /// resulting exception on Disconnect is absorbed by DetachSink's catch.
        /// </summary>
        private ConnectionPointCookie cookie;
        private EventHandler clickEventHandler;
        private EventHandler spiroConfigChangedHandler;

        public AxSpiroTrendX() : base("e28a00e2-c400-41b7-b766-426fd6144d19")
        {
            // Registers AboutBox with AxHost so the host's About command reaches the COM control.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public virtual void AboutBox()
        {
            // The exception carries the method name and marks the failure as a method invocation;
            // every wrapper below repeats this guard.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            this.ocx.AboutBox();
        }

        public virtual void SetPrintPermission(bool allowPrint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPrintPermission",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            ocx.SetPrintPermission(allowPrint);
        }

        public virtual string GetVersion()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetVersion",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.GetVersion();
        }

        public virtual int SetPrinter(string printerName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPrinter",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.SetPrinter(printerName);
        }

        /// <summary>
        /// The integer argument and result pass through untouched; their meaning is set by the COM
        /// control.
        /// </summary>
        public virtual int PrintTrendReport(int preBD)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PrintTrendReport",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.PrintTrendReport(preBD);
        }

        public virtual int DisplayTrendReport(int preBD)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisplayTrendReport",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.DisplayTrendReport(preBD);
        }

        public virtual int GetSpiroConfigToFile(string pstrSpiroConfig)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSpiroConfigToFile",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.GetSpiroConfigToFile(pstrSpiroConfig);
        }

        public virtual int SetConfigFromFile(string pstrCommonConfig, string pstrSpiroConfig)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetConfigFromFile",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.SetConfigFromFile(pstrCommonConfig, pstrSpiroConfig);
        }

        public virtual void ClearReports()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ClearReports",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            ocx.ClearReports();
        }

        /// <summary>
        /// The object goes to COM as-is, so interop marshals it as a variant whose expected layout
        /// is defined by the control.
        /// </summary>
        public virtual int AddSpiroReportFromMemory(object reportDataArray)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddSpiroReportFromMemory",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.AddSpiroReportFromMemory(reportDataArray);
        }

        public virtual int AddSpiroReportFromFile(string pstrFullFileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddSpiroReportFromFile",
                    AxHost.ActiveXInvokeKind.MethodInvoke);

            return ocx.AddSpiroReportFromFile(pstrFullFileName);
        }

        protected override void CreateSink()
        {
            try
            {
                // The multicaster gets a reference to this wrapper, and the cookie subscribes it
                // to the control's event interface; if this fails, the exception is swallowed and
                // method calls still work without events.
                eventMulticaster = new AxSpiroTrendXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster,
                    typeof(SPIROTRENDXLib._DSpiroTrendXEvents));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the object lacks the interface; the swallowed exception
                // leaves ocx null, so later calls hit the state guard.
                this.ocx = (SPIROTRENDXLib._DSpiroTrendX)this.GetOcx();
            }
            catch (Exception) { }
        }

        // Events
        public event EventHandler ClickEvent
        {
            // Synchronized locks on the instance, so concurrent add and remove calls cannot lose a
            // delegate while combining.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { clickEventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { clickEventHandler -= value; }
        }

        public event EventHandler SpiroConfigChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { spiroConfigChangedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { spiroConfigChangedHandler -= value; }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed; otherwise calls every subscribed handler in
        /// order with the sender and arguments unchanged.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (clickEventHandler != null)
                clickEventHandler(sender, e);
        }

        internal void RaiseOnSpiroConfigChanged(object sender, EventArgs e)
        {
            if (spiroConfigChangedHandler != null)
                spiroConfigChangedHandler(sender, e);
        }
    }
}
