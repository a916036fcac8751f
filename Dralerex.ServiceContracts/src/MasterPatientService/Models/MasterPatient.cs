/*
 * Aggregates one patient's personal information, contact lists and per-customer portal preferences
 * for data contract transfer. PrimaryEmail derives one address from Emails, and
 * ConvertToPatientCustomer narrows PortalPreferences to a single customer to build a
 * PatientCustomer. Several members carry no DataMember attribute, so data contract serialization
 * drops them.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [DataContract]
    public class MasterPatient
    {
        [DataMember]
        public int PatientID { get; set; }

        [DataMember]
        public PersonalInformation PersonalInformation { get; set; }

        [DataMember]
        public PortalStatus PortalStatus { get; set; }

        [DataMember]
        public List<PortalPreferences> PortalPreferences { get; set; }

        /// <summary>
        /// ScheduleMessageType and IsMessagingEnabled are not DataMembers. ConvertToPatientCustomer
        /// reads these values from PortalPreferences instead.
        /// </summary>
        public Enums.ScheduleMessageType ScheduleMessageType { get; set; }

        public bool IsMessagingEnabled { get; set; }

        [DataMember]
        public ContactMethod ContactMethod { get; set; }

        [DataMember]
        public ContactMethods ContactMethodsType { get; set; }

        [DataMember]
        public ContactMethodType ContactMethodType { get; set; }

        /// <summary>
        /// Returns null when Emails is null or empty. Otherwise it returns the first preferred
        /// address, or the first address if none is preferred. For example, [a not preferred, b
        /// preferred, c preferred] gives b, and [a, b] with neither preferred gives a.
        /// </summary>
        public string PrimaryEmail => Emails != null && Emails.Count > 0
                                        ? Emails.Any(x => x.IsPreferredContactPoint)
                                            ? Emails.FirstOrDefault(x => x.IsPreferredContactPoint)?.Address
                                            : Emails.FirstOrDefault()?.Address
                                        : null;

        [DataMember]
        public IList<Email> Emails { get; set; }

        [DataMember]
        public IList<Address> Addresses { get; set; }

        [DataMember]
        public IList<Phone> Phones { get; set; }

        [DataMember]
        public IList<Enums.Prefix> Prefix { get; set; }

        [DataMember]
        public string ExternalPatientID { get; set; }

        [DataMember]
        public int TotalCount { get; set; }

        /// <summary>
        /// Without a preference entry for customerID, messaging is reported as not allowed and the
        /// schedule type as Default. The result's FacilityID, AppointmentPreferences and
        /// PreferredContactMethod stay unset.
        /// </summary>
        public PatientCustomer ConvertToPatientCustomer(int customerID)
        {
            bool isMessagingAllowed = false;
            Enums.ScheduleMessageType scheduleMessageType = Enums.ScheduleMessageType.Default;

            if (PortalPreferences != null)
            {
                // Only the first match counts, so if customer 5 has two entries, the second is
                // ignored.
                var preferences = PortalPreferences.FirstOrDefault(p => p.CustomerID == customerID);
                if (preferences != null)
                {
                    isMessagingAllowed = preferences.IsMessagingEnabled;
                    scheduleMessageType = preferences.ScheduleMessageType;
                }
            }

            return new PatientCustomer()
            {
                CustomerID = customerID,
                ExternalPatientID = this.ExternalPatientID,
                PortalStatus = this.PortalStatus,
                IsMessagingAllowed = isMessagingAllowed,
                ScheduleMessageType = scheduleMessageType
            };
        }
    }
}
