namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The chart comment.
    /// </summary>
	[DataContract]
	[Serializable]
    public class ChartComment
    {
        /// <summary>
        /// Gets or sets the user name and date.
        /// </summary>
        [DataMember]
        public string UserNameAndDate { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        [DataMember]
        public string Text { get; set; }
    }
}
