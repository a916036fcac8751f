/*
 * Builds the patient consent grid: one row for each partner that requires consent and is not
 * inactive, taken first from HL7 partners and then from integration partners. InitDOControl takes
 * the patient from the data object and fetches that patient's consent records into its context.
 * LoadData then clears the grid and PopulateSpread fills it again from lookups on the patient's
 * context. Each row is the partner's most recently modified consent, or a new default consent if
 * there is none. InitDOControl must run with a non-null data object before LoadData, because the
 * loaders read _patient.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.Demographics
{
    public partial class ControlHL7PartnerPatientConsent : PrmDOUserControl
    {
        #region Private Variables
        /// <summary>
        /// Set only in InitDOControl when the data object is non-null; if it is still null,
        /// PopulateSpread throws on _patient.Context.
        /// </summary>
        private Patient _patient;
        #endregion

        #region Constructor
        public ControlHL7PartnerPatientConsent()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The base call runs first, so the base data object setup is in place before the patient
        /// is read from it.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            if (dataObject != null)
            {
                // The cast throws InvalidCastException if the data object does not wrap a Patient.
                _patient = (Patient)dataObject.EO;
                // Fetches the consent records whose PatientUid matches this patient into the
                // context, so the lookups in the loaders can find them.
                dataObject.Context.FetchEntityList("LoadRelHL7PartnerPatientConsent", "@PatientUid", _patient.PersonUid);
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // New and delete stay off because the rows come from the partner list, one per
            // partner, not from user input.
            prmUserControlSpread.EnableNew = false;
            prmUserControlSpread.EnableDelete = false;
            // Clears the old list before the rebuild; IncludeHeader is then set to false here,
            // even though the designer sets it to true.
            prmUserControlSpread.EntityObjectList = null;
            prmUserControlSpread.IncludeHeader = false;
            PopulateSpread();


        }
        private void PopulateSpread()
        {
            // The grid is wrapped for the whole rebuild, and the using block disposes the wrapper
            // even if a loader throws.
            using (PrmSuspendLayout pl = new PrmSuspendLayout(this.prmUserControlSpread))
            {
                // Both loaders add to this one list, so HL7 partner rows come before integration
                // partner rows.
                IEntityObjectList<RelHL7PartnerPatientConsent> consentList = ObjectContext.EntityMapFactory.CreateEntityList<RelHL7PartnerPatientConsent>(); ;
                LoadHl7Partners(consentList);
                LoadIntegrationPartners(consentList);
                prmUserControlSpread.EntityObjectList = consentList;
            }
        }

        private void LoadHl7Partners(IEntityObjectList<RelHL7PartnerPatientConsent> consentList)
        {
            DynamicQualifier qualifier = new DynamicQualifier();

            // We want to show all HL7 partners that have ConsentRequired and are not inactive.
            qualifier.AppendCondition("ConsentRequired", DynamicQualifier.ComparisonType.NotEqual, 0);
            qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);
            FetchSpecification<HL7Partner> partnerSpec = new FetchSpecification<HL7Partner>()
            {
                Qualifier = qualifier.Qualifer
            };
            IEntityObjectList<HL7Partner> hl7PartnerList =
                _patient.Context.GetLocalObjects<HL7Partner>(partnerSpec);

            // We want to show the most recent patient consent for each HL7 partner.
            foreach (HL7Partner hl7Partner in hl7PartnerList)
            {
                // A fresh qualifier is made for each partner so that the partner filter and the
                // previous partner's conditions do not carry over.
                qualifier = new DynamicQualifier();
                qualifier.AppendCondition("HL7PartnerUid", DynamicQualifier.ComparisonType.Equal,
                    hl7Partner.HL7PartnerUid);
                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal,
                    _patient.PersonUid);

                // FetchLimit 1 with LastModifiedDate descending keeps only the newest record; of
                // two consents for one partner, the one modified later is shown.
                FetchSpecification<RelHL7PartnerPatientConsent> pcSpec =
                    new FetchSpecification<RelHL7PartnerPatientConsent>()
                {
                    Qualifier = qualifier.Qualifer,
                    FetchLimit = 1,
                    SortOrderings = new Neo.Core.PropertyComparer[]
                    {
                        new Neo.Core.PropertyComparer(
                            "LastModifiedDate", Neo.Core.SortDirection.Descending)
                    }
                };
                // Null when the patient has no consent record for this partner.
                RelHL7PartnerPatientConsent patientConsent = _patient.Context.GetLocalObject<RelHL7PartnerPatientConsent>(pcSpec);

                if (patientConsent == null)
                {
                    // Create default consent.
                    patientConsent = new RelHL7PartnerPatientConsentFactory(this.DataObject.Context).CreateObject();
                    // The new consent is tied to this patient and partner; HL7PartnerUid is set
                    // and IntegrationPartnerUid is left unset.
                    patientConsent.Patient = _patient;
                    patientConsent.HL7PartnerUid = hl7Partner.HL7PartnerUid;
                    // The partner's ConsentSharingProtection sets the default: true gives "Y",
                    // false gives "N".
                    patientConsent.ProtectionIndicator = hl7Partner.ConsentSharingProtection ?
                        Protectionindicators.Y.ToString() : Protectionindicators.N.ToString();
                }
                else
                {
                    // A record whose consent was not agreed cannot keep "Y"; for example,
                    // ConsentAgreed false with "Y" becomes "N". A record with ConsentAgreed true
                    // keeps its value.
                    if (patientConsent.ConsentAgreed == false && patientConsent.ProtectionIndicator == "Y")
                    {
                        patientConsent.ProtectionIndicator = "N";
                    }

                    // Prime empty protection overrides.
                    if (patientConsent.IsDBNullValue("ProtectionIndicator"))
                    {
                        // A null indicator takes the same partner default that a new record gets.
                        if (hl7Partner.ConsentSharingProtection)
                        {
                            patientConsent.ProtectionIndicator = "Y";
                        }
                        else
                        {
                            patientConsent.ProtectionIndicator = "N";
                        }
                    }
                }

                // Exactly one row is added for each partner that was fetched, whether it is an
                // existing record or a new one.
                consentList.Add(patientConsent);
            }
        }

        /// <summary>
        /// Follows the same steps as LoadHl7Partners, but for ListIntegrationPartner, with the
        /// consent matched by IntegrationPartnerUid instead of HL7PartnerUid.
        /// </summary>
        private void LoadIntegrationPartners(IEntityObjectList<RelHL7PartnerPatientConsent> consentList)
        {
            DynamicQualifier qualifier = new DynamicQualifier();

            // We want to show all integration partners that have ConsentRequired and are not inactive.
            qualifier.AppendCondition("ConsentRequired", DynamicQualifier.ComparisonType.NotEqual, 0);
            qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);
            FetchSpecification<ListIntegrationPartner> partnerSpec = new FetchSpecification<ListIntegrationPartner>()
            {
                Qualifier = qualifier.Qualifer
            };
            IEntityObjectList<ListIntegrationPartner> intPartnerList =
                _patient.Context.GetLocalObjects<ListIntegrationPartner>(partnerSpec);

            // We want to show the most recent patient consent for each integration partner.
            foreach (ListIntegrationPartner intPartner in intPartnerList)
            {
                // A fresh qualifier is made here for the same reason as in the HL7 loop.
                qualifier = new DynamicQualifier();
                qualifier.AppendCondition("IntegrationPartnerUid", DynamicQualifier.ComparisonType.Equal,
                    intPartner.IntegrationPartnerUid);
                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal,
                    _patient.PersonUid);

                // Picks the newest consent for this integration partner by LastModifiedDate.
                FetchSpecification<RelHL7PartnerPatientConsent> pcSpec =
                    new FetchSpecification<RelHL7PartnerPatientConsent>()
                    {
                        Qualifier = qualifier.Qualifer,
                        FetchLimit = 1,
                        SortOrderings = new Neo.Core.PropertyComparer[]
                    {
                        new Neo.Core.PropertyComparer(
                            "LastModifiedDate", Neo.Core.SortDirection.Descending)
                    }
                    };
                RelHL7PartnerPatientConsent patientConsent = _patient.Context.GetLocalObject<RelHL7PartnerPatientConsent>(pcSpec);

                if (patientConsent == null)
                {
                    // Create default consent.
                    patientConsent = new RelHL7PartnerPatientConsentFactory(this.DataObject.Context).CreateObject();
                    patientConsent.Patient = _patient;
                    // Only IntegrationPartnerUid is set on the new consent; HL7PartnerUid stays
                    // unset.
                    patientConsent.IntegrationPartnerUid = intPartner.IntegrationPartnerUid;
                    patientConsent.ProtectionIndicator = intPartner.ConsentSharingProtection ?
                        Protectionindicators.Y.ToString() : Protectionindicators.N.ToString();
                }
                else
                {
                    // A consent that was not agreed is changed from "Y" to "N", as in the HL7
                    // loop.
                    if (patientConsent.ConsentAgreed == false && patientConsent.ProtectionIndicator == "Y")
                    {
                        patientConsent.ProtectionIndicator = "N";
                    }

                    // Prime empty protection overrides.
                    if (patientConsent.IsDBNullValue("ProtectionIndicator"))
                    {
                        if (intPartner.ConsentSharingProtection)
                        {
                            patientConsent.ProtectionIndicator = "Y";
                        }
                        else
                        {
                            patientConsent.ProtectionIndicator = "N";
                        }
                    }                   
                }

                // One row is added for each integration partner, after all HL7 partner rows.
                consentList.Add(patientConsent);
            }
        }
        #endregion
    }
}
