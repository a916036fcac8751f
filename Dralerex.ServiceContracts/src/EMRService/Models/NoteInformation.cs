/*
 * Describes a chart note: its ID, creation and encounter times with offsets, supervisor and care
 * provider names, and two signing flags.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class NoteInformation
    {
        [DataMember]
        public string ChartNoteID { get; set; }

        [DataMember]
        public DateTimeOffset DateCreated { get; set; }

        [DataMember]
        public DateTimeOffset EncounterDate { get; set; }

        [DataMember]
        public string Supervisor { get; set; }

        [DataMember]
        public string CareProvider { get; set; }

        /// <summary>
        /// Set separately from IsSigned. Nothing here makes one flag imply the other.
        /// </summary>
        [DataMember]
        public bool IsSignedByBoth { get; set; }

        [DataMember]
        public bool IsSigned { get; set; }
    }
}
