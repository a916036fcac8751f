/*
 * Find panel for direct mail addresses with a provider field, a medical services provider field
 * and an internal-provider checkbox. Their context keys are IsUser, ProviderUid and
 * MedicalServicesProviderUid. At load, context flags can disable either field. The static
 * AppendFindQualifierContext turns those same keys, plus a list of provider ids, into qualifier
 * conditions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [DesignTimeVisible(true)]
    public partial class ControlFindDirectMailAddress : ControlFindBase
    {
        private PrmPanel prmPanel1;
        private FindTextControl findMedicalServicesProvider;
        private FindTextControl findProvider;
        private PrmCheckBox prmCheckIsUser;

        public ControlFindDirectMailAddress()
        {
            InitializeComponent();
        }

        public ControlFindDirectMailAddress(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns before any ControlContext lookup while hosted in the designer.
            if (DesignMode)
            {
                return;
            }

            // Only presence is tested: any non-null entry, whatever its value, disables the field.
            if (base.ControlContext["DisableFindMedicalServicesProvider"] != null)
            {
                findMedicalServicesProvider.Enabled = false;
            }
            if (base.ControlContext["DisableFindProvider"] != null)
            {
                findProvider.Enabled = false;
            }
        }

        /// <summary>
        /// Both text properties return an empty string and discard anything assigned.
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
        /// Each present key adds one condition, and the first three use the entry's
        /// GetValue(key).Value. ProviderUid can therefore be constrained twice when
        /// ProvidersCurrentUserCanSendAs is also set. With fromControlFindBase true, nothing is
        /// appended.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase)
            {
                return;
            }

            if (controlContext["IsUser"] != null)
            {
                qualifier.AppendCondition("IsUser", controlContext.GetValue("IsUser").Value);
            }
            if (controlContext["ProviderUid"] != null)
            {
                qualifier.AppendCondition("ProviderUid", controlContext.GetValue("ProviderUid").Value);
            }
            if (controlContext["MedicalServicesProviderUid"] != null)
            {
                qualifier.AppendCondition("MedicalServicesProviderUid", controlContext.GetValue("MedicalServicesProviderUid").Value);
            }
            if (controlContext["ProvidersCurrentUserCanSendAs"] != null)
            {
                // The entry must be a List<Guid>, or the cast throws InvalidCastException. Its ids
                // become one multi-value condition on ProviderUid with the enum's default
                // comparison type.
                var providerUids = (List<Guid>)controlContext["ProvidersCurrentUserCanSendAs"];
                qualifier.AppendMultipleOrCondition("ProviderUid", default(DynamicQualifier.ComparisonType), providerUids.ToArray());
            }
        }
    }
}
