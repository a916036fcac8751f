/*
 * Holds a total page count and a current page number as two integers, with no check that the
 * current page falls within the total.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class PageSequence
  {
    [DataMember]
    public int TotalPageCount { get; set; }

    [DataMember]
    public int CurrentPageNumber { get; set; }
  }
}
