/*
 * Declares the header security block, a static password-hash helper, the reusable Name type, and
 * the NewRx, Observation and Password shapes, all mapped by XmlSerializer.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Security")]
    public class MessageSecurity
    {
        [XmlElement("UsernameToken")]
        public UsernameToken UsernameToken { get; set; }

        [XmlElement("Sender")]
        public Sender Sender { get; set; }

        [XmlElement("Receiver")]
        public Receiver Receiver { get; set; }

        /// <summary>
        /// Null or empty input returns an empty string. Otherwise the password is uppercased with
        /// the current culture, encoded as UTF-16 little-endian, hashed with SHA-1 and
        /// Base64-encoded, giving 28 characters for the 20-byte digest; "secret" and "SECRET"
        /// therefore produce the same value.
        /// </summary>
        public static string GenerateHashValue(string password)
        {
            if (String.IsNullOrEmpty(password))
            {
                return String.Empty;
            }

            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            byte[] data = sha1.ComputeHash(Encoding.Unicode.GetBytes(password.ToUpper()));
            return Convert.ToBase64String(data);
        }
    }

    public class Name
    {
        /// <summary>
        /// The public parameterless constructor lets XmlSerializer create instances.
        /// </summary>
        public Name()
        {
        }

        /// <summary>
        /// Sets only the last and first names; middle name, suffix and prefix stay null and are
        /// omitted from the XML.
        /// </summary>
        public Name(string lastName, string firstName)
        {
            LastName = lastName;
            FirstName = firstName;
        }

        public string LastName { get; set; }
        
        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string Suffix { get; set; }

        public string Prefix { get; set; }

        [XmlIgnore]
        public string EligibilityID { get; set; }
    }

    [XmlRoot("NewRx")]
    public class NewRx
    {
        /// <summary>
        /// An XmlElement with no name keeps the property name as the element name.
        /// </summary>
        [XmlElement()]
        public string RxReferenceNumber { get; set; }

        [XmlElement("Request")]
        public Request Request { get; set; }
        [XmlElement("Pharmacy")]
        public Pharmacy Pharmacy { get; set; }
        [XmlElement("Prescriber")]
        public Prescriber Prescriber { get; set; }
        [XmlElement("Supervisor")]
        public Supervisor Supervisor { get; set; }

        [XmlElement("Facility")]
        public Facility Facility { get; set; }

        [XmlElement("Patient")]
        public Patient Patient { get; set; }
        [XmlElement("MedicationPrescribed")]
        public MedicationPrescribed MedicationPrescribed { get; set; }
        [XmlElement("Observation")]
        public Observation Observation { get; set; }
        [XmlElement("BenefitsCoordination")]
        public BenefitsCoordination BenefitsCoordination { get; set; }
    }

    [XmlRoot("Observation")]
    public class Observation
    {
        /// <summary>
        /// Written as repeated Measurement elements directly under Observation, with no wrapper
        /// element.
        /// </summary>
        [XmlElement("Measurement")]
        public System.Collections.Generic.List<Measurement> Measurements { get; set; }

        [XmlElement("ObservationNotes")]
        public string ObservationNotes { get; set; }
    }

    [XmlRoot("OtherSpecialty")]
    public class OtherSpecialty : Specialty
    {
    }

    [XmlRoot("Password")]
    public class Password
    {
        /// <summary>
        /// Type becomes an attribute and Text becomes the element content, e.g. &lt;Password
        /// Type="x"&gt;abc&lt;/Password&gt;.
        /// </summary>
        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}
