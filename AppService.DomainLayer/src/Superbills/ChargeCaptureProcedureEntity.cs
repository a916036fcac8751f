/*
 * Holds one procedure line of a charge capture: its own id, the procedure it refers to, the owning
 * capture, and a display order.
 */
using System;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Superbills
{
    internal class ChargeCaptureProcedureEntity : DomainEntity
    {
        public Guid? ChargeCaptureProcedureUid { get; private set; }

        public ChargeCaptureProcedureEntity(Guid id)
        {
            ChargeCaptureProcedureUid = id;
        }

        public Guid ProcedureId { get; set; }
        public Guid ChargeCaptureId { get; set; }
        public string DisplayOrder { get; set; }
    }
}
