/*
 * Holds one template row for a chart note: its row number, its text, a general comment, and
 * positive, negative, normal and abnormal comments.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class ChartNoteTemplate
    {
        /// <summary>
        /// An int, so an unset row reads as 0.
        /// </summary>
        [DataMember]
        public int Row { get; set; }

        [DataMember]
        public String Text { get; set; }

        [DataMember]
        public String Comment { get; set; }

        [DataMember]
        public String PositiveComment { get; set; }

        [DataMember]
        public String NegativeComment { get; set; }

        [DataMember]
        public String NormalComment { get; set; }

        [DataMember]
        public String AbnormalComment { get; set; }
    }
}
