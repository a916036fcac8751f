/*
 * Carries one diagnosis template of a care plan: an answer set ID, a core concept synonym ID and
 * description, and the template's HTML, all plain strings written under their property names.
 */
using System;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.EMRService;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class CarePlanDiagnosisTemplate
    {
        [DataMember]
        public string AnswerSetID { get; set; }

        [DataMember]
        public string CoreConceptSynonymID { get; set; }

        [DataMember]
        public string CoreConceptSynonymDescription { get; set; }

        [DataMember]
        public string TemplateHtml { get; set; }
    }
}
