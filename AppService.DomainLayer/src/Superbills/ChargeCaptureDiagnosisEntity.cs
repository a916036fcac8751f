/*
 * Holds one diagnosis row of a charge capture: its own nullable id, the owning charge capture id,
 * a display order kept as a string, and two code fields with a description.
 */
using System;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Superbills
{
    internal class ChargeCaptureDiagnosisEntity : DomainEntity
    {
        public Guid? ChargeCaptureDiagnosisUid { get; private set; }

        public ChargeCaptureDiagnosisEntity(Guid id)
        {
            ChargeCaptureDiagnosisUid = id;
        }

        public Guid ChargeCaptureId { get; set; }

        public string DisplayOrder { get; set; }
        
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public string CodeDescription { get; set; }
    }
}
