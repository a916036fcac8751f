/*
 * Define FHIR element types reused by resources and requests. Address, HumanName and ContactPoint
 * describe people, CodeableConcept groups Coding entries with text, and Reference holds a
 * reference string.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.Fhir.Elements
{
    public partial class Address
    {
        public string city { get; set; }
        public string country { get; set; }
        public List<string> line { get; set; }
        public string postalCode { get; set; }
        public string state { get; set; }
        public string text { get; set; }
    }

    public partial class CodeableConcept
    {
        /// <summary>
        /// A concept may carry several codings, each a code from one system with its display text;
        /// text gives the concept in plain words.
        /// </summary>
        public List<Coding> coding { get; set; }
        public string text { get; set; }
    }

    public partial class Coding
    {
        public string code { get; set; }
        public string display { get; set; }
        public string system { get; set; }
    }

    public partial class Communication
    {
        public CodeableConcept language { get; set; }
        public string preferred { get; set; }
    }

    public partial class Contact
    {
        public List<Address> Address { get; set; }
        public List<ContactPoint> Telecom { get; set; }
        public string gender { get; set; }
        public List<HumanName> name { get; set; }
        public CodeableConcept relationship { get; set; }
    }

    public partial class ContactPoint
    {
        /// <summary>
        /// An int, so an unset rank reads 0.
        /// </summary>
        public int rank { get; set; }
        public string system { get; set; }
        public string value { get; set; }
    }

    public partial class HumanName
    {
        public string family { get; set; }
        /// <summary>
        /// Given names, prefixes and suffixes are lists because FHIR allows several of each; family
        /// is a single string.
        /// </summary>
        public List<string> given { get; set; }
        public List<string> prefix { get; set; }
        public List<string> suffix { get; set; }
        public string use { get; set; }
    }

    public partial class Reference
    {
        public string reference { get; set; }
    }
}
