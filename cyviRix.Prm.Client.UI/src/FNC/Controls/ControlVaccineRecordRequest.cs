/*
 * Hosts an embedded browser page that shows a list of vaccination records. The constructor stores
 * the list. InitDOControl records the Patient entity when present, then creates the CefSharp
 * browser and routes it to "History-VaccineRecordRequest" with the list as its parameter.
 * SetVaccinationList replaces the field and marks the control as modified, but the routing
 * parameters built in InitDOControl keep the list object that was current at that time.
 * VaccineList returns the current field.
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
    /// Container to display Vaccination List
    /// </summary>
    public class ControlVaccineRecordRequest : PrmDOUserControl
    {
        #region Class Variables

        Mobile.MobileBrowser.ControlMobileBrowser _controlWebBrowser = null;
        /// <summary>
        /// Assigned only when the data object's EO is a Patient; otherwise it stays null.
        /// </summary>
        Patient patient = null;
        private log4net.ILog logger = Logging.MyLogger;
        private System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vaccinationList;
        private System.ComponentModel.IContainer components = null;
        
	    #endregion
        #region Constructor
        public ControlVaccineRecordRequest(System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vacList)
        {
            InitializeComponent();
            vaccinationList = vacList;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns the field as it stands now, which may differ from the list passed to the browser
        /// if SetVaccinationList ran after InitDOControl.
        /// </summary>
        public System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> VaccineList { get { return vaccinationList;}}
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
        /// Replaces the stored list and marks the control as modified; a null list is stored as
        /// given.
        /// </summary>
        public void SetVaccinationList(System.Collections.Generic.List<cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vaccinationList)
        {
            this.vaccinationList = vaccinationList;
            Modified = true;
        }
        #endregion

        #region Misc. Methods
        private void InitMobileWebBrowser()
        {
            _controlWebBrowser.mobilePageOptions = new MobilePageOptions { SameWindow = true };
            _controlWebBrowser.MobileRoutingName = "History-VaccineRecordRequest";
            // The DTO gets a reference to the list held now; later reassignments of the field do
            // not reach it.
            _controlWebBrowser.MobileRoutingParameters = new object[] { new VaccineRecordRequestService.OptionsDto() { VaccinationList = vaccinationList } };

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
            // ControlVaccineRecordRequest
            // 
            this.IsFormResizable = true;
            this.Name = "ControlVaccineRecordRequest";
            this.Size = new System.Drawing.Size(505, 306);
            this.ResumeLayout(false);
        }
    }
}
