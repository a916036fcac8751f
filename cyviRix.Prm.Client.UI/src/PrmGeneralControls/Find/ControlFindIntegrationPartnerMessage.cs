/*
 * Generic find panel extended with a partner lookup bound to IntegrationPartnerUid. Its static
 * hook adds a partner condition from the control context.
 */
using System;
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindIntegrationPartnerMessage : ControlFindGeneric
    {
        protected FindTextControl findPartner;
        protected PrmLabel labelPartner;

        public ControlFindIntegrationPartnerMessage(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase)
            {
                return;
            }

            object partner = controlContext["IntegrationPartnerUid"];
            if (partner == null)
            {
                return;
            }

            // A ControlContextValue contributes its Value. A bare Guid is used directly unless it
            // is Guid.Empty. Any other type adds nothing, so a Guid.Empty entry leaves the
            // qualifier unchanged.
            if (partner is ControlContextValue contextValue)
            {
                qualifier.AppendCondition("IntegrationPartnerUid", contextValue.Value);
            }
            else if (partner is Guid partnerUid && partnerUid != Guid.Empty)
            {
                qualifier.AppendCondition("IntegrationPartnerUid", partner);
            }
        }
    }
}
