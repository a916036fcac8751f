/*
 * One free-text care plan comment with its own ID and a section comment ID, listed in
 * CarePlan.FreeTextComments.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class SectionComment
    {
        [DataMember]
        public string CarePlanSectionCommentID { get; set; }

        [DataMember]
        public string SectionCommentID { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
