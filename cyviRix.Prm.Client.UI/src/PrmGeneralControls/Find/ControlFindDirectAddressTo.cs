/*
 * Filters searches by a provider and a medical services provider chosen in two finder controls.
 * OnLoad disables either finder when its Disable key is present in the context. The static
 * AppendFindQualifierContext turns ProviderUid and MedicalServicesProviderUid context values into
 * qualifier conditions.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;


using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindDirectAddressTo : ControlFindBase
    {
        public ControlFindDirectAddressTo()
        {
            InitializeComponent();
        }

        public ControlFindDirectAddressTo(FindDBAccess findDBAccess)
            :base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            // The key only has to be present to disable the finder; its value is never read.
            if (ControlContext["DisableFindMedicalServicesProvider"] != null)
            {
                this.findMedicalServicesProvider.Enabled = false;
            }
            if (ControlContext["DisableFindProvider"] != null)
            {
                this.findProvider.Enabled = false;
            }
        }

        /// <summary>
        /// Both text overrides return an empty string and ignore assignments.
        /// </summary>
        public override string NameText
        {
            get { return ""; }
            set { }
        }

        public override string ExternalIdText
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// With fromControlFindBase true nothing is added. Otherwise each key that is present adds
        /// one condition; for example, ProviderUid = P alone yields only the condition ProviderUid
        /// = P.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase) return;

            if (controlContext["ProviderUid"] != null)
                qualifier.AppendCondition("ProviderUid", controlContext.GetValue("ProviderUid").Value);

            if (controlContext["MedicalServicesProviderUid"] != null)
                qualifier.AppendCondition("MedicalServicesProviderUid", controlContext.GetValue("MedicalServicesProviderUid").Value);
        }

        
    }
}
