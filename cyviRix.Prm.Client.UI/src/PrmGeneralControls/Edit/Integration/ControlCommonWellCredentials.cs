/*
 * Edits one product parameter value, the organization OID, in a single text box. InitDOControl
 * binds the data object and calls LoadData, which looks up the parameter record by a fixed GUID in
 * that object's context and shows its string value; SaveData copies the box text back into the
 * record before the base save runs.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;

    public partial class ControlCommonWellCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Set only by LoadData, so SaveData needs LoadData to have run first.
        /// </summary>
        private ListProductParameter listProductParameter;

        //productparametermaster Commonwell Org OID
        readonly Guid CommonwellOrdOidProductParameter = new Guid("0607DFAD-0351-498F-8284-B404589E5095");

        #region Constructor
        public ControlCommonWellCredentials()
        {
            this.InitializeComponent();
        }
        #endregion Constructor
        #region Init UI

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            this.LoadData();
        }
        #endregion Init UI


        public override void LoadData()
        {
            base.LoadData();

            // The GUID fills the {0} placeholder of the filter, which selects a single record.
            listProductParameter = new ListProductParameterFactory(DataObject.EO.Context).FindUnique("ProductParameterUid={0}", CommonwellOrdOidProductParameter);
            this.textOrgOid.Text = listProductParameter.StringValue;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            listProductParameter.StringValue = this.textOrgOid.Text;

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Reports success for any partner and flag without changing anything.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {

            return true;
        }


    }
}
