/*
 * Describes one patient document tied to an order: file bytes or path, type, summary, sharing and
 * creation dates, provider comments, an HTML string and per-frame bytes for TIFF images. Only
 * members marked [DataMember] enter the data contract, so the private list is carried through the
 * Comments property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.EMRService;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Document
    {
        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string DocumentID { get; set; }

        [DataMember]
        public string DocumentName { get; set; }


        [DataMember]
        public string OrderName { get; set; }

        [DataMember]
        public byte[] File { get; set; }

        [DataMember]
        public bool IsRoutine { get; set; }


        [DataMember]
        public string FileType { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        private List<Comments> _comments;

        [DataMember]
        public List<Comments> Comments
        {
            // Creates an empty list on first read, so callers can add comments without a null
            // check; assigning null only makes the next read create a fresh list.
            get { return _comments ?? (_comments = new List<Comments>()); }
            set { _comments = value; }
        }

        [DataMember]
        public string Summary { get; set; }

        [DataMember]
        public string DocumentType { get; set; }

        [DataMember]
        public DateTimeOffset? PortalDateShared { get; set; }


        /// <summary>
        /// A plain DateTime, unlike the nullable PortalDateShared, so an unset creation date reads
        /// as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DocumentDateCreate { get; set; }


        [DataMember]
        public string MailMessageID { get; set; }


        [DataMember]
        public string imgFilePath { get; set; }

        [DataMember]
        public string HtmlString { get; set; }

        /// <summary>
        /// Holds one byte array per int key; TiffImageFrameCount is set on its own, and nothing
        /// here keeps it equal to this dictionary's count.
        /// </summary>
        [DataMember]
        public Dictionary<int, byte[]> TiffImageBinary { get; set; }

        [DataMember]
        public int TiffImageFrameCount { get; set; }
    }
}
