namespace Dralerex.ServiceContracts.ExternalCommunicationService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The external communication attachment.
    /// </summary>
    [DataContract(Name = "Attachment")]
    [Serializable]
    public class ExternalCommunicationAttachment
    {
        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the binary.
        /// </summary>
        [DataMember]
        public byte[] Binary { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalCommunicationAttachment"/> class.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="binary">The binary.</param>
        public ExternalCommunicationAttachment(string filename, byte[] binary)
        {
            // The constructor stores both arguments as given with no validation; a null file name
            // or null content is kept as is.
            FileName = filename;
            // There is no parameterless constructor, so every attachment must be created with both
            // values supplied.
            Binary = binary;
        }
    }
}
