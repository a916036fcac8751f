/*
 * Carries a procedure identifier and a units-basis flag as event data; both can be reassigned
 * after construction.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public class CPUQtyUpdatedEventArgs : EventArgs
    {
        public CPUQtyUpdatedEventArgs(System.Guid procUid, Boolean unitsBasis)
        {
            ProcedureUid = procUid;
            UnitsBasis = unitsBasis;
        }
        public Guid ProcedureUid { get; set; }
        public Boolean UnitsBasis { get; set; }
    }
}
