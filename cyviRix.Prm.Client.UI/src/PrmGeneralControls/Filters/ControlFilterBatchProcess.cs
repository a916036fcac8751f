/*
 * Filters ViewBatchProcess rows for FormSearch, and when built with a batch process type Guid
 * lists only batches of that type. OpenBatchProcessByBatchProcessType starts FormSearch with this
 * filter's full type name, the Batch Process caption and the type Guid in a one-element array.
 * GenerateQualifier adds the BatchProcessTypeUid condition after the base conditions.
 */
using System;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// The batch processes (ViewBatchProcess), shown in FormSearch; opened for one batch process
    /// type it lists only batches of that type.
    /// </summary>
    public class ControlFilterBatchProcess : ControlFilterBase
    {
        private readonly Guid batchProcessTypeUid;

        public ControlFilterBatchProcess()
            : this(Guid.Empty)
        {
        }

        public ControlFilterBatchProcess(Guid batchProcessTypeUid)
        {
            this.batchProcessTypeUid = batchProcessTypeUid;
            BusinessObject = typeof(ViewBatchProcess).Name;
            ColumnDefinitionName = typeof(ViewBatchProcess).Name;
            Name = "ControlFilterBatchProcess";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            // With Guid.Empty, as the parameterless constructor passes, no type condition is added
            // and all batch processes show.
            if (batchProcessTypeUid != Guid.Empty)
                qualifier.AppendCondition("BatchProcessTypeUid", batchProcessTypeUid);
        }

        public static void OpenBatchProcessByBatchProcessType(PrmForm owner, Guid batchProcessTypeUid)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterBatchProcess", "Batch Process", new object[] { batchProcessTypeUid });
        }
    }
}
