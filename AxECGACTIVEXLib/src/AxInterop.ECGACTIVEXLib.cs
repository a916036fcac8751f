/*
 * Hosts a COM ActiveX control inside a Windows Forms AxHost, so a form can place it like a control
 * and call it from .NET. The AxHost base creates the COM object from the class id.
 * AttachInterfaces then stores the object's dispatch interface in ocx. Each public method checks
 * ocx and forwards its arguments and return value unchanged, with no validation, conversion or
 * caching of its own. CreateSink connects a multicaster to the object's event interface and keeps
 * the connection cookie that DetachSink later uses. The internal Raise methods fire the four
 * public .NET events.
 */
namespace AxECGACTIVEXLib {
    /// <summary>
    /// These attributes make ECGReportReady the default event the designer wires up, show the
    /// control at design time, and tie the wrapper to the same class id the constructor passes to
    /// AxHost.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ECGReportReady")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{4ce132a6-89e8-11d1-9d2e-444553540000}")]
    public class AxECGActiveX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// This is null until AttachInterfaces succeeds. Every wrapper method checks it first, so a
        /// call made before the COM object exists throws InvalidActiveXStateException instead of
        /// NullReferenceException.
        /// </summary>
        private ECGACTIVEXLib._DECGActiveX ocx;
        
        /// <summary>
        /// Holding the sink in a field keeps it referenced for as long as the connection made in
        /// CreateSink is open.
        /// </summary>
        private AxECGActiveXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// This stays null if CreateSink fails; DetachSink's catch then absorbs the failed
        /// Disconnect call.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The base receives the class id without braces and creates that COM class. The AboutBox
        /// delegate routes the designer's About command to AboutBox below, which throws if ocx is
        /// still null.
        /// </summary>
        public AxECGActiveX() : 
                base("4ce132a6-89e8-11d1-9d2e-444553540000") {
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Each event is null while no handler is attached, and fires only through the matching
        /// internal Raise method at the end of the class.
        /// </summary>
        public event System.EventHandler ClickEvent;
        
        public event System.EventHandler ECGReportReady;
        
        public event System.EventHandler RRReportReady;
        
        public event System.EventHandler ECGEnding;
        
        /// <summary>
        /// Every wrapper follows this pattern: guard on ocx, make one call on the COM interface,
        /// return its result as is. The int returned here comes straight from the control, and the
        /// wrapper attaches no meaning to it.
        /// </summary>
        public virtual int StartECG(string strPassWord) {
            if ((this.ocx == null)) {
                // The exception names the member and marks the failure as a method call, so the
                // caller can tell which call came too early.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartECG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.StartECG(strPassWord);
            return retVal;
        }
        
        /// <summary>
        /// All six arguments pass through positionally. patientDOB is a plain string and patientSex
        /// a plain int, and neither is format-checked or range-checked here.
        /// </summary>
        public virtual int SetPatientData(string lastName, string firstName, string middleName, string patientID, string patientDOB, int patientSex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPatientData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPatientData(lastName, firstName, middleName, patientID, patientDOB, patientSex);
            return retVal;
        }
        
        /// <summary>
        /// Nothing is cached, so each call asks the control again.
        /// </summary>
        public virtual int GetECGReportLength() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGReportLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetECGReportLength();
            return retVal;
        }
        
        public virtual int GetRRReportLength() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRReportLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetRRReportLength();
            return retVal;
        }
        
        /// <summary>
        /// The path is forwarded untouched. This code does not check whether the file or its
        /// directory exists.
        /// </summary>
        public virtual int GetECGReportToFile(string fullFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGReportToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetECGReportToFile(fullFileName);
            return retVal;
        }
        
        public virtual int GetRRReportToFile(string fullFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRReportToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetRRReportToFile(fullFileName);
            return retVal;
        }
        
        /// <summary>
        /// This returns nothing, so a failing HRESULT from the control reaches the caller only as a
        /// COM exception raised by interop.
        /// </summary>
        public virtual void SetSerialPort(int comPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSerialPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSerialPort(comPort);
        }
        
