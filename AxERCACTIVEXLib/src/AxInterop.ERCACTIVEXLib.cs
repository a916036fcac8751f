/*
 * Hosts an ActiveX control in Windows Forms, exposing its dispatch methods as virtual .NET methods
 * and its events as nine .NET EventHandler events. The AxHost base class creates the COM object
 * from the class id. AttachInterfaces then stores the control's interface in ocx, and CreateSink
 * connects a sink object to the control's event interface through a connection point cookie;
 * DetachSink breaks that connection later. Every wrapper method throws
 * InvalidActiveXStateException while ocx is null, and otherwise forwards its arguments unchanged
 * and returns the control's result. Each event keeps its handlers in its own delegate field, which
 * compare-and-swap loops update and the internal Raise methods invoke.
 */
namespace AxERCACTIVEXLib {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Design;
    /// <summary>
    /// DefaultEvent makes ReportDataChanged the event the Windows Forms designer wires up on
    /// double-click. ClsidAttribute carries the same class id string that the constructor passes to
    /// AxHost, so the two name one COM class and have to be changed together.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ReportDataChanged")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{59b2dcc6-a38f-11d1-9d2e-444553540000}")]
    public class AxERCActiveX : System.Windows.Forms.AxHost {
        /// <summary>
        /// The control's dispatch interface, null until AttachInterfaces succeeds. Each wrapper
        /// method tests it before forwarding. CreateSink also hands it to ConnectionPointCookie as
        /// the event source, so it has to be set before CreateSink runs or event wiring fails.
        /// </summary>
        private ERCACTIVEXLib._DERCActiveX ocx;
        /// <summary>
        /// Sink object built in CreateSink with a reference to this host and registered for
        /// _DERCActiveXEvents; holding it in a field keeps it reachable for as long as this host
        /// lives.
        /// </summary>
        private AxERCActiveXEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned when the sink is advised, and the object DetachSink
        /// disconnects. If CreateSink failed before assigning it, it stays null, and the exception
        /// that Disconnect then causes in DetachSink is caught and discarded.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Handler list behind ClickEvent, where null means no subscriber. Like the eight fields
        /// after it, it is only ever replaced as a whole, by its event's add and remove accessors,
        /// and it is read by the matching Raise method.
        /// </summary>
        private System.EventHandler onClickEvent;
        /// <summary>
        /// Handler list for ReportDataChanged, read only by RaiseOnReportDataChanged.
        /// </summary>
        private System.EventHandler onReportDataChangedEvent;
        /// <summary>
        /// Handler list for ReviewEnding, read only by RaiseOnReviewEnding.
        /// </summary>
        private System.EventHandler onReviewEndingEvent;
        /// <summary>
        /// Handler list for DoSpiroPost, read only by RaiseOnDoSpiroPost.
        /// </summary>
        private System.EventHandler onDoSpiroPostEvent;
        /// <summary>
        /// Handler list for ReturnToSpiroTest, read only by RaiseOnReturnToSpiroTest.
        /// </summary>
        private System.EventHandler onReturnToSpiroTestEvent;
        /// <summary>
        /// Handler list for RequestSerialCompare, read only by RaiseOnRequestSerialCompare.
        /// </summary>
        private System.EventHandler onRequestSerialCompareEvent;
        /// <summary>
        /// Handler list for RequestSpiroTrending, read only by RaiseOnRequestSpiroTrending.
        /// </summary>
        private System.EventHandler onRequestSpiroTrendingEvent;
        /// <summary>
        /// Handler list for SpiroConfigChanged, read only by RaiseOnSpiroConfigChanged.
        /// </summary>
        private System.EventHandler onSpiroConfigChangedEvent;
        /// <summary>
        /// Handler list for CommonConfigChanged, read only by RaiseOnCommonConfigChanged.
        /// </summary>
        private System.EventHandler onCommonConfigChangedEvent;
        /// <summary>
        /// Passing the class id string to AxHost lets the base class create instances of this COM
        /// class. Nothing here touches ocx, which stays null until AttachInterfaces runs, so no
        /// wrapper method can be called successfully straight after construction.
        /// </summary>
        public AxERCActiveX() : 
                base("59b2dcc6-a38f-11d1-9d2e-444553540000") {
            // Registers AboutBox as AxHost's about-box callback. AboutBox throws while ocx is
            // null, so the callback only works once the control has been attached.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// Declared as ClickEvent, so it is a separate event from the Click event inherited from
        /// Control. Only RaiseOnClickEvent invokes the handlers stored here.
        /// </summary>
        public event System.EventHandler ClickEvent {
            add {
                System.EventHandler existingDelegate;
                do {
                    // Snapshot of the current list. The compare-and-swap below succeeds only if no
                    // other thread replaced the field after this read.
                    existingDelegate = this.onClickEvent;
                    // Delegates are immutable, so Combine builds a new list and leaves the
                    // snapshot as it was. With no handlers yet, Combine(null, A) returns A. Adding
                    // B then gives the list A, B, and RaiseOnClickEvent calls A before B. Adding A
                    // a second time makes it run twice per event.
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    // CompareExchange returns the value the field held before the attempt. The
                    // loop ends when this equals the snapshot, meaning the swap took place, and
                    // otherwise tries again.
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onClickEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            // Delegate.Remove returns a new list without the last occurrence of value. It returns
            // the list unchanged when value was never added, and null when the list was null or
            // held only value.
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onClickEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onClickEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onClickEvent));
            }
        }
        /// <summary>
        /// Backed by onReportDataChangedEvent and invoked only through RaiseOnReportDataChanged; it
        /// is the class's default event. Its add and remove accessors follow the same
        /// compare-and-swap pattern as ClickEvent.
        /// </summary>
        public event System.EventHandler ReportDataChanged {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onReportDataChangedEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onReportDataChangedEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onReportDataChangedEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onReportDataChangedEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onReportDataChangedEvent));
            }
        }
        /// <summary>
        /// Stored in onReviewEndingEvent and fired by RaiseOnReviewEnding. Handlers receive
        /// whatever sender and EventArgs the caller of that method passes.
        /// </summary>
        public event System.EventHandler ReviewEnding {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onReviewEndingEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onReviewEndingEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onReviewEndingEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onReviewEndingEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onReviewEndingEvent));
            }
        }
        /// <summary>
        /// Stored in onDoSpiroPostEvent. RaiseOnDoSpiroPost is the only shown code that calls these
        /// handlers.
        /// </summary>
        public event System.EventHandler DoSpiroPost {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onDoSpiroPostEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onDoSpiroPostEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onDoSpiroPostEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onDoSpiroPostEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onDoSpiroPostEvent));
            }
        }
        /// <summary>
        /// Stored in onReturnToSpiroTestEvent and fired by RaiseOnReturnToSpiroTest, with the same
        /// accessor pattern as the events above.
        /// </summary>
        public event System.EventHandler ReturnToSpiroTest {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onReturnToSpiroTestEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onReturnToSpiroTestEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onReturnToSpiroTestEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onReturnToSpiroTestEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onReturnToSpiroTestEvent));
            }
        }
        /// <summary>
        /// Stored in onRequestSerialCompareEvent and fired by RaiseOnRequestSerialCompare.
        /// Subscribing here and calling EnableSerialCompare are independent steps in this wrapper.
        /// </summary>
        public event System.EventHandler RequestSerialCompare {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onRequestSerialCompareEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onRequestSerialCompareEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onRequestSerialCompareEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onRequestSerialCompareEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onRequestSerialCompareEvent));
            }
        }
        /// <summary>
        /// Stored in onRequestSpiroTrendingEvent and fired by RaiseOnRequestSpiroTrending.
        /// </summary>
        public event System.EventHandler RequestSpiroTrending {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onRequestSpiroTrendingEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onRequestSpiroTrendingEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onRequestSpiroTrendingEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onRequestSpiroTrendingEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onRequestSpiroTrendingEvent));
            }
        }
        /// <summary>
        /// Stored in onSpiroConfigChangedEvent and fired by RaiseOnSpiroConfigChanged.
        /// </summary>
        public event System.EventHandler SpiroConfigChanged {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onSpiroConfigChangedEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onSpiroConfigChangedEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onSpiroConfigChangedEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onSpiroConfigChangedEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onSpiroConfigChangedEvent));
            }
        }
        /// <summary>
        /// Stored in onCommonConfigChangedEvent and fired by RaiseOnCommonConfigChanged, the last
        /// of the nine events.
        /// </summary>
        public event System.EventHandler CommonConfigChanged {
            add {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onCommonConfigChangedEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Combine(existingDelegate, value)));
                    if ((System.Threading.Interlocked.CompareExchange(ref this.onCommonConfigChangedEvent, newDelegate, existingDelegate) == existingDelegate)) { break; }
                }
                while (true);
            }
            remove {
                System.EventHandler existingDelegate;
                do {
                    existingDelegate = this.onCommonConfigChangedEvent;
                    System.EventHandler newDelegate = ((System.EventHandler)(System.Delegate.Remove(existingDelegate, value)));
                    existingDelegate = System.Threading.Interlocked.CompareExchange(ref this.onCommonConfigChangedEvent, newDelegate, existingDelegate);
                }
                while ((existingDelegate != this.onCommonConfigChangedEvent));
            }
        }
        /// <summary>
        /// Every wrapper method below has this shape. The null test on ocx rejects calls made
        /// before the control is attached or after attaching failed. Otherwise the call goes
        /// straight to the control, and its result is returned after a cast to the declared return
        /// type, with no caching and no retry.
        /// </summary>
        public virtual double GetHeightInInches() {
            if ((this.ocx == null)) {
                // The exception carries the member name and the invoke kind, so the message says
                // which call was made while the control was not attached.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeightInInches", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No unit conversion happens here; the double comes back as the control gives it.
            double retVal =  (double)(this.ocx.GetHeightInInches());
            return retVal;
        }
        
        /// <summary>
        /// Sends the weight unchanged. The int status comes from the control, and this wrapper
        /// neither checks it nor turns a failure code into an exception, so callers have to test it
        /// themselves.
        /// </summary>
        public virtual int SetWeightInLbs(double weightInLbs) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWeightInLbs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetWeightInLbs(weightInLbs));
            return retVal;
        }
        
        /// <summary>
        /// Same forwarding shape as SetWeightInLbs. The value is not range-checked here, so zero,
        /// negative or NaN heights reach the control as given.
        /// </summary>
        public virtual int SetHeightInInches(double heightInInches) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHeightInInches", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetHeightInInches(heightInInches));
            return retVal;
        }
        
        /// <summary>
        /// Takes an int flag rather than a bool. Whatever integer the caller passes goes to the
        /// control without being normalised to 0 or 1.
        /// </summary>
        public virtual void DisableCommonConfig(int disable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableCommonConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableCommonConfig(disable);
        }
        
        /// <summary>
        /// Returns no status, so this wrapper gives the caller nothing to check after the call.
        /// </summary>
        public virtual void DoConfiguration() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoConfiguration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoConfiguration();
        }
        
        /// <summary>
        /// The file name string is marshalled to the control as is; this wrapper does not reject a
        /// null or empty name.
        /// </summary>
        public virtual void SetEcgQuickEditList(string pstrFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetEcgQuickEditList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEcgQuickEditList(pstrFileName);
        }
        
        /// <summary>
        /// The wrapper keeps no copy of the technician names. Clearing and adding both go straight
        /// to the control, so the list's content exists only on the control's side.
        /// </summary>
        public virtual void ClearTechnicianList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearTechnicianList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearTechnicianList();
        }
        
        /// <summary>
        /// Each call passes one name. Adding the same name twice sends it twice; any filtering of
        /// duplicates is up to the control.
        /// </summary>
        public virtual void AddTechnicianName(string pstrTechName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTechnicianName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddTechnicianName(pstrTechName);
        }
        
        /// <summary>
        /// Clears the control's reviewed-by list. Like ClearTechnicianList, this wrapper holds no
        /// list state of its own.
        /// </summary>
        public virtual void ClearReviewedByList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearReviewedByList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearReviewedByList();
        }
        
        /// <summary>
        /// Adds one name per call. SetReviewedBy further down is a separate control method, and
        /// nothing here links the two.
        /// </summary>
        public virtual void AddReviewedByName(string pstrReviewedByName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddReviewedByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddReviewedByName(pstrReviewedByName);
        }
        
        /// <summary>
        /// The URL is forwarded as a string. Loading, and any failure, happens inside the control
        /// and shows up only in the returned int.
        /// </summary>
        public virtual int SetReportFromUrl(string pstrUrl) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReportFromUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetReportFromUrl(pstrUrl));
            return retVal;
        }
        
        /// <summary>
        /// The three strings go through in the order file name, user name, password. They share one
        /// type, so swapping two arguments still compiles and would only show up at run time.
        /// </summary>
        public virtual int GetReportToFtpFile(string pstrFtpFileName, string pstrUserName, string pstrPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReportToFtpFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetReportToFtpFile(pstrFtpFileName, pstrUserName, pstrPassword));
            return retVal;
        }
        
        /// <summary>
        /// Writes through the control to the named PDF file. The path is not checked or created
        /// here.
        /// </summary>
        public virtual int GetReportToPdfFile(string pstrPdfFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReportToPdfFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetReportToPdfFile(pstrPdfFileName));
            return retVal;
        }
        
        /// <summary>
        /// Resolution and compression are plain ints with no range check in this wrapper; the
        /// control decides what values it accepts.
        /// </summary>
        public virtual int GetReportToJpegFile(string pstrJpegFileName, int jpegResolution, int jpegCompression) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReportToJpegFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetReportToJpegFile(pstrJpegFileName, jpegResolution, jpegCompression));
            return retVal;
        }
        
        /// <summary>
        /// The DateTime crosses into COM through interop marshalling, which converts it to an OLE
        /// Automation date. The wrapper adds no validation of its own.
        /// </summary>
        public virtual int SetReviewDate(System.DateTime revDate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetReviewDate(revDate));
            return retVal;
        }
        
        /// <summary>
        /// The full path goes to the control unchanged. The int result is the only success signal.
        /// </summary>
        public virtual int GetSpiroDataToATSTextFile(string fullFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpiroDataToATSTextFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetSpiroDataToATSTextFile(fullFileName));
            return retVal;
        }
        
        /// <summary>
        /// The race code is an int whose meaning is set by the control. GetPatientRace reads the
        /// stored value back through a separate call.
        /// </summary>
        public virtual int SetPatientRace(int patientRaceCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPatientRace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetPatientRace(patientRaceCode));
            return retVal;
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the base class's
        /// about-box request lands here and goes through the same null check.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Forwards a configuration file name and returns nothing, so a bad path gives the caller
        /// no status from this wrapper.
        /// </summary>
        public virtual void SetHolterConfigFromFile(string holterConfigFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHolterConfigFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHolterConfigFromFile(holterConfigFileName);
        }
        
        /// <summary>
        /// Returns the notes string as received. A null from the control stays null, because
        /// casting null to string yields null.
        /// </summary>
        public virtual string GetSpiroObservationNotes() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpiroObservationNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetSpiroObservationNotes()));
            return retVal;
        }
        
        /// <summary>
        /// Counterpart of GetSpiroObservationNotes that returns the control's int status.
        /// </summary>
        public virtual int SetSpiroObservationNotes(string pstrObNotes) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpiroObservationNotes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetSpiroObservationNotes(pstrObNotes));
            return retVal;
        }
        
        /// <summary>
        /// The four ref ints are passed to the control by reference, so values it writes land in
        /// the caller's variables. C# requires the caller to assign them before the call. The int
        /// return value is separate from the four intervals.
        /// </summary>
        public virtual int GetAllQTcIntervals(ref int pQTcB, ref int pQTcFh, ref int pQTcFd, ref int pQTcH) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllQTcIntervals", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetAllQTcIntervals(ref pQTcB, ref pQTcFh, ref pQTcFd, ref pQTcH));
            return retVal;
        }
        
        /// <summary>
        /// Returned as sbyte, not bool. The wrapper does no mapping, so callers have to compare
        /// against the values the control actually uses.
        /// </summary>
        public virtual sbyte GetIsSigned() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIsSigned", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            sbyte retVal =  (sbyte)(this.ocx.GetIsSigned());
            return retVal;
        }
        
        /// <summary>
        /// The DateTime is returned after a cast, with no substitution for an unset date; whatever
        /// value the control supplies comes through.
        /// </summary>
        public virtual System.DateTime GetSignOffDate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignOffDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.DateTime retVal =  ((System.DateTime)(this.ocx.GetSignOffDate()));
            return retVal;
        }
        
        /// <summary>
        /// Signed byte result passed straight through, the same shape as GetIsSigned.
        /// </summary>
        public virtual sbyte CheckOutIQspiroLicense() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckOutIQspiroLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            sbyte retVal =  (sbyte)(this.ocx.CheckOutIQspiroLicense());
            return retVal;
        }
        
        /// <summary>
        /// String result passed through; null stays null.
        /// </summary>
        public virtual string GetSignedBy() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignedBy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetSignedBy()));
            return retVal;
        }
        
        /// <summary>
        /// Sends the user name as given and returns the control's int status.
        /// </summary>
        public virtual int SetCurrentUser(string currentUser) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetCurrentUser(currentUser));
            return retVal;
        }
        
        /// <summary>
        /// Format string forwarded with no return value.
        /// </summary>
        public virtual void SetHolterReportFormat(string pstrReportFormat) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHolterReportFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHolterReportFormat(pstrReportFormat);
        }
        
        /// <summary>
        /// Int flag forwarded unchanged, like DisableCommonConfig.
        /// </summary>
        public virtual void HideSignCheckbox(int hide) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideSignCheckbox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HideSignCheckbox(hide);
        }
        
        /// <summary>
        /// Name and address go to the control in that order, as two separate strings.
        /// </summary>
        public virtual void SetInstitutionInfo(string strInstitutionName, string strInstitutionAddress) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetInstitutionInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetInstitutionInfo(strInstitutionName, strInstitutionAddress);
        }
        
        /// <summary>
        /// One of three shown ways to give the control report data, alongside SetReportFromUrl and
        /// SetReportDataDirect. All three return the control's int status.
        /// </summary>
        public virtual int SetReportDataFromFile(string fullFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReportDataFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetReportDataFromFile(fullFileName));
            return retVal;
        }
        
        /// <summary>
        /// Returns an int status. This wrapper sets no state of its own when a review starts.
        /// </summary>
        public virtual int StartECGReview() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartECGReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.StartECGReview());
            return retVal;
        }
        
        /// <summary>
        /// Returns nothing. This wrapper tracks no review state, so calling it without a prior
        /// start is not rejected here.
        /// </summary>
        public virtual void EndReview() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndReview();
        }
        
        /// <summary>
        /// Report type as a raw int, not mapped to any enumeration.
        /// </summary>
        public virtual int GetReportType() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReportType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetReportType());
            return retVal;
        }
        
        /// <summary>
        /// Diagnostic statements as one string, returned as received.
        /// </summary>
        public virtual string GetECGDiagnosticStatements() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGDiagnosticStatements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetECGDiagnosticStatements()));
            return retVal;
        }
        
        /// <summary>
        /// The ECG getters from here to GetECGSystolicBP each return one int straight from the
        /// control. Nothing is cached, so calling a getter twice makes two calls into the control.
        /// </summary>
        public virtual int GetECGHr() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGHr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGHr());
            return retVal;
        }
        
        /// <summary>
        /// Int value returned unchanged; units are whatever the control uses.
        /// </summary>
        public virtual int GetECGPRInterval() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGPRInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGPRInterval());
            return retVal;
        }
        
        /// <summary>
        /// Same pass-through shape as GetECGPRInterval.
        /// </summary>
        public virtual int GetECGQTInterval() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGQTInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGQTInterval());
            return retVal;
        }
        
        /// <summary>
        /// Single value. GetAllQTcIntervals returns four related values through ref parameters
        /// instead.
        /// </summary>
        public virtual int GetECGQTcInterval() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGQTcInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGQTcInterval());
            return retVal;
        }
        
        /// <summary>
        /// Int returned without conversion.
        /// </summary>
        public virtual int GetECGQRSDuration() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGQRSDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGQRSDuration());
            return retVal;
        }
        
        /// <summary>
        /// Axis value returned as an int.
        /// </summary>
        public virtual int GetECGPWaveAxis() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGPWaveAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGPWaveAxis());
            return retVal;
        }
        
        /// <summary>
        /// Axis value returned as an int.
        /// </summary>
        public virtual int GetECGQrsWaveAxis() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGQrsWaveAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGQrsWaveAxis());
            return retVal;
        }
        
        /// <summary>
        /// Axis value returned as an int.
        /// </summary>
        public virtual int GetECGTWaveAxis() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGTWaveAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGTWaveAxis());
            return retVal;
        }
        
        /// <summary>
        /// Paired with GetECGSystolicBP. The two are separate control calls, so they are not read
        /// together as one step.
        /// </summary>
        public virtual int GetECGDiastolicBP() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGDiastolicBP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGDiastolicBP());
            return retVal;
        }
        
        /// <summary>
        /// Int passed through.
        /// </summary>
        public virtual int GetECGSystolicBP() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGSystolicBP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetECGSystolicBP());
            return retVal;
        }
        
        /// <summary>
        /// The getters prefixed RR from here on return plain ints, or doubles for GetRRStd and
        /// GetRRCV, straight from the control.
        /// </summary>
        public virtual int GetRRNumBeats() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRNumBeats", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRNumBeats());
            return retVal;
        }
        
        /// <summary>
        /// Count returned as an int. This wrapper does not check it against GetRRNumBeats.
        /// </summary>
        public virtual int GetRRNumNormalBeats() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRNumNormalBeats", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRNumNormalBeats());
            return retVal;
        }
        
        /// <summary>
        /// Int result passed through.
        /// </summary>
        public virtual int GetRRMeanHR() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRMeanHR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRMeanHR());
            return retVal;
        }
        
        /// <summary>
        /// Int result passed through.
        /// </summary>
        public virtual int GetRRMeanRRInterval() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRMeanRRInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRMeanRRInterval());
            return retVal;
        }
        
        /// <summary>
        /// Int result passed through.
        /// </summary>
        public virtual int GetRRMaxRRInterval() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRMaxRRInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRMaxRRInterval());
            return retVal;
        }
        
        /// <summary>
        /// Int result passed through.
        /// </summary>
        public virtual int GetRRMinRRInterval() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRMinRRInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRMinRRInterval());
            return retVal;
        }
        
        /// <summary>
        /// Double result, returned without rounding.
        /// </summary>
        public virtual double GetRRStd() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRStd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetRRStd());
            return retVal;
        }
        
        /// <summary>
        /// Double result, returned without rounding or rescaling.
        /// </summary>
        public virtual double GetRRCV() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRCV", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetRRCV());
            return retVal;
        }
        
        /// <summary>
        /// Name getters return strings as received; a null from the control stays null.
        /// </summary>
        public virtual string GetLastName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetLastName()));
            return retVal;
        }
        
        /// <summary>
        /// Same pass-through shape as GetLastName.
        /// </summary>
        public virtual string GetFirstName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFirstName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetFirstName()));
            return retVal;
        }
        
        /// <summary>
        /// Same pass-through shape as GetLastName.
        /// </summary>
        public virtual string GetMiddleName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMiddleName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetMiddleName()));
            return retVal;
        }
        
        /// <summary>
        /// The ID is a string, so any leading zeros the control keeps are preserved.
        /// </summary>
        public virtual string GetPatientID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPatientID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetPatientID()));
            return retVal;
        }
        
        /// <summary>
        /// The date of birth comes back as a string, not a DateTime, so any parsing is left to the
        /// caller.
        /// </summary>
        public virtual string GetPatientDOB() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPatientDOB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetPatientDOB()));
            return retVal;
        }
        
        /// <summary>
        /// Sex as an int code, the same type SetPatientData takes.
        /// </summary>
        public virtual int GetPatientSex() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPatientSex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetPatientSex());
            return retVal;
        }
        
        /// <summary>
        /// The index goes to the control unchecked. This wrapper does not compare it with
        /// GetMedicationCount, so range handling is the control's.
        /// </summary>
        public virtual string GetMedication(int medicationIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMedication", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetMedication(medicationIndex)));
            return retVal;
        }
        
        /// <summary>
        /// Count to pair with GetMedication when walking the list.
        /// </summary>
        public virtual int GetMedicationCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMedicationCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetMedicationCount());
            return retVal;
        }
        
        /// <summary>
        /// Index forwarded unchecked, mirroring GetMedication.
        /// </summary>
        public virtual string GetHistory(int historyIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHistory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetHistory(historyIndex)));
            return retVal;
        }
        
        /// <summary>
        /// Count to pair with GetHistory.
        /// </summary>
        public virtual int GetHistoryCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHistoryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetHistoryCount());
            return retVal;
        }
        
        /// <summary>
        /// Printing happens in the control; the int status is the only result.
        /// </summary>
        public virtual int PrintReport() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.PrintReport());
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int status; this wrapper does no mail handling of its own.
        /// </summary>
        public virtual int SendByEMail() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendByEMail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SendByEMail());
            return retVal;
        }
        
        /// <summary>
        /// String returned as received.
        /// </summary>
        public virtual string GetComments() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetComments", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetComments()));
            return retVal;
        }
        
        /// <summary>
        /// Single technician string, separate from the list built with AddTechnicianName.
        /// </summary>
        public virtual string GetTechnician() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTechnician", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetTechnician()));
            return retVal;
        }
        
        /// <summary>
        /// Signed byte, the same shape as GetIsSigned.
        /// </summary>
        public virtual sbyte GetReviewed() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReviewed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            sbyte retVal =  (sbyte)(this.ocx.GetReviewed());
            return retVal;
        }
        
        /// <summary>
        /// String returned as received.
        /// </summary>
        public virtual string GetReviewedBy() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReviewedBy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetReviewedBy()));
            return retVal;
        }
        
        /// <summary>
        /// DateTime from the control, cast and returned.
        /// </summary>
        public virtual System.DateTime GetReviewDate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReviewDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.DateTime retVal =  ((System.DateTime)(this.ocx.GetReviewDate()));
            return retVal;
        }
        
        /// <summary>
        /// DateTime from the control, cast and returned.
        /// </summary>
        public virtual System.DateTime GetReportDate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReportDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.DateTime retVal =  ((System.DateTime)(this.ocx.GetReportDate()));
            return retVal;
        }
        
        /// <summary>
        /// RR-side blood pressure, a separate control call from GetECGDiastolicBP.
        /// </summary>
        public virtual int GetRRDiastolicBP() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRDiastolicBP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRDiastolicBP());
            return retVal;
        }
        
        /// <summary>
        /// Int returned as received.
        /// </summary>
        public virtual int GetRRSystolicBP() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRSystolicBP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRSystolicBP());
            return retVal;
        }
        
        /// <summary>
        /// Version returned as a plain int, with no decoding into parts here.
        /// </summary>
        public virtual int GetControlSoftwareVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetControlSoftwareVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetControlSoftwareVersion());
            return retVal;
        }
        
        /// <summary>
        /// Writes report data to the given path through the control and returns its int status.
        /// </summary>
        public virtual int GetReportDataToFile(string fullFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReportDataToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetReportDataToFile(fullFileName));
            return retVal;
        }
        
        /// <summary>
        /// Declared as object, so any value can be passed. The wrapper does not inspect it, and
        /// interop marshals an object argument as a VARIANT.
        /// </summary>
        public virtual int SetReportDataDirect(object reportDataArray) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReportDataDirect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetReportDataDirect(reportDataArray));
            return retVal;
        }
        
        /// <summary>
        /// Four sbyte flags, passed positionally in the order print, edit, e-mail, archive.
        /// </summary>
        public virtual void SetPermissions(sbyte allowPrint, sbyte allowEdit, sbyte allowEMail, sbyte allowArchive) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPermissions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPermissions(allowPrint, allowEdit, allowEMail, allowArchive);
        }
        
        /// <summary>
        /// Double returned as received.
        /// </summary>
        public virtual double GetWeightInKgs() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWeightInKgs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetWeightInKgs());
            return retVal;
        }
        
        /// <summary>
        /// Double returned as received.
        /// </summary>
        public virtual double GetHeightInCm() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeightInCm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetHeightInCm());
            return retVal;
        }
        
        /// <summary>
        /// The printer name is forwarded; the int status tells whether the control accepted it.
        /// </summary>
        public virtual int SetPrinter(string printerName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetPrinter(printerName));
            return retVal;
        }
        
        /// <summary>
        /// Sets one reviewed-by value and returns a status, unlike AddReviewedByName, which returns
        /// nothing.
        /// </summary>
        public virtual int SetReviewedBy(string reviewedBy) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewedBy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetReviewedBy(reviewedBy));
            return retVal;
        }
        
        /// <summary>
        /// Takes a window handle as an int, so a caller holding an IntPtr converts it before
        /// calling.
        /// </summary>
        public virtual void SetParentHandle(int parentHandle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetParentHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetParentHandle(parentHandle);
        }
        
        /// <summary>
        /// Int status from the control. StartReviewXY is the variant that also takes a position.
        /// </summary>
        public virtual int StartReview() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.StartReview());
            return retVal;
        }
        
        /// <summary>
        /// Two ints select the value, and neither is checked here; the control defines which codes
        /// are valid.
        /// </summary>
        public virtual double GetSpirometryMeasurement(int prePostOrPredicted, int measurementID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometryMeasurement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetSpirometryMeasurement(prePostOrPredicted, measurementID));
            return retVal;
        }
        
        /// <summary>
        /// String returned as received.
        /// </summary>
        public virtual string GetSpirometryInterpretation() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometryInterpretation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetSpirometryInterpretation()));
            return retVal;
        }
        
        /// <summary>
        /// Double returned unchanged.
        /// </summary>
        public virtual double GetSpirometryTemperature() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometryTemperature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetSpirometryTemperature());
            return retVal;
        }
        
        /// <summary>
        /// Double returned unchanged.
        /// </summary>
        public virtual double GetSpirometryPressure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometryPressure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetSpirometryPressure());
            return retVal;
        }
        
        /// <summary>
        /// String returned as received.
        /// </summary>
        public virtual string GetSpirometryBronchodilator() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometryBronchodilator", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetSpirometryBronchodilator()));
            return retVal;
        }
        
        /// <summary>
        /// Serial number as a string, so its exact characters are kept.
        /// </summary>
        public virtual string GetSpirometrySensorSN() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometrySensorSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetSpirometrySensorSN()));
            return retVal;
        }
        
        /// <summary>
        /// DateTime from the control, cast and returned.
        /// </summary>
        public virtual System.DateTime GetSpirometrySensorCalDate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometrySensorCalDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.DateTime retVal =  ((System.DateTime)(this.ocx.GetSpirometrySensorCalDate()));
            return retVal;
        }
        
        /// <summary>
        /// String returned as received.
        /// </summary>
        public virtual string GetSpirometryPredictedsUsed() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpirometryPredictedsUsed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetSpirometryPredictedsUsed()));
            return retVal;
        }
        
        /// <summary>
        /// Object argument marshalled as a VARIANT, the same shape as SetReportDataDirect.
        /// </summary>
        public virtual int SetSpiroCalibrationReportDirect(object reportDataArray) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpiroCalibrationReportDirect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetSpiroCalibrationReportDirect(reportDataArray));
            return retVal;
        }
        
        /// <summary>
        /// File-based counterpart of SetSpiroCalibrationReportDirect.
        /// </summary>
        public virtual int SetSpiroCalReportFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpiroCalReportFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetSpiroCalReportFromFile(fileName));
            return retVal;
        }
        
        /// <summary>
        /// Int status from the control.
        /// </summary>
        public virtual int PrintSpiroCalReport() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSpiroCalReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.PrintSpiroCalReport());
            return retVal;
        }
        
        /// <summary>
        /// Seven int flags, passed in the order shown. They share one type, so swapped arguments
        /// compile silently.
        /// </summary>
        public virtual void SetEditPermissions(int diagnosis, int comments, int generalMeasurements, int calipers, int reviewedBy, int technician, int bloodPressure) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetEditPermissions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEditPermissions(diagnosis, comments, generalMeasurements, calipers, reviewedBy, technician, bloodPressure);
        }
        
        /// <summary>
        /// Interpretation text forwarded with an int status back.
        /// </summary>
        public virtual int SetInterpretation(string pstrInterp) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetInterpretation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetInterpretation(pstrInterp));
            return retVal;
        }
        
        /// <summary>
        /// Six int flags, passed positionally in the order shown.
        /// </summary>
        public virtual void SetSpiroPermissions(int editTechName, int editBronchodilator, int editInterpretation, int continueTest, int doSetup, int editReviewedBy) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpiroPermissions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSpiroPermissions(editTechName, editBronchodilator, editInterpretation, continueTest, doSetup, editReviewedBy);
        }
        
        /// <summary>
        /// Int code, the counterpart of SetPatientRace.
        /// </summary>
        public virtual int GetPatientRace() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPatientRace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetPatientRace());
            return retVal;
        }
        
        /// <summary>
        /// Five ref ints receive the control's values. As with GetAllQTcIntervals, the caller has
        /// to assign them before the call.
        /// </summary>
        public virtual int GetPatSmokingHistory(ref int pIsSmoker, ref int pSmokerYears, ref int pCigsPerDay, ref int pQuitSmoking, ref int pYearsSinceQuit) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPatSmokingHistory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetPatSmokingHistory(ref pIsSmoker, ref pSmokerYears, ref pCigsPerDay, ref pQuitSmoking, ref pYearsSinceQuit));
            return retVal;
        }
        
        /// <summary>
        /// Int returned as received.
        /// </summary>
        public virtual int GetRRDuration() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRDuration());
            return retVal;
        }
        
        /// <summary>
        /// Int returned as received.
        /// </summary>
        public virtual int GetRRNumIntervals() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRNumIntervals", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRNumIntervals());
            return retVal;
        }
        
        /// <summary>
        /// Int returned as received.
        /// </summary>
        public virtual int GetRRNumPremature() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRNumPremature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRNumPremature());
            return retVal;
        }
        
        /// <summary>
        /// Int returned as received.
        /// </summary>
        public virtual int GetRRNumVEC() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRNumVEC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRNumVEC());
            return retVal;
        }
        
        /// <summary>
        /// Int returned as received.
        /// </summary>
        public virtual int GetRRNumPAC() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRNumPAC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.GetRRNumPAC());
            return retVal;
        }
        
        /// <summary>
        /// Two file names, common configuration first and ECG configuration second, sent in one
        /// call.
        /// </summary>
        public virtual int SetConfigFromFile(string pstrCommonConfig, string pstrEcgConfig) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetConfigFromFile(pstrCommonConfig, pstrEcgConfig));
            return retVal;
        }
        
        /// <summary>
        /// Single-file counterpart of SetConfigFromFile.
        /// </summary>
        public virtual int SetSpiroConfigFromFile(string pstrSpiroConfig) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpiroConfigFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetSpiroConfigFromFile(pstrSpiroConfig));
            return retVal;
        }
        
        /// <summary>
        /// Comment text forwarded with no return value.
        /// </summary>
        public virtual void SetEcgComments(string pComments) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetEcgComments", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEcgComments(pComments);
        }
        
        /// <summary>
        /// No arguments and no return value.
        /// </summary>
        public virtual void EnableSerialCompare() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSerialCompare", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSerialCompare();
        }
        
        /// <summary>
        /// Six values in one call: four name and ID strings, a date-of-birth string and an int sex
        /// code. The individual getters above read them back one at a time.
        /// </summary>
        public virtual int SetPatientData(string lastName, string firstName, string middleName, string patientID, string patientDOB, int patientSex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPatientData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetPatientData(lastName, firstName, middleName, patientID, patientDOB, patientSex));
            return retVal;
        }
        
        /// <summary>
        /// String returned as received.
        /// </summary>
        public virtual string GetRequestedBy() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRequestedBy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  ((string)(this.ocx.GetRequestedBy()));
            return retVal;
        }
        
        /// <summary>
        /// Position values passed to the control as given.
        /// </summary>
        public virtual int StartReviewXY(int xPos, int yPos) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartReviewXY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.StartReviewXY(xPos, yPos));
            return retVal;
        }
        
        /// <summary>
        /// Int status from the control.
        /// </summary>
        public virtual int PrintReportJN() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintReportJN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.PrintReportJN());
            return retVal;
        }
        
        /// <summary>
        /// This wrapper does no conversion between kilograms and pounds; each unit has its own
        /// control method.
        /// </summary>
        public virtual int SetWeightInKgs(double weightInKgs) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWeightInKgs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetWeightInKgs(weightInKgs));
            return retVal;
        }
        
        /// <summary>
        /// Metric counterpart of SetHeightInInches, forwarded without conversion.
        /// </summary>
        public virtual int SetHeightInCm(double heightInCm) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHeightInCm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal =  (int)(this.ocx.SetHeightInCm(heightInCm));
            return retVal;
        }
        
        /// <summary>
        /// Double returned as received.
        /// </summary>
        public virtual double GetWeightInLbs() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWeightInLbs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal =  (double)(this.ocx.GetWeightInLbs());
            return retVal;
        }

        /// <summary>
        /// AxHost override for wiring events. It reads ocx, so it depends on AttachInterfaces
        /// having set it first.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster is given this host as its only constructor argument.
                this.eventMulticaster = new AxERCActiveXEventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for _DERCActiveXEvents on
                // ocx and advises the multicaster as the sink. It throws when the connection
                // cannot be made, for example when ocx is null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ERCACTIVEXLib._DERCActiveXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost override for unwiring events. It does nothing beyond disconnecting the cookie.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Errors are swallowed, including the null cookie left by a failed CreateSink.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost override that fills ocx from the underlying control object.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // The cast asks the COM object for _DERCActiveX. If that fails, the empty catch
                // leaves ocx null, and every wrapper method then throws
                // InvalidActiveXStateException.
                this.ocx = ((ERCACTIVEXLib._DERCActiveX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. Handlers run in
        /// subscription order, and an exception in one stops the rest and propagates to the caller.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            // Skipping a null list avoids the NullReferenceException that invoking a null delegate
            // would throw when nobody is subscribed.
            if ((this.onClickEvent != null)) {
                this.onClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent. Sender and EventArgs are passed to the handlers exactly
        /// as received.
        /// </summary>
        internal void RaiseOnReportDataChanged(object sender, System.EventArgs e) {
            if ((this.onReportDataChangedEvent != null)) {
                this.onReportDataChangedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent, for the ReviewEnding handlers.
        /// </summary>
        internal void RaiseOnReviewEnding(object sender, System.EventArgs e) {
            if ((this.onReviewEndingEvent != null)) {
                this.onReviewEndingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent, for the DoSpiroPost handlers.
        /// </summary>
        internal void RaiseOnDoSpiroPost(object sender, System.EventArgs e) {
            if ((this.onDoSpiroPostEvent != null)) {
                this.onDoSpiroPostEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent, for the ReturnToSpiroTest handlers.
        /// </summary>
        internal void RaiseOnReturnToSpiroTest(object sender, System.EventArgs e) {
            if ((this.onReturnToSpiroTestEvent != null)) {
                this.onReturnToSpiroTestEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent, for the RequestSerialCompare handlers.
        /// </summary>
        internal void RaiseOnRequestSerialCompare(object sender, System.EventArgs e) {
            if ((this.onRequestSerialCompareEvent != null)) {
                this.onRequestSerialCompareEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent, for the RequestSpiroTrending handlers.
        /// </summary>
        internal void RaiseOnRequestSpiroTrending(object sender, System.EventArgs e) {
            if ((this.onRequestSpiroTrendingEvent != null)) {
                this.onRequestSpiroTrendingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnClickEvent, for the SpiroConfigChanged handlers.
        /// </summary>
        internal void RaiseOnSpiroConfigChanged(object sender, System.EventArgs e) {
            if ((this.onSpiroConfigChangedEvent != null)) {
                this.onSpiroConfigChangedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the nine Raise methods, for the CommonConfigChanged handlers.
        /// </summary>
        internal void RaiseOnCommonConfigChanged(object sender, System.EventArgs e) {
            if ((this.onCommonConfigChangedEvent != null)) {
                this.onCommonConfigChangedEvent(sender, e);
            }
        }
    }
}
