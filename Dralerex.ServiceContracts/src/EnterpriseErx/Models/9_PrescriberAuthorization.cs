/*
 * Data shapes for prescriber authorizations. AdditionalProperties holds a list of
 * PrescriberAuthorization items, and each item is an abstract base carrying Type and DataType,
 * with one subclass per kind of Data payload. PrescriberAuthorizationJsonConverter reads DataType
 * to choose the subclass when the list comes from JSON.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class AdditionalProperties
    {
        public IList<PrescriberAuthorization> PrescriberAuthorizations { get; set; }
    }

    /// <summary>
    /// Abstract, so reading it from JSON needs the converter to pick a concrete subclass. When it
    /// is read that way, the subclass follows from DataType, so the two agree.
    /// </summary>
    public abstract class PrescriberAuthorization
    {
        public PrescriberAuthorizationType Type { get; set; }
        public PrescriberAuthorizationDataType DataType { get; set; }
    }

    public class PrescriberAuthorizationString : PrescriberAuthorization
    {
        public string Data { get; set; }
    }

    public class PrescriberAuthorizationConditionalData : PrescriberAuthorization
    {
        public ConditionalData Data { get; set; }
    }

    public class PrescriberAuthorizationDate : PrescriberAuthorization
    {
        [Dralerex.ServiceContracts.EnterpriseErx.Attributes.DateOnly]
        public System.DateTime? Data { get; set; }
    }

    public class PrescriberAuthorizationPerson : PrescriberAuthorization
    {
        public Person Data { get; set; }
    }

    public class PrescriberAuthorizationTaxonomy : PrescriberAuthorization
    {
        [ValidEnum]
        public Taxonomy? Data { get; set; }
    }

    public class ConditionalData
    {
        public bool? State { get; set; }
        public string Info { get; set; }
    }

    public class Person
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NPI { get; set; }
    }
}
