/*
 * Serializable contract that pairs a customer id with the id and name of a licensed service.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
  [DataContract]
  [Serializable]
  public class LicensedService
  {
    [DataMember]
    public int CustomerID { get; set; }
    [DataMember]
    public int ID { get; set; }
    [DataMember]
    public string Name { get; set; }
  }
}
