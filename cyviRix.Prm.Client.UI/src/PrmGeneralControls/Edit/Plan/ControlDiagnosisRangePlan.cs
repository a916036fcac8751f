/*
 * Edits a diagnosis range plan and, on save, syncs its entries into every provider found with that
 * plan's id before running the base save. InitDOControl must run before SaveData, since it stores
 * the entity that SaveData reads. The sync is skipped when the parent form's context holds a
 * Provider entry, and the base save runs either way.
 */
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Plan
{
    public partial class ControlDiagnosisRangePlan : PrmDOUserControl
    {
        private cyviRix.Prm.BusinessObject.ListDiagnosisRangePlan ldrp;
        public ControlDiagnosisRangePlan()
        {
            InitializeComponent();
        }

        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The cast throws if the data object's entity is not a ListDiagnosisRangePlan.
            ldrp = (cyviRix.Prm.BusinessObject.ListDiagnosisRangePlan)dataObject.EO;
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (ParentDOForm.ControlContext["Provider"] == null)
            {
                ProviderFactory pf = new ProviderFactory(this.Context);
                // Sync the diagnosis range plan with every provider that uses it, since a provider
                // that is not open is not attached and would not pick up the modification otherwise.
                var lprov = pf.Find("DiagnosisRangePlanUid = {0}", ldrp.DiagnosisRangePlanUid);                
                foreach (Provider prov in lprov)
                {
                    // Each provider receives the plan's entries ordered by DisplayOrder, together
                    // with the plan's id.
                    prov.SyncDiagnosisRangePlan(ldrp.RelDiagnosisRangePlanDiagnosisRangePlan.GetSortedList("DisplayOrder"), ldrp.DiagnosisRangePlanUid);
                }
            }
            return base.SaveData(bBypassRequiredCheck);
        }
    }
}
