/*
 * Groups a care plan's diagnosis templates, free-text section comments and health care workers
 * into one data contract; each list stays null until a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class CarePlan
    {
        [DataMember]
        public List<CarePlanDiagnosisTemplate> CarePlanDiagnosisTemplates { get; set; }

        [DataMember]
        public List<SectionComment> FreeTextComments { get; set; }

        [DataMember]
        public List<HealthCareWorker> HealthCareWorkers { get; set; }
    }
}
