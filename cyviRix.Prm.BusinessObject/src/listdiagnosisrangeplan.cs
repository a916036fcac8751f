using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;


using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
   public partial class ListDiagnosisRangePlan : ListDiagnosisRangePlanBase
    {
        /// <summary>
        /// Neo entity for a diagnosis range plan row.
        /// </summary>
        protected internal ListDiagnosisRangePlan(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Copies rdrp's fields into rpdrp for this provider and appends it to the end of the
        /// provider's ordered list.
        /// </summary>
        private void UpdateProviderDiagnosisRangePlan(Provider provider, RelProviderDiagnosisRangePlan rpdrp, RelDiagnosisRangePlan rdrp)
        {
            // we have to handle a condition where all of the items are deleted and the "count" of the list will return zero
            // and cause a null exception because "list[count-1]" no longer exists.
            short displayOrder = 0;
            IEntityObjectList<RelProviderDiagnosisRangePlan> list = provider.RelProviderDiagnosisRangePlanProvider.GetSortedList("DisplayOrder");
            if (list.Count == 0)
                displayOrder = 0;
            else
                displayOrder = (short)(list[list.Count - 1].DisplayOrder + 1);

            rpdrp.ProviderUid = provider.PersonUid;
            rpdrp.DiagnosisRangePlanUid = rdrp.DiagnosisRangePlanUid;
            rpdrp.DiagnosisSearchDefinitionUid = rdrp.DiagnosisSearchDefinitionUid;
            rpdrp.DpnGroupUid = rdrp.DpnGroupUid;
            rpdrp.Inactive = rdrp.Inactive;
            rpdrp.Notes = rdrp.Notes;
            rpdrp.DisplayOrder = displayOrder;
        }
    }
}
