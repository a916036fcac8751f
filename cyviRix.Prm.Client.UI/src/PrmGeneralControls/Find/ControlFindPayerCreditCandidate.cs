/*
 * Find panel for payer credit candidates that always constrains SuperbillUid. It does so both in
 * the instance AppendFindQualifier and in the static context hook, and it prepopulates its data
 * access on load.
 */
using System;
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindPayerCreditCandidate : ControlFindBase
    {
        public ControlFindPayerCreditCandidate(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base conditions are appended first, then the SuperbillUid condition.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);
            // The branch is chosen by Contains rather than a null check. When it is false the
            // condition is still appended with Guid.Empty, so SuperbillUid is constrained in every
            // case.
            if (base.ControlContext.Contains("SuperbillUid"))
            {
                qualifier.AppendCondition("SuperbillUid", base.ControlContext["SuperbillUid"]);
            }
            else
            {
                qualifier.AppendCondition("SuperbillUid", Guid.Empty);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Prepopulate runs after base loading on each load, with no DesignMode check.
            base.FindDBAccess.Prepopulate();
        }

        public override string NameText
        {
            // NameText returns the fixed text PayerName, while ExternalIdText stays empty.
            get { return "PayerName"; }
        }

        public override string ExternalIdText
        {
            get { return ""; }
        }

        /// <summary>
        /// Same SuperbillUid rule as AppendFindQualifier, skipped entirely when fromControlFindBase
        /// is true.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase)
            {
                return;
            }

            if (controlContext.Contains("SuperbillUid"))
            {
                qualifier.AppendCondition("SuperbillUid", controlContext["SuperbillUid"]);
            }
            else
            {
                qualifier.AppendCondition("SuperbillUid", Guid.Empty);
            }
        }
    }
}
