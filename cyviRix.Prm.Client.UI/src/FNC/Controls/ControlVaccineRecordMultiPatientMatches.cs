/*
 * Hosts an embedded browser page that shows a list of candidate patient records and holds the one
 * that gets chosen. The constructor stores the list. InitDOControl records the Patient entity when
 * the data object carries one, then creates the CefSharp browser and routes it to
 * "History-VaccineRecordMultiPatientMatches" with the list as its parameter, so the list must be
 * set before InitDOControl runs. SetPatient stores the chosen record and marks the control as
 * modified, and the Patient property returns it. LoadData and SaveData simply defer to the base
 * class.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History.VaccineAdmin;
using cyviRix.Framework.Util;
namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Container to display Multi Matched Patient Results
    /// </summary>
    public class ControlVaccineRecordMultiPatientMatches : PrmDOUserControl
    {
        #region Class Variables

        Mobile.MobileBrowser.ControlMobileBrowser _controlWebBrowser = null;
        /// <summary>
        /// Assigned only when the data object's EO is a Patient; otherwise it stays null.
        /// </summary>
        Patient patient = null;
        private log4net.ILog logger = Logging.MyLogger;
        private System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData> patientList;
        private cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData _patientData;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Constructor
        public ControlVaccineRecordMultiPatientMatches(System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData> patList)
        {
            InitializeComponent();
            patientList = patList;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns the record given to SetPatient, not the Patient entity. It is null until
        /// SetPatient is called.
        /// </summary>
        public cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData Patient
        {
            get { return _patientData; }
        }
        #endregion

        #region Control Methods
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (dataObject.EO is Patient)
            {
                patient = (Patient)dataObject.EO;
            }
            // Creation must come first, because InitMobileWebBrowser dereferences
            // _controlWebBrowser, which only CreateMobileWebBrowser assigns.
            CreateMobileWebBrowser();
            InitMobileWebBrowser();
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Marking the control as modified lets the host see that a selection was made. A null
        /// record is stored as given.
        /// </summary>
        public void SetPatient(cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.PatientData patientData)
        {
            _patientData = patientData;
            Modified = true;
        }
        #endregion

        #region Misc. Methods
        private void InitMobileWebBrowser()
        {
            _controlWebBrowser.mobilePageOptions = new MobilePageOptions { SameWindow = true };
            _controlWebBrowser.MobileRoutingName = "History-VaccineRecordMultiPatientMatches";
            // The list object held at this moment is what goes into the routing parameters.
            _controlWebBrowser.MobileRoutingParameters = new object[] { new VaccineRecordMultiPatientMatchesService.OptionsDto() { PatientList = patientList } };

        }

        private void CreateMobileWebBrowser()
        {
            // The browser is built in code rather than in InitializeComponent, and it is added to
            // Controls filling the whole control.
            _controlWebBrowser = new Mobile.MobileBrowser.ControlMobileBrowser(cyviRix.Prm.Client.Interfaces.EmbeddedBrowserEngine.CefSharp);

            this.SuspendLayout();

            _controlWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            _controlWebBrowser.Location = new System.Drawing.Point(0, 0);
            _controlWebBrowser.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // The routing values are cleared here and then set by InitMobileWebBrowser.
            _controlWebBrowser.MobileRoutingName = null;
            _controlWebBrowser.MobileRoutingParameters = null;
            _controlWebBrowser.Name = "controlWebBrowser";
            _controlWebBrowser.RemoveToolStrips = false;
            _controlWebBrowser.Size = new System.Drawing.Size(656, 597);
            _controlWebBrowser.TabIndex = 1;
            this.Controls.Add(_controlWebBrowser);

            this.ResumeLayout(false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sizing and naming are set here; the browser itself is added later by
        /// CreateMobileWebBrowser.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlVaccineRecordMultiPatientMatches
            // 
            this.IsFormResizable = true;
            this.Name = "ControlVaccineRecordMultiPatientMatches";
            this.Size = new System.Drawing.Size(505, 306);
            this.ResumeLayout(false);
        }
    }
}
