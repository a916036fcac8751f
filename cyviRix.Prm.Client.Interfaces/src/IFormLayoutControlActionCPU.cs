/*
 * Tracks controls against procedure Guids. Add returns a Guid for a control and Remove reports
 * success as a bool. The other members count attachments and quantities, list selected tab names,
 * and look up the procedure mapped to a control.
 */
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IFormLayoutControlActionCPU {
        System.Guid Add(Control cpuControl);
        bool Remove(Control cpuControl);
        int CPUsAttachedToProcedure(System.Guid procedureUid);
        int GetTotalCPUQty(System.Guid procedureUid);
        List<string> GetSelectedCPUTabs(System.Guid procedureUid, object tabPages);
        bool CPUIsAttached(System.Guid procedureUid, Control cpu);
        void UpdateProcedureQTY(VisitProcedure vp, Control cpu);
        System.Guid GetCPUProcedureFromMap(Control cpu);
    }
}
