/*
 * Wraps one COM/ActiveX spirometry control so a Windows Forms application can host it and call it
 * as a .NET control. AttachInterfaces stores the live COM interface in ocx. Every public method
 * first checks that ocx is set, then passes its arguments straight to the matching COM method and
 * returns the result unchanged. CreateSink links a sink object to the control's event interface,
 * and the internal Raise methods turn each COM event into a standard .NET EventHandler event.
 * AxHost runs AttachInterfaces before CreateSink, and CreateSink needs ocx already set, so any
 * public call made before that point throws.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxSPIROACTIVEXLib
{
    /// <summary>
    /// The designer uses DefaultEvent to choose which handler it creates when the control is
    /// double-clicked, here SpiroReportReady. The ClsidAttribute value must match the string passed
    /// to the base constructor below, because both name the same COM class.
    /// </summary>
    [DefaultEvent("SpiroReportReady")]
    [DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{a2e5e625-1a05-11d2-b861-68e905c10000}")]
    public class AxSpiroActiveX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Holds the typed COM interface that every method calls through. It is null until
        /// AttachInterfaces succeeds, and the shown code never clears it, so the null checks only
        /// guard the period before attachment or an attachment that failed.
        /// </summary>
        private SPIROACTIVEXLib._DSpiroActiveX ocx = null;
        /// <summary>
        /// The object that receives COM events from the control. It is built with a reference to
        /// this wrapper, so it can raise this wrapper's events.
        /// </summary>
        private AxSpiroActiveXEventMulticaster eventMulticaster;

        /// <summary>
        /// Keeps the event connection alive so DetachSink can break it later. It stays null if
        /// CreateSink failed before connecting.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base constructor takes the CLSID without braces, and AxHost uses it to create the
        /// COM control when the host needs it. Creating this object does not create the COM
        /// instance right away, so ocx is still null at this point.
        /// </summary>
        public AxSpiroActiveX()
            : base("a2e5e625-1a05-11d2-b861-68e905c10000")
        {
            // Lets AxHost's design-time "About" command call AboutBox. That call throws if it runs
            // before the COM interface is attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        #region SpiroActiveX Event Registration Methods

        /// <summary>
        /// Each event below is raised only through its internal Raise method. If no handler is
        /// attached when the control fires an event, nothing happens.
        /// </summary>
        public event System.EventHandler ClickEvent;
        public event System.EventHandler SpiroReportReady;
        public event System.EventHandler CalReportReady;
        public event System.EventHandler RequestSensorCalibration;
        public event System.EventHandler SpiroConfigChanged;
        public event System.EventHandler CommonConfigChanged;

        /// <summary>
        /// Uses the same EventHandler pattern as the events above. EventArgs carries no data, so
        /// handlers must call the getter methods, such as GetSpiroReportToFile, to fetch any
        /// results.
        /// </summary>
        public event System.EventHandler SpiroEnding; 
        #endregion
        #region SpiroActiveX Method Invoke and Property Access

        #region Interface Methods

        /// <summary>
        /// Sends all demographic fields in one COM call, in this fixed order. The int codes for
        /// sex, race and indication are passed through unchecked, and so is the DOB string. The int
        /// result comes straight back from the control, and this method neither reads it nor checks
        /// it.
        /// </summary>
        public virtual int SetPatientData(string lastName, string firstName, string middleName, string patientID, string patientDOB, int patientSex, double patientWeightInKg, double patientHeightInCm, int patientRaceCode, int indicationCode)
        {
            // Every public method opens with this guard. For example, calling StartSpiro before
            // AxHost has attached the interface throws InvalidActiveXStateException naming
            // "StartSpiro", instead of a NullReferenceException.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPatientData", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Copying the result into a local and then returning it behaves the same as returning
            // the call directly, and the methods below use the same pattern.
            int SetPatientDataResult = ocx.SetPatientData(lastName, firstName, middleName, patientID, patientDOB, patientSex, patientWeightInKg, patientHeightInCm, patientRaceCode, indicationCode);
            return SetPatientDataResult;
        }

        public virtual void SetTechnicianName(string technicianName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTechnicianName", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetTechnicianName(technicianName);
        }

        public virtual void AddMedication(string medicationName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddMedication", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AddMedication(medicationName);
        }

        /// <summary>
        /// The file name goes to the control unchanged. Whether the path is valid, and what the
        /// returned status means, are both decided by the control.
        /// </summary>
        public virtual int GetSpiroReportToFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSpiroReportToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetSpiroReportToFileResult = ocx.GetSpiroReportToFile(fileName);
            return GetSpiroReportToFileResult;
        }

        public virtual int SetSpiroReportFromFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSpiroReportFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetSpiroReportFromFileResult = ocx.SetSpiroReportFromFile(fileName);
            return SetSpiroReportFromFileResult;
        }

        /// <summary>
        /// The report is passed as an object, so any COM-marshalable value reaches the control, and
        /// any type check happens there rather than here.
        /// </summary>
        public virtual int SetSpiroReportDirect(object spiroReport)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSpiroReportDirect", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetSpiroReportDirectResult = ocx.SetSpiroReportDirect(spiroReport);
            return SetSpiroReportDirectResult;
        }

        public virtual int GetCalReportToFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalReportToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetCalReportToFileResult = ocx.GetCalReportToFile(fileName);
            return GetCalReportToFileResult;
        }

        public virtual int SetCalReportFromFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCalReportFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetCalReportFromFileResult = ocx.SetCalReportFromFile(fileName);
            return SetCalReportFromFileResult;
        }

        public virtual int SetCalReportDirect(object calReport)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCalReportDirect", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetCalReportDirectResult = ocx.SetCalReportDirect(calReport);
            return SetCalReportDirectResult;
        }

        /// <summary>
        /// This takes no arguments and returns nothing, so the caller gets no status back. A COM
        /// error can still reach the caller as an exception.
        /// </summary>
        public virtual void NoCalReport()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("NoCalReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.NoCalReport();
        }

        /// <summary>
        /// Returns the serial number as an int. GetHandleSerialNumber and GetSyringeSerialNumber
        /// instead return strings, so callers must not assume one format for all serial numbers.
        /// </summary>
        public virtual int GetSensorSerialNumber()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSensorSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetSensorSerialNumberResult = ocx.GetSensorSerialNumber();
            return GetSensorSerialNumberResult;
        }

        /// <summary>
        /// Starts a test session and returns the control's status code. The results arrive later
        /// through events such as SpiroReportReady, not through this return value.
        /// </summary>
        public virtual int StartSpiro()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StartSpiro", AxHost.ActiveXInvokeKind.MethodInvoke);
            int StartSpiroResult = ocx.StartSpiro();
            return StartSpiroResult;
        }

        /// <summary>
        /// Calibration output arrives through CalReportReady, and the Get*Cal* accessors below read
        /// its values.
        /// </summary>
        public virtual int StartCalibration()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StartCalibration", AxHost.ActiveXInvokeKind.MethodInvoke);
            int StartCalibrationResult = ocx.StartCalibration();
            return StartCalibrationResult;
        }

        public virtual int GetSerialPort()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSerialPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetSerialPortResult = ocx.GetSerialPort();
            return GetSerialPortResult;
        }

        /// <summary>
        /// The port number is passed as a plain int with no range check. GetSerialPort reads back
        /// whatever value the control keeps.
        /// </summary>
        public virtual void SetSerialPort(int comPort)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSerialPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetSerialPort(comPort);
        }

        public virtual void SetInstNameAddress(string institutionName, string institutionAddress)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetInstNameAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetInstNameAddress(institutionName, institutionAddress);
        }

        public virtual int GetControlSoftwareVersion()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetControlSoftwareVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetControlSoftwareVersionResult = ocx.GetControlSoftwareVersion();
            return GetControlSoftwareVersionResult;
        }

        public virtual int SetPrinter(string printerName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetPrinterResult = ocx.SetPrinter(printerName);
            return SetPrinterResult;
        }

        /// <summary>
        /// The parent window handle must be passed as an int, because that is how this interface
        /// declares it.
        /// </summary>
        public virtual void SetParentHandle(int parentHandle)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetParentHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetParentHandle(parentHandle);
        }

        /// <summary>
        /// The bool goes to the control unchanged. Its meaning and its name, lanbezoFormat, come
        /// from the interface.
        /// </summary>
        public virtual void SetReportStorageFormat(bool lanbezoFormat)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetReportStorageFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetReportStorageFormat(lanbezoFormat);
        }

        public virtual int SetSpiroConfigFromFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSpiroConfigFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetSpiroConfigFromFileResult = ocx.SetSpiroConfigFromFile(fileName);
            return SetSpiroConfigFromFileResult;
        }

        public virtual int SetSpiroConfigDirect(object spiroConfig)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSpiroConfigDirect", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetSpiroConfigDirectResult = ocx.SetSpiroConfigDirect(spiroConfig);
            return SetSpiroConfigDirectResult;
        }

        public virtual int GetSpiroConfigToFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSpiroConfigToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetSpiroConfigToFileResult = ocx.GetSpiroConfigToFile(fileName);
            return GetSpiroConfigToFileResult;
        }

        public virtual int SetCommonConfigFromFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCommonConfigFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetCommonConfigFromFileResult = ocx.SetCommonConfigFromFile(fileName);
            return SetCommonConfigFromFileResult;
        }

        public virtual int SetCommonConfigDirect(object commonConfig)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCommonConfigDirect", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetCommonConfigDirectResult = ocx.SetCommonConfigDirect(commonConfig);
            return SetCommonConfigDirectResult;
        }

        public virtual int GetCommonConfigToFile(string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCommonConfigToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetCommonConfigToFileResult = ocx.GetCommonConfigToFile(fileName);
            return GetCommonConfigToFileResult;
        }

        public virtual void SetIndication(string strIndication)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetIndication", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetIndication(strIndication);
        }

        /// <summary>
        /// All five values are ints passed in this order with no check on how they relate to each
        /// other. For example, yearsSinceQuit is sent even when quitSmoking is zero.
        /// </summary>
        public virtual void SetPatSmokingHistory(int smoker, int cigsPerDay, int smokerYears, int quitSmoking, int yearsSinceQuit)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPatSmokingHistory", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetPatSmokingHistory(smoker, cigsPerDay, smokerYears, quitSmoking, yearsSinceQuit);
        }

        public virtual void StartInPreBd()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StartInPreBd", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.StartInPreBd();
        }

        public virtual int PrintCalReport()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PrintCalReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            int PrintCalReportResult = ocx.PrintCalReport();
            return PrintCalReportResult;
        }

        /// <summary>
        /// The string comes back as the COM layer returns it. It may be empty, and the wrapper does
        /// not check for that.
        /// </summary>
        public virtual string GetHandleSerialNumber()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetHandleSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            string GetHandleSerialNumberResult = ocx.GetHandleSerialNumber();
            return GetHandleSerialNumberResult;
        }

        /// <summary>
        /// Some calibration accessors wrap their COM result in an explicit cast to DateTime or
        /// double. The cast only converts what the interface returns, and no validation is applied.
        /// </summary>
        public virtual DateTime GetCalibrationDate()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalibrationDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            // If the value returned through this interface cannot be converted to DateTime, the
            // cast throws here, not inside the COM control.
            DateTime GetCalibrationDateResult = (DateTime)(ocx.GetCalibrationDate());
            return GetCalibrationDateResult;
        }

        public virtual double GetCalCorrectionFactor()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalCorrectionFactor", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetCalCorrectionFactorResult = (double)(ocx.GetCalCorrectionFactor());
            return GetCalCorrectionFactorResult;
        }

        public virtual string GetCalPerformedBy()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalPerformedBy", AxHost.ActiveXInvokeKind.MethodInvoke);
            string GetCalPerformedByResult = ocx.GetCalPerformedBy();
            return GetCalPerformedByResult;
        }

        public virtual double GetCalTempDegC()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalTempDegC", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetCalTempDegCResult = (double)(ocx.GetCalTempDegC());
            return GetCalTempDegCResult;
        }

        public virtual double GetCalPressure()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalPressure", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetCalPressureResult = (double)(ocx.GetCalPressure());
            return GetCalPressureResult;
        }

        public virtual int GetSensorIdNumber()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSensorIdNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetSensorIdNumberResult = ocx.GetSensorIdNumber();
            return GetSensorIdNumberResult;
        }

        public virtual double GetCalSyringeVol()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalSyringeVol", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetCalSyringeVolResult = (double)(ocx.GetCalSyringeVol());
            return GetCalSyringeVolResult;
        }

        public virtual string GetSyringeSerialNumber()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSyringeSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            string GetSyringeSerialNumberResult = ocx.GetSyringeSerialNumber();
            return GetSyringeSerialNumberResult;
        }

        public virtual double GetCalVerifiedVolume()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCalVerifiedVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetCalVerifiedVolumeResult = (double)(ocx.GetCalVerifiedVolume());
            return GetCalVerifiedVolumeResult;
        }

        public virtual int IsDemoVersion()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDemoVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            int IsDemoVersionResult = ocx.IsDemoVersion();
            return IsDemoVersionResult;
        }

        public virtual int GetSpiroVersion()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSpiroVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            int GetSpiroVersionResult = ocx.GetSpiroVersion();
            return GetSpiroVersionResult;
        }

        public virtual void DoSetup()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DoSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DoSetup();
        }

        public virtual int SetSensorSN(string pstrSN)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSensorSN", AxHost.ActiveXInvokeKind.MethodInvoke);
            int SetSensorSNResult = ocx.SetSensorSN(pstrSN);
            return SetSensorSNResult;
        }

        /// <summary>
        /// pumpIdx is passed unchecked, so the control decides what counts as a valid index. The
        /// two methods below use the same index the same way, which lets a caller read flow, volume
        /// and difference for one pump by passing one index to all three.
        /// </summary>
        public virtual double GetMultiFlowCalFlow(int pumpIdx)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMultiFlowCalFlow", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetMultiFlowCalFlowResult = (double)(ocx.GetMultiFlowCalFlow(pumpIdx));
            return GetMultiFlowCalFlowResult;
        }

        public virtual double GetMultiFlowCalVol(int pumpIdx)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMultiFlowCalVol", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetMultiFlowCalVolResult = (double)(ocx.GetMultiFlowCalVol(pumpIdx));
            return GetMultiFlowCalVolResult;
        }

        public virtual double GetMultiFlowCalDiff(int pumpIdx)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMultiFlowCalDiff", AxHost.ActiveXInvokeKind.MethodInvoke);
            double GetMultiFlowCalDiffResult = (double)(ocx.GetMultiFlowCalDiff(pumpIdx));
            return GetMultiFlowCalDiffResult;
        }

        public virtual int IsMultiFlowCalibration()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsMultiFlowCalibration", AxHost.ActiveXInvokeKind.MethodInvoke);
            int IsMultiFlowCalibrationResult = ocx.IsMultiFlowCalibration();
            return IsMultiFlowCalibrationResult;
        }

        public virtual void SetReqPhysician(string physicianName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetReqPhysician", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetReqPhysician(physicianName);
        }

        public virtual void DoConfiguration()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DoConfiguration", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DoConfiguration();
        }

        /// <summary>
        /// The flag is an int rather than a bool, and is passed through as given.
        /// </summary>
        public virtual void DisableCommonConfig(int disable)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisableCommonConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.DisableCommonConfig(disable);
        }

        /// <summary>
        /// AboutBox is also the target of the delegate registered in the constructor, so the
        /// designer and ordinary code both reach the same guarded call.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }



        #endregion

        #endregion
        /// <summary>
        /// AxHost calls this to connect events after the control exists. An empty catch swallows
        /// any failure, and the control then works for method calls but never raises .NET events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink must exist before the connection point cookie is made, because the
                // cookie registers this object as the receiver of the event interface.
                eventMulticaster = new AxSpiroActiveXEventMulticaster(this);
                // This needs ocx already set by AttachInterfaces. If ocx is null, the constructor
                // throws, the empty catch hides it, and cookie stays null.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SPIROACTIVEXLib._DSpiroActiveXEvents));
            }
            catch
            {
            }
        }

        /// <summary>
        /// AxHost calls this to break the event connection.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this line throws, and the catch hides the error.
                // Teardown therefore carries on either way.
                cookie.Disconnect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM instance exists. Every public method depends on this cast
        /// having succeeded.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw COM object, and the cast asks for the typed interface. If
                // that fails, the catch leaves ocx null, and each later method call throws
                // InvalidActiveXStateException.
                ocx = (SPIROACTIVEXLib._DSpiroActiveX)GetOcx();
            }
            catch
            {
            }
        }
        #region Delegates

        #region ActiveX Event Delegates
        /// <summary>
        /// These internal methods are the only way to fire the public events, and only code in this
        /// assembly can call them. Each one passes on sender and e as received and does nothing
        /// when no handler is attached.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {if (ClickEvent != null) {ClickEvent(sender, e);}
        }

        internal void RaiseOnSpiroReportReady(object sender, System.EventArgs e)
        {if (SpiroReportReady != null) {SpiroReportReady(sender, e);}
        }

        internal void RaiseOnCalReportReady(object sender, System.EventArgs e)
        {if (CalReportReady != null) {CalReportReady(sender, e);}
        }

        internal void RaiseOnRequestSensorCalibration(object sender, System.EventArgs e)
        {if (RequestSensorCalibration != null) {RequestSensorCalibration(sender, e);}
        }

        internal void RaiseOnSpiroConfigChanged(object sender, System.EventArgs e)
        {if (SpiroConfigChanged != null) {SpiroConfigChanged(sender, e);}
        }

        internal void RaiseOnCommonConfigChanged(object sender, System.EventArgs e)
        {if (CommonConfigChanged != null) {CommonConfigChanged(sender, e);}
        }

        /// <summary>
        /// Raises SpiroEnding the same way as the other Raise methods: nothing happens when no
        /// handler is attached.
        /// </summary>
        internal void RaiseOnSpiroEnding(object sender, System.EventArgs e)
        {
            if (SpiroEnding != null) {SpiroEnding(sender, e);}
        }

        #endregion

        #endregion

    }
}
