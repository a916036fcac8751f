/*
 * Holds one provider comment with the provider's name and a result date.
 */
using System;
using Dralerex.ServiceContracts.EMRService;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    /// <summary>
    /// Has [Serializable] but no [DataContract], so data contract serializers apply the
    /// serializable-type rules to it, under which its fields decide what is written, not the
    /// [DataMember] marks.
    /// </summary>
    [Serializable]
    public class Comments
    {
        [DataMember]
        public string ProviderComments { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public DateTimeOffset ResultDate { get; set; }
    }
}
