/*
 * Carries the portal banner, logo and clip art as raw byte arrays, each null until assigned.
 * DataContractSerializer writes byte arrays as base64 text.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class PortalLayoutImage
  {
    [DataMember]
    public byte[] Banner { get; set; }

    [DataMember]
    public byte[] Logo { get; set; }

    [DataMember]
    public byte[] ClipArt { get; set; }
  }
}
