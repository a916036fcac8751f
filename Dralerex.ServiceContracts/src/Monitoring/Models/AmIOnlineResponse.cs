/*
 * Basic monitoring result that starts successful with an empty message and an empty exception
 * list; HasExceptions reports whether the list holds any entry and treats null as none.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.Monitoring.Models
{
    [DataContract]
    public class AmIOnlineResponse
    {
        public AmIOnlineResponse()
        {
            Successful = true;
            Message = "";
            Exceptions = new List<string>();
        }

        [DataMember]
        public bool Successful { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public IList<string> Exceptions { get; set; }
        public bool HasExceptions => Exceptions != null && Exceptions.Count > 0;
    }
}
