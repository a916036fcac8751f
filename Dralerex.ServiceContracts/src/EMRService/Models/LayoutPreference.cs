/*
 * Carries portal layout and facility branding values, all as strings: a notification message, the
 * selected layout, and the facility's URL, name, description, tag line and logo. Here the logo is
 * a string, whereas PortalLayoutImage holds images as byte arrays.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class LayoutPreference
  {
    [DataMember]
    public string NotificationMessage { get; set; }

    [DataMember]
    public string LayoutSelection { get; set; }

    [DataMember]
    public string FacilityURL { get; set; }

    [DataMember]
    public string FacilityName { get; set; }

    [DataMember]
    public string FacilityDescription { get; set; }

    [DataMember]
    public string FacilityTagLine { get; set; }

    [DataMember]
    public string FacilityLogo { get; set; }
  }
}
