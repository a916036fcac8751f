/*
 * Describes a prescribed medication as XmlSerializer elements emitted in declaration order, mixing
 * plain strings with nested types for coding, quantity, refills and dates. MedicationRequested has
 * the same shape under another root name, so the same fields fill both.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("MedicationPrescribed")]
    public class MedicationPrescribed
    {
        [XmlElement("DrugDescription")]
        public string DrugDescription { get; set; }
        [XmlElement("DrugCoded")]
        public DrugCoded DrugCoded { get; set; }
        [XmlElement("Quantity")]
        public DrugQuantity Quantity { get; set; }
        [XmlElement("DaysSupply")]
        public string DaysSupply { get; set; }
        [XmlElement("Directions")]
        public string Directions { get; set; }
        [XmlElement("Note")]
        public string Note { get; set; }
        [XmlElement("Refills")]
        public DrugRefills Refills { get; set; }
        /// <summary>
        /// This is an int rather than a nullable, so a Substitutions element is written with 0 even
        /// when nothing was set.
        /// </summary>
        [XmlElement("Substitutions")]
        public int Substitutions { get; set; }
        [XmlElement("WrittenDate")]
        public WrittenDate WrittenDate { get; set; }
        [XmlElement("LastFillDate")]
        public LastFillDate LastFillDate { get; set; }
        [XmlElement("ExpirationDate")]
        public ExpirationDate ExpirationDate { get; set; }
        [XmlElement("EffectiveDate")]
        public EffectiveDate EffectiveDate { get; set; }
        [XmlElement("PeriodEnd")]
        public PeriodEnd PeriodEnd { get; set; }
        [XmlElement("DeliveredOnDate")]
        public DeliveredOnDate DeliveredOnDate { get; set; }
        [XmlElement("DateValidated")]
        public DateValidated DateValidated { get; set; }
        /// <summary>
        /// XmlElement on a list yields one repeated Diagnosis element per item with no wrapper
        /// element; a null list writes nothing.
        /// </summary>
        [XmlElement("Diagnosis")]
        public List<Diagnosis> Diagnosis { get; set; }
        [XmlElement("PriorAuthorization")]
        public PriorAuthorization PriorAuthorization { get; set; }
        [XmlElement("DrugUseEvaluation")]
        public List<DrugUseEvaluation> DrugUseEvaluation { get; set; }
        /// <summary>
        /// Each code becomes its own DrugCoverageStatusCode element, so two codes give two sibling
        /// elements.
        /// </summary>
        [XmlElement("DrugCoverageStatusCode")]
        public List<string> DrugCoverageStatusCode { get; set; }
        [XmlElement("PriorAuthorizationStatus")]
        public string PriorAuthorizationStatus { get; set; }
        /// <summary>
        /// The property name is plural but the element is singular: each item is written as
        /// StructuredSIG.
        /// </summary>
        [XmlElement("StructuredSIG")]
        public List<StructuredSIG> StructuredSIGs { get; set; }
        [XmlElement("HistorySource")]
        public HistorySource HistorySource { get; set; }
        [XmlElement("DoNotFill")]
        public string DoNotFill { get; set; }
        [XmlElement("NeededNoLaterThan")]
        public NeededNoLaterThan NeededNoLaterThan { get; set; }
        [XmlElement("TimeZone")]
        public TimeZone TimeZone { get; set; }
        [XmlElement("NeededNoLaterThanReason")]
        public string NeededNoLaterThanReason { get; set; }
    }

    /// <summary>
    /// Adds no members. When it is used as a property, its element name comes from that property's
    /// attribute and not from this root.
    /// </summary>
    [XmlRoot("MedicationRequested")]
    public class MedicationRequested : MedicationPrescribed
    {
    }
}
