namespace cyviRix.Prm.Client.UI.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The .resx behind this class is not in the tree: a missing image reads as null.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("cyviRix.Prm.Client.UI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        private static System.Drawing.Bitmap GetBitmap(string name) {
            try {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject(name, resourceCulture)));
            }
            catch (global::System.Resources.MissingManifestResourceException) {
                return null;
            }
        }
        
        public static System.Drawing.Bitmap AddIns {
            get { return GetBitmap("AddIns"); }
        }
        
        public static System.Drawing.Bitmap AdvancedDirectives {
            get { return GetBitmap("AdvancedDirectives"); }
        }
        
        public static System.Drawing.Bitmap AuditTrail {
            get { return GetBitmap("AuditTrail"); }
        }
        
        public static System.Drawing.Bitmap BillingAccountReceivable {
            get { return GetBitmap("BillingAccountReceivable"); }
        }
        
        public static System.Drawing.Bitmap BillingClaims {
            get { return GetBitmap("BillingClaims"); }
        }
        
        public static System.Drawing.Bitmap BillingCreditCard {
            get { return GetBitmap("BillingCreditCard"); }
        }
        
        public static System.Drawing.Bitmap BillingFinacialBatch {
            get { return GetBitmap("BillingFinacialBatch"); }
        }
        
        public static System.Drawing.Bitmap BillingPayments {
            get { return GetBitmap("BillingPayments"); }
        }
        
        public static System.Drawing.Bitmap BillingStatement {
            get { return GetBitmap("BillingStatement"); }
        }
        
        public static System.Drawing.Bitmap BillingTrackSuperbill {
            get { return GetBitmap("BillingTrackSuperbill"); }
        }
        
        public static System.Drawing.Bitmap BillingUpdateClosingDate {
            get { return GetBitmap("BillingUpdateClosingDate"); }
        }
        
        public static System.Drawing.Bitmap CareManagement {
            get { return GetBitmap("CareManagement"); }
        }
        
        public static System.Drawing.Bitmap CloseAll {
            get { return GetBitmap("CloseAll"); }
        }
        
        public static System.Drawing.Bitmap DeleteX {
            get { return GetBitmap("DeleteX"); }
        }
        
        public static System.Drawing.Bitmap DemoInfo {
            get { return GetBitmap("DemoInfo"); }
        }
        
        public static System.Drawing.Bitmap DeskTopManagePatients {
            get { return GetBitmap("DeskTopManagePatients"); }
        }
        
        public static System.Drawing.Bitmap DesktopPatient {
            get { return GetBitmap("DesktopPatient"); }
        }
        
        public static System.Drawing.Bitmap DocBatchManagementCQM {
            get { return GetBitmap("DocBatchManagementCQM"); }
        }
        
        public static System.Drawing.Bitmap Documents {
            get { return GetBitmap("Documents"); }
        }
        
        public static System.Drawing.Bitmap DownloadRxBenefits {
            get { return GetBitmap("DownloadRxBenefits"); }
        }
        
        public static System.Drawing.Bitmap eMail {
            get { return GetBitmap("eMail"); }
        }
        
        public static System.Drawing.Bitmap ExternalPatient {
            get { return GetBitmap("ExternalPatient"); }
        }
        
        public static System.Drawing.Bitmap Graphs {
            get { return GetBitmap("Graphs"); }
        }
        
        public static System.Drawing.Bitmap HIE {
            get { return GetBitmap("HIE"); }
        }
        
        public static System.Drawing.Bitmap JobHistory {
            get { return GetBitmap("JobHistory"); }
        }
        
        public static System.Drawing.Bitmap MassAppointmentUpdate {
            get { return GetBitmap("MassAppointmentUpdate"); }
        }
        
        public static System.Drawing.Bitmap New {
            get { return GetBitmap("New"); }
        }
        
        public static System.Drawing.Bitmap OrderResult {
            get { return GetBitmap("OrderResult"); }
        }
        
        public static System.Drawing.Bitmap PatientDashboard {
            get { return GetBitmap("PatientDashboard"); }
        }
        
        public static System.Drawing.Bitmap PatientDemoHx {
            get { return GetBitmap("PatientDemoHx"); }
        }
        
        public static System.Drawing.Bitmap PaymentManagement {
            get { return GetBitmap("PaymentManagement"); }
        }
        
        public static System.Drawing.Bitmap Portal {
            get { return GetBitmap("Portal"); }
        }
        
        public static System.Drawing.Bitmap Print {
            get { return GetBitmap("Print"); }
        }
        
        public static System.Drawing.Bitmap printer {
            get { return GetBitmap("printer"); }
        }
        
        public static System.Drawing.Bitmap ReloadLicense {
            get { return GetBitmap("ReloadLicense"); }
        }
        
        public static System.Drawing.Bitmap ReplicationClient {
            get { return GetBitmap("ReplicationClient"); }
        }
        
        public static System.Drawing.Bitmap Reports {
            get { return GetBitmap("Reports"); }
        }
        
        public static System.Drawing.Bitmap Schedule {
            get { return GetBitmap("Schedule"); }
        }
        
        public static System.Drawing.Bitmap UnlockPatient {
            get { return GetBitmap("UnlockPatient"); }
        }
        
        public static System.Drawing.Bitmap UnselectedBillingFinacialBatch {
            get { return GetBitmap("UnselectedBillingFinacialBatch"); }
        }
        
        public static System.Drawing.Bitmap UnselectedBillingTrackSuperbill {
            get { return GetBitmap("UnselectedBillingTrackSuperbill"); }
        }
        
        public static System.Drawing.Bitmap UnselectedPatientDashboard {
            get { return GetBitmap("UnselectedPatientDashboard"); }
        }
    }
}
