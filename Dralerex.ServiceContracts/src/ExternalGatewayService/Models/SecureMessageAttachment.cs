/*
 * Holds one secure-message attachment as a data contract: a file name, raw bytes and a MIME type
 * that defaults to an empty string.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract()]
    public class SecureMessageAttachment
    {
        public SecureMessageAttachment(string fileName, byte[] binaryData, string mimeType = "")
        {
            this.Filename = fileName;
            this.BinaryData = binaryData;
            this.MimeType = mimeType;
        }

        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public string MimeType { get; set; }
        [DataMember]
        public byte[] BinaryData { get; set; }

        /// <summary>
        /// Computed anew on each read and not a data member; a null BinaryData makes
        /// Convert.ToBase64String throw.
        /// </summary>
        public string EncodedData => Convert.ToBase64String(BinaryData);
    }
}
