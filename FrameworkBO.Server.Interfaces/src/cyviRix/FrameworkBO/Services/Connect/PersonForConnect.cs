using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Connect
{
    /// <summary>A person as the connect (reminder) partner reaches them: the addresses and numbers they have, and the chosen ones.</summary>
    public class PersonForConnect
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public CommunicationPreferenceForConnect CommunicationPreference { get; set; }
        public List<EmailForConnect> Emails { get; set; } = new List<EmailForConnect>();
        public List<PhoneForConnect> Phones { get; set; } = new List<PhoneForConnect>();
    }

    /// <summary>The person's stored communication preference (CommunicationPreference row) for the partner.</summary>
    public class CommunicationPreferenceForConnect
    {
        public Guid Id { get; set; }
        public string IntegrationPartnerName { get; set; }
        public bool OptOut { get; set; }
        public string Email { get; set; }
        public string Sms { get; set; }
        public string Voice { get; set; }
    }

    /// <summary>One email address of the person, with the name of the field it is kept in.</summary>
    public class EmailForConnect
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    /// <summary>One phone number of the person, with the name of the field it is kept in.</summary>
    public class PhoneForConnect
    {
        public string Name { get; set; }
        public string Number { get; set; }
    }
}
