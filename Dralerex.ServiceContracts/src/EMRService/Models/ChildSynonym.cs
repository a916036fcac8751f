/*
 * Carries one synonym linked under a parent synonym, with its concept ID, two separate description
 * strings and an integer LinkSequence. The class has no behavior.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class ChildSynonym
  {
    [DataMember]
    public string ConceptID { get; set; }

    [DataMember]
    public string SynonymID { get; set; }

    [DataMember]
    public string ParentSynonymID { get; set; }

    [DataMember]
    public string SynonymDescription { get; set; }

    [DataMember]
    public int LinkSequence { get; set; }

    [DataMember]
    public string Description { get; set; }
  }
}
