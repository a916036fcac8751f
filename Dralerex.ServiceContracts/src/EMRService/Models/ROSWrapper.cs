/*
 * SegmentItem holds one question component's ID and text, a three-state symptom answer and a
 * selection flag; ROSWrapper groups a list of them with an answer set ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class ROSWrapper
    {
        [DataMember]
        public IList<SegmentItem> SegmentItem { get; set; }

        [DataMember]
        public string AnswerSetID { get; set; }
    }
    [Serializable]
    [DataContract]
    public class SegmentItem
    {
        [DataMember]
        public string ComponentID { get; set; }
        [DataMember]
        public string ComponentSegmentText { get; set; }
        /// <summary>
        /// Null means no answer given, distinct from true or false.
        /// </summary>
        [DataMember]
        public bool? HasSymptom { get; set; }
        [DataMember]
        public bool IsSelected { get; set; }
    }
}
