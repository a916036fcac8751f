/*
 * Shows formulary details for one drug item in an embedded mobile browser view inside a dialog.
 * The constructor stores the drug item and fills code-to-text lookup tables. LoadData reads the
 * form's data object, points the browser at the formulary details route, loads the patient
 * eligibility record, and fetches dispensable-drug rows for the drug's MEDID, including formulary
 * alternatives. MapData turns those rows into a FormularyDetailsDto, primary drug first and then
 * alternatives, and LoadData hands it to the browser's routing object. The only other control is a
 * Close button that acts as the dialog's cancel button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.Surescripts;
using AppService.Core.Models.Surescripts.RFS;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.FrameworkBO.Util.Surescripts.RFS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using Neo.ApplicationFramework.Common;
using Guid=System.Guid;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    public partial class FormFormularyProduct : PrmDOForm
    {
        /// <summary>
        /// Set by the constructor and dereferenced throughout LoadData, so it must not be null when
        /// LoadData runs.
        /// </summary>
        private DrugItem _drugItem;
        /// <summary>
        /// Taken from DataObject.GO in LoadData and left null when there is no data object.
        /// </summary>
        private ListFormularyIdentifier _listFormularyIdentifier;
        /// <summary>
        /// Null when the drug item carries an empty eligibility Guid; it is passed to
        /// GetOldCoverageFactors for every medication with a positive MEDID.
        /// </summary>
        private PatienteRxEligibility _pex;
        /// <summary>
        /// LoadData appends the fetched rows with AddRange rather than replacing them, and MapData
        /// reads the accumulated list.
        /// </summary>
        private List<ViewFindDispensable> _vfdList = new List<ViewFindDispensable>();
        
        /// <summary>
        /// Each table maps a short code to display text; Add throws ArgumentException on a repeated
        /// key, so each code may appear only once per table.
        /// </summary>
        private Dictionary<String, String> NCPDPDictionary = new Dictionary<String, String>();
        private Dictionary<String, String> FormularyCoverageDictionary = new Dictionary<String, String>();
        private Dictionary<String, String> QuantityTimePeriodDictionary = new Dictionary<String, String>();
        private Dictionary<String, String> StepDiagnosisCodeDictionary = new Dictionary<String, String>();
        private Dictionary<String, String> TextMessageTypeDictionary = new Dictionary<String, String>();
        private Dictionary<String, String> FormularyStatusDictionary = new Dictionary<String, String>();

        /// <summary>
        /// Lookup tables are filled only outside the designer, so at design time they stay empty
        /// and _drugItem stays null.
        /// </summary>
        public FormFormularyProduct(PrmDataObject dataObjectParm, DrugItem drugItem)
            : base(dataObjectParm)
        {
            InitializeComponent();
            if (!DesignMode)
            {
                _drugItem = drugItem;
                
                // "TM" maps to an empty string rather than to a label.
                FormularyCoverageDictionary.Add("DE", "Product Coverage Exclusion");
                FormularyCoverageDictionary.Add("PA", "Prior Authorization");
                FormularyCoverageDictionary.Add("MN", "Medical Necessity");
                FormularyCoverageDictionary.Add("ST", "Step Therapy");
                FormularyCoverageDictionary.Add("GL", "Gender Limit");
                FormularyCoverageDictionary.Add("AL", "Age Limit");
                FormularyCoverageDictionary.Add("QL", "Quantity Limit");
                FormularyCoverageDictionary.Add("SM", "Step Medication");
                FormularyCoverageDictionary.Add("TM", String.Empty);

                // Entries containing {0} are format patterns awaiting a number, e.g.
                // String.Format("{0} Days", 30) gives "30 Days".
                QuantityTimePeriodDictionary.Add("DY", "{0} Days");
                QuantityTimePeriodDictionary.Add("LT", "Lifetime");
                QuantityTimePeriodDictionary.Add("PD", "Per Dispensing");
                QuantityTimePeriodDictionary.Add("SP", "Date Range");
                QuantityTimePeriodDictionary.Add("CY", "{0} Calendar Years");
                QuantityTimePeriodDictionary.Add("CQ", "{0} Calendar Quarters");
                QuantityTimePeriodDictionary.Add("CM", "{0} Calendar Months");

                StepDiagnosisCodeDictionary.Add("01", "ICD9");
                StepDiagnosisCodeDictionary.Add("02", "ICD10");
                StepDiagnosisCodeDictionary.Add("03", "NCCI");
                StepDiagnosisCodeDictionary.Add("04", "SNOMED");
                StepDiagnosisCodeDictionary.Add("05", "CDT");
                StepDiagnosisCodeDictionary.Add("06", "FDB-MDDB");
                StepDiagnosisCodeDictionary.Add("07", "DSM IV");

                TextMessageTypeDictionary.Add("AL", "Age Limits");
                TextMessageTypeDictionary.Add("CP", "Copay");
                TextMessageTypeDictionary.Add("DE", "Product Coverage Exclusion");
                TextMessageTypeDictionary.Add("FM", "Formulary");
                TextMessageTypeDictionary.Add("GI", "General Information");
                TextMessageTypeDictionary.Add("GL", "Gender Limits");
                TextMessageTypeDictionary.Add("PA", "Prior Authorization");
                TextMessageTypeDictionary.Add("QL", "Quantity Limits");
                TextMessageTypeDictionary.Add("ST", "Step Therapy");

                FormularyStatusDictionary.Add("-1", "Unknown");
                FormularyStatusDictionary.Add("0", "Not Reimbursable");
                FormularyStatusDictionary.Add("1", "Not Formulary");
                FormularyStatusDictionary.Add("2", "On Formulary (Not Preferred)");
                // The "#" key holds a pattern for numbered preferred levels rather than one fixed
                // code; formatting it with 3 gives "Preferred Level 3".
                FormularyStatusDictionary.Add("#", "Preferred Level {0}");
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes, and only on
        /// an explicit Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Generated Code

        /// <summary>
        /// Hosts the formulary details page; its routing object receives the mapped DTO at the end
        /// of LoadData.
        /// </summary>
        private ControlMobileBrowser prmWebBrowser;
        private PrmButton buttonCancel;

        /// <summary>
        /// Owns components created with it, such as the Close button, so they are released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The browser is anchored on all four sides and grows with the form, while the Close
        /// button stays pinned bottom-right; CancelButton with DialogResult.Cancel lets Escape
        /// close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            prmWebBrowser = new ControlMobileBrowser();
            buttonCancel = new PrmButton(components);
            toolStripContainer.ContentPanel.SuspendLayout();
            toolStripContainer.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer
            // 
            toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            toolStripContainer.ContentPanel.Controls.Add(prmWebBrowser);
            toolStripContainer.ContentPanel.Controls.Add(buttonCancel);
            toolStripContainer.ContentPanel.Size = new System.Drawing.Size(763, 501);
            toolStripContainer.LeftToolStripPanelVisible = true;
            toolStripContainer.RightToolStripPanelVisible = true;
            toolStripContainer.Size = new System.Drawing.Size(763, 550);
            toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmWebBrowser
            // 
            prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            prmWebBrowser.Name = "prmWebBrowser";
            prmWebBrowser.Size = new System.Drawing.Size(763, 470);
            prmWebBrowser.TabIndex = 3;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(676, 476);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 22);
            buttonCancel.TabIndex = 5;
            buttonCancel.Text = "Close";
            // 
            // FormFormularyProduct
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(763, 550);
            MinimumSize = new System.Drawing.Size(374, 200);
            Name = "FormFormularyProduct";
            toolStripContainer.ContentPanel.ResumeLayout(false);
            toolStripContainer.ResumeLayout(false);
            toolStripContainer.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        
        #region Protected Methods

        /// <summary>
        /// The routing name and parameters are set before base.LoadData, and the formulary data is
        /// fetched and mapped after it.
        /// </summary>
        protected override void LoadData()
        {
            if (DataObject != null)
                _listFormularyIdentifier = (ListFormularyIdentifier) DataObject.GO;

            SetCaption("Formulary Information", "");
            
            prmWebBrowser.MobileRoutingName = "RxFormularyDetails";
            prmWebBrowser.MobileRoutingParameters = new object[] { new MobileRxFormularyDetails.OptionsDto() };
            

            base.LoadData();

            // An empty Guid means no eligibility record, so no lookup is made and _pex is null.
            _pex = _drugItem.PatienteRxEligibilityUid == Guid.Empty ? null : new PatienteRxEligibilityFactory(ObjectContext).FindObject(_drugItem.PatienteRxEligibilityUid);

            var vfdFactory = new ViewFindDispensableFactory(ObjectContext);

            // Arguments are a flat list of alternating parameter names and values. The query asks
            // for the single MEDID with at most one row and formulary alternatives included. Each
            // Guid field is cast to object so the conditional can pass null for Guid.Empty,
            // because null and a bare Guid share no common type.
            var vfdListCollection = vfdFactory.FetchEntityList("LoadViewFindDispensable",
                                                 new object[]
                                                     {
                                                         "@viewName", "FindDispensableDrug", 
                                                         "@UserUid", PrmApplication.RuntimeContext.CurrentUserGuid, 
                                                         "@medid", _drugItem.MEDID, 
                                                         "@classid", null, 
                                                         "@descsearch", " %", 
                                                         "@maxRows", 1, 
                                                         
                                                         "@hicl", null, 
                                                         "@mnid", null, 
                                                         "@gcnseqno", null, 
        
                                                         "@includeUserDefined", 1, 
                                                         "@includeBrandName", 1, 
                                                         "@includeGenericName", 1, 
                                                         "@includeObsolete", 1, 
                                                         "@includeInactive", 1, 
                                                         "@AbbreviateCopay", 0, 
                                                         "@includeFormularyAlternatives", 1, 
                                                         
                                                         "@FormularyVendorUid", _drugItem.FormularyVendorUid == Guid.Empty ? null : (object)_drugItem.FormularyVendorUid, 
                                                         "@FormularyIdentifierUid", _drugItem.FormularyIdentifierUid == Guid.Empty ? null : (object)_drugItem.FormularyIdentifierUid, 
                                                         "@FormularyOrgUid", _drugItem.FormularyOrgUid == Guid.Empty ? null : (object)_drugItem.FormularyOrgUid, 
                                                         "@FormularyAlternativesOrgUid", _drugItem.FormularyAlternativesOrgUid == Guid.Empty ? null : (object)_drugItem.FormularyAlternativesOrgUid, 
                                                         "@FormularyCopayOrgUid", _drugItem.FormularyCopayOrgUid == Guid.Empty ? null : (object)_drugItem.FormularyCopayOrgUid, 
                                                         "@FormularyCoverageOrgUid", _drugItem.FormularyCoverageOrgUid == Guid.Empty ? null : (object)_drugItem.FormularyCoverageOrgUid, 
                                                         "@PatienteRxEligibilityUid", _drugItem.PatienteRxEligibilityUid == Guid.Empty ? null : (object)_drugItem.PatienteRxEligibilityUid});

            // Cast throws InvalidCastException if any returned entity is not a
            // ViewFindDispensable; the mapped DTO is then assigned to the browser's routing
            // object, which must be a MobileRxFormularyDetails or that cast throws.
            _vfdList.AddRange(vfdListCollection.Cast<ViewFindDispensable>().ToList());

            ((MobileRxFormularyDetails) prmWebBrowser.MobileRouting).FormularyDetailsData = MapData();
        }

        /// <summary>
        /// ResponseRFS is assigned only when rows were fetched; with an empty list the DTO is
        /// returned without it.
        /// </summary>
        private FormularyDetailsDto MapData()
        {
            var retObj = new FormularyDetailsDto();
            // Stays false here, so only the row count decides whether a response is built.
            var existsAlt = false;

            // The first non-alternative row becomes the primary medication; alternative rows
            // follow in list order.
            if (_vfdList.Count > 0 && !existsAlt)
            {
                
                retObj.ResponseRFS = new ResponseDto();
                var medicationsList = new List<MedicationDto>();
                // When every row is an alternative, no primary entry is added and the result holds
                // alternatives only.
                var primaryVFD = _vfdList.FirstOrDefault(x => !x.IsAlternative);

                if (primaryVFD != null)
                {
                    // Copays keep only pairs with a non-empty label, each formatted as "Label:
                    // Value"; labels "Tier 1", "", "Brand", "" give two entries. Coverage factors
                    // are computed only for a positive MEDID, otherwise null.
                    medicationsList.Add(new MedicationDto
                    {
                        MedId = primaryVFD.MEDID,
                        Description = primaryVFD.DescDisplay,
                        FormularyStatus = primaryVFD.DisplayFormularyStatusToolTop,
                        FormularyCost = primaryVFD.DisplayFormularyCost,
                        FormularyCopays = new[]
                        {
                            new KeyValuePair<String, String>(primaryVFD.DisplayFormularyCopayLabel1, primaryVFD.DisplayFormularyCopayValue1),
                            new KeyValuePair<String, String>(primaryVFD.DisplayFormularyCopayLabel2, primaryVFD.DisplayFormularyCopayValue2),
                            new KeyValuePair<String, String>(primaryVFD.DisplayFormularyCopayLabel3, primaryVFD.DisplayFormularyCopayValue3),
                            new KeyValuePair<String, String>(primaryVFD.DisplayFormularyCopayLabel4, primaryVFD.DisplayFormularyCopayValue4)
                        }.Where(x => !String.IsNullOrEmpty(x.Key)).Select(x => $"{x.Key}: {x.Value}").ToArray(),
                        DrugClass = primaryVFD.DisplayFormularyDrugClass,
                        DrugType = primaryVFD.DisplayFormularyDrugType,
                        CoverageFactors = primaryVFD.MEDID <= 0 ? null : SurescriptsCommonRFS.GetOldCoverageFactors(_pex, primaryVFD.MEDID)
                    });
                }

                // Alternatives are mapped with the same rules as the primary row, including copay
                // filtering and the MEDID check for coverage factors.
                if (_vfdList.Count(x => x.IsAlternative) > 0) {
                    medicationsList.AddRange(_vfdList.Where(x => x.IsAlternative).Select(x => new MedicationDto
                    {
                        MedId = x.MEDID,
                        Description = x.DescDisplay,
                        FormularyStatus = x.DisplayFormularyStatusToolTop,
                        FormularyCost = x.DisplayFormularyCost,
                        FormularyCopays = new[]
                        {
                            new KeyValuePair<String, String>(x.DisplayFormularyCopayLabel1, x.DisplayFormularyCopayValue1),
                            new KeyValuePair<String, String>(x.DisplayFormularyCopayLabel2, x.DisplayFormularyCopayValue2),
                            new KeyValuePair<String, String>(x.DisplayFormularyCopayLabel3, x.DisplayFormularyCopayValue3),
                            new KeyValuePair<String, String>(x.DisplayFormularyCopayLabel4, x.DisplayFormularyCopayValue4)
                        }.Where(c => !String.IsNullOrEmpty(c.Key)).Select(c => $"{c.Key}: {c.Value}")
                            .ToArray(),
                        DrugClass = x.DisplayFormularyDrugClass,
                        DrugType = x.DisplayFormularyDrugType,
                        CoverageFactors = x.MEDID <= 0 ? null : SurescriptsCommonRFS.GetOldCoverageFactors(_pex, x.MEDID)
                    }));
                }
                // An empty list yields null rather than an empty array.
                retObj.ResponseRFS.Medications = medicationsList.Count > 0 ? medicationsList.ToArray() : null;
            }

            return retObj;
        }
        
        /// <summary>
        /// AutoFireLoadSave is cleared before the base closing logic runs, so the base sees it off
        /// while the form closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            AutoFireLoadSave = false;
            base.OnClosing(e);
        }
        #endregion

        #region Declarations + Public Properties

        /// <summary>
        /// Hidden from the property grid and not serialized by the designer, since the value only
        /// exists at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DrugItem DrugItem { get { return _drugItem; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ListFormularyIdentifier ListFormularyIdentifier { get { return _listFormularyIdentifier; } }
        #endregion
    }
}
