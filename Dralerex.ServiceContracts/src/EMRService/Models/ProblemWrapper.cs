/*
 * Carries the patient's problems and, in a separate list, ProblemEmpty entries; both lists stay
 * null until a caller sets them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [System.Serializable]
    public class ProblemWrapper
    {
        [DataMember]
        public IList<Problem> Problems { get; set; }

        [DataMember]
        public IList<ProblemEmpty> ProblemsEmpty { get; set; }
    }
}