        public virtual int GetSerialPort() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSerialPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetSerialPort();
            return retVal;
        }
        
        public virtual void SetInstitutionName(string instName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetInstitutionName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetInstitutionName(instName);
        }
        
        /// <summary>
        /// Each call forwards one entry. The wrapper keeps no list, so repeated or duplicate names
        /// are passed on unchanged.
        /// </summary>
        public virtual void AddMedication(string medicationName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMedication", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddMedication(medicationName);
        }
        
        /// <summary>
        /// As with AddMedication, each statement is forwarded on its own, with no local copy.
        /// </summary>
        public virtual void AddHistory(string historyStatement) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHistory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddHistory(historyStatement);
        }
        
        public virtual int GetControlVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetControlVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetControlVersion();
            return retVal;
        }
        
        public virtual int GetAnalysisVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnalysisVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetAnalysisVersion();
            return retVal;
        }
        
        /// <summary>
        /// The string comes back as marshalled by interop, and a null BSTR from the control arrives
        /// as null.
        /// </summary>
        public virtual string GetFirstName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFirstName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetFirstName();
            return retVal;
        }
        
        public virtual string GetInstitutionName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInstitutionName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetInstitutionName();
            return retVal;
        }
        
        public virtual string GetLastName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetLastName();
            return retVal;
        }
        
        public virtual string GetMiddleName() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMiddleName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetMiddleName();
            return retVal;
        }
        
        public virtual string GetPatientID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPatientID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetPatientID();
            return retVal;
        }
        
        /// <summary>
        /// For example, SetBloodPressure(120, 80) forwards 120 and 80 as given. A diastolic value
        /// above the systolic one is not rejected here.
        /// </summary>
        public virtual int SetBloodPressure(int systolicBP, int diastolicBP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBloodPressure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetBloodPressure(systolicBP, diastolicBP);
            return retVal;
        }

        /// <summary>
        /// The doubles are passed without conversion. This method and SetWeightHeightInEnglishUnit
        /// are separate calls into the control, and neither converts units in .NET.
        /// </summary>
        public virtual int SetPatientWeightHeight(double weightInKgs, double heightInCm) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPatientWeightHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPatientWeightHeight(weightInKgs, heightInCm);
            return retVal;
        }
        
        public virtual void SetTechnicianName(string technicianName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTechnicianName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTechnicianName(technicianName);
        }
        
        public virtual int SetPrinter(string printerName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPrinter(printerName);
            return retVal;
        }
        
        /// <summary>
        /// The handle is an int. A caller holding an IntPtr must narrow it first, and
        /// IntPtr.ToInt32 throws OverflowException in a 64-bit process when the value does not fit.
        /// </summary>
        public virtual void SetParentHandle(int parentHandle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetParentHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetParentHandle(parentHandle);
        }
        
        /// <summary>
        /// The result is the control's VARIANT converted by interop to object. This wrapper fixes
        /// no type, so the caller must check or cast it.
        /// </summary>
        public virtual object GetECGReportToMemory() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetECGReportToMemory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.GetECGReportToMemory();
            return retVal;
        }
        
        public virtual object GetRRReportToMemory() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRRReportToMemory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.GetRRReportToMemory();
            return retVal;
        }
        
        public virtual void SetPhysician(string strPhysicianName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPhysician", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPhysician(strPhysicianName);
        }
        
        public virtual void EndEcg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndEcg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndEcg();
        }
        
        /// <summary>
        /// The int flag is forwarded as given, with no mapping from bool.
        /// </summary>
        public virtual void DisableAnalysis(int disable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableAnalysis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableAnalysis(disable);
        }
        
        /// <summary>
        /// Both paths are forwarded in this order: the common configuration first, then the ECG
        /// configuration.
        /// </summary>
        public virtual void SetConfigFromFile(string pstrCommonConfig, string pstrEcgConfig) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConfigFromFile(pstrCommonConfig, pstrEcgConfig);
        }

        /// <summary>
        /// The values go to the control as given; no pounds-to-kilograms or inches-to-centimetres
        /// conversion happens in .NET.
        /// </summary>
        public virtual int SetWeightHeightInEnglishUnit(double weightInLbs, double heightInInches) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWeightHeightInEnglishUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetWeightHeightInEnglishUnit(weightInLbs, heightInInches);
            return retVal;
        }
        
        /// <summary>
        /// This is reached directly and through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// This passes ocx as the event source, so it depends on AttachInterfaces having already
        /// set ocx. The multicaster receives this control.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxECGActiveXEventMulticaster(this);
                // The cookie looks up the connection point for _DECGActiveXEvents and advises the
                // multicaster on it. If that throws, the catch leaves cookie null and no events
                // are connected.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ECGACTIVEXLib._DECGActiveXEvents));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// This undoes the advise made in CreateSink. Any exception, including one from a null
        /// cookie, is absorbed.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the hosted COM object, and the cast performs a QueryInterface for
        /// _DECGActiveX. If it throws, ocx stays null and every wrapper method then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((ECGACTIVEXLib._DECGActiveX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the calling thread. They receive the sender and arguments
        /// passed in, which need not be this control.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) {
                this.ClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// This fires ECGReportReady, the designer's default event. Nothing happens when no handler
        /// is attached.
        /// </summary>
        internal void RaiseOnECGReportReady(object sender, System.EventArgs e) {
            if ((this.ECGReportReady != null)) {
                this.ECGReportReady(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as the other Raise methods, for RRReportReady.
        /// </summary>
        internal void RaiseOnRRReportReady(object sender, System.EventArgs e) {
            if ((this.RRReportReady != null)) {
                this.RRReportReady(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern again, for ECGEnding.
        /// </summary>
        internal void RaiseOnECGEnding(object sender, System.EventArgs e) {
            if ((this.ECGEnding != null)) {
                this.ECGEnding(sender, e);
            }
        }
    }
}
