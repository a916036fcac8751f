/*
 * Declare the FHIR Identifier in the Elements namespace and resource classes under Resources, each
 * deriving from DomainResource, which derives from Resource. In this file Appointment,
 * AppointmentResponse, Patient, Practitioner and Person carry identifier lists; the others declare
 * no members here. MessageHeader sits in Structures and reaches DomainResource through the
 * relative name Resources.DomainResource.
 */
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Elements;

namespace AppService.Core.Models.Fhir.Elements
{
    /// <summary>
    /// An identifier of a resource in a given system.
    /// </summary>
    public partial class Identifier
    {
        /// <summary>
        /// The system names the namespace in which the value is unique, so the same value may
        /// appear under different systems.
        /// </summary>
        public string system { get; set; }
        public string value { get; set; }
    }
}

namespace AppService.Core.Models.Fhir.Resources
{
    public partial class DomainResource : Resource
    {
    }

    public partial class AllergyIntolerance : DomainResource
    {
    }

    public partial class Appointment : DomainResource
    {
        public List<Identifier> identifier { get; set; }
    }

    public partial class AppointmentResponse : DomainResource
    {
        public List<Identifier> identifier { get; set; }
    }

    public partial class Condition : DomainResource
    {
    }

    public partial class Medication : DomainResource
    {
    }

    public partial class MedicationStatement : DomainResource
    {
    }

    public partial class Observation : DomainResource
    {
    }

    public partial class Patient : DomainResource
    {
        public List<Identifier> identifier { get; set; }
    }

    public partial class Practitioner : DomainResource
    {
        public List<Identifier> identifier { get; set; }
    }

    public partial class Procedure : DomainResource
    {
    }

    public partial class Person : DomainResource
    {
        public List<Identifier> identifier { get; set; }
        public List<HumanName> name { get; set; }
        public List<Address> address { get; set; }
        /// <summary>
        /// Non-nullable, so an unset active reads false.
        /// </summary>
        public bool active { get; set; }
        public List<ContactPoint> telecom { get; set; }
        /// <summary>
        /// A string, so the date keeps whatever form the sender wrote; it isn't parsed here.
        /// </summary>
        public string birthDate { get; set; }
        public string gender { get; set; }
    }
}

namespace AppService.Core.Models.Fhir.Structures
{
    public partial class MessageHeader : Resources.DomainResource
    {
    }
}
