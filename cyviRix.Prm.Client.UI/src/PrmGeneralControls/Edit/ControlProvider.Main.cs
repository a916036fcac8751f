using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The provider editor's set-up: it binds the provider, loads what is no bound column (ID values, the
    /// security lists, signatures, the licence check boxes, the toolbar) and saves the user's licensed flags.
    /// </summary>
    public partial class ControlProvider
    {
        public ControlProvider()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The provider's security rows hang under the provider's key.
            parentObjectUid = providerUid;
            ParentDOForm.Closed += new EventHandler(this.PrmDOForm_Closed);
            // Identity validation is announced for any provider, so the toolbar listens to all of them.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Provider), BusinessObjectUpdated);
        }

        public override void LoadData()
        {
            Provider provider = (Provider)DataObject.GO;
            ObjectContext context = provider.Context;

            _hasMultipleFinancialCenters = new FinancialCenterFactory(context).FindAllObjects().Count > 1;
            _hasMultipleServiceSites = new ListServiceSiteFactory(context).FindAllObjects().Count > 1;
            _neoSpreadIDNum.ColumnDefinition = BuildSpreadXml();
            LoadIDNumberSpread(provider);
            LoadSecurityList(spreadKdbSecurityList, SystemGuid.KdbSecurityGroup);
            LoadSecurityList(spreadClinicalDelegateSecurityList, SystemGuid.ClinicalDelgateSecurityAllow);
            LoadSignatures(provider);
            LoadPatientMessagingData(provider);
            _controlPatientPortalMessageRoutingConfiguration.Visible = routePatientPortalMessagesByServiceSiteOrProvider();
            AttachEntityObjectUpdateEventHandler(provider.Person, Person_Updated);

            base.LoadData();

            // These follow the loaded values: the user-only controls, the license radios and the practice's
            // AMBI and telehealth licences.
            SetProviderControlsEnable();
            SetLicensedForTelehealthCheckBoxEnabled(context);
            SetLicensedForAMBICheckBoxEnabled(context);
            GenerateToolBar();
            // The provider's own maintenance drug classes (the control loads them for the provider).
            _controlMaintenanceDrugClass.ProviderUid = provider.PersonUid;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }
            Provider provider = (Provider)DataObject.GO;
            SavePatientMessagingData(provider);
            SetLicensedHealthcareProfessional(provider);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && PrmApplication.ApplicationContext != null)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Provider), this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The items of the security group, by name; a click on one shows its security for this provider.
        /// </summary>
        private void LoadSecurityList(PrmSpreadSingleSheetNeo list, Guid securityGroupUid)
        {
            ViewSecuritySecurityGroupFactory factory = new ViewSecuritySecurityGroupFactory(Context);
            FetchSpecification findSpec = new FetchSpecification(factory.EntityMap);
            findSpec.Qualifier = Qualifier.Format("SecurityGroupUid = {0}", securityGroupUid);
            findSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("Name", SortDirection.Ascending) };
            list.EntityList = factory.Find(findSpec);
        }

        /// <summary>
        /// The permanent signature, and as current the session's signature when this is the signed-in provider.
        /// </summary>
        private void LoadSignatures(Provider provider)
        {
            ProviderSignature permanent = ProviderSignature.GetCurrentProviderSignature(provider.Context, provider.PersonUid);
            ProviderSignature current = permanent;
            if (providerUid == PrmApplication.RuntimeContext.CurrentProviderGuid && PrmApplication.RuntimeContext.CurrentProviderSignatureGuid != Guid.Empty)
            {
                current = provider.Context.GetObjectFromTable<ProviderSignature>(PrmApplication.RuntimeContext.CurrentProviderSignatureGuid);
            }
            picturePermanentSignature.SetImage(SignatureImage(picturePermanentSignature, permanent), true);
            pictureCurrentSignature.SetImage(SignatureImage(pictureCurrentSignature, current), true);
        }

        private Image SignatureImage(PictureBox box, ProviderSignature signature)
        {
            return signature != null ? signature.GetSignatureImage(box.Width, box.Height, BackColor) : new Bitmap(box.Width, box.Height);
        }
    }
}
