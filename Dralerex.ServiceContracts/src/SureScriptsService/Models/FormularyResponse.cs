/*
 * Bundles a formulary result: numeric status fields, three Dispensable lists, and copay and
 * coverage details from the Surescripts formulary data model. Every status field starts at -1 and
 * carries DefaultValue(-1). XmlSerializer therefore writes an attribute only when its value is not
 * -1. On read, a missing attribute leaves -1 in place.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dralerex.Surescripts.DataModel.Formulary;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "formularyResponse")]
    [XmlRoot("formularyResponse")]
    public class FormularyResponse
    {
        /// <summary>
        /// Because -1 is both the starting value and the omitted default, a status really set to -1
        /// is dropped on write and reads back the same as one never sent.
        /// </summary>
        [XmlAttribute("formularyStatus")]
        [DataMember(Name = "formularyStatus")]
        [DefaultValue(-1)]
        public long FormularyStatus { get; set; } = -1;

        [XmlAttribute("unlistedPrescBrandStatus")]
        [DataMember(Name = "unlistedPrescBrandStatus")]
        [DefaultValue(-1)]
        public int UnlistedPrescriptionBrandStatus { get; set; } = -1;

        [XmlAttribute("unlistedPrescGenericStatus")]
        [DataMember(Name = "unlistedPrescGenericStatus")]
        [DefaultValue(-1)]
        public int UnlistedPrescriptionGenericStatus { get; set; } = -1;

        [XmlAttribute("unlistedOTCBrandStatus")]
        [DataMember(Name = "unlistedOTCBrandStatus")]
        [DefaultValue(-1)]
        public int UnlistedOTCBrandStatus { get; set; } = -1;

        [XmlAttribute("unlistedOTCGenericStatus")]
        [DataMember(Name = "unlistedOTCGenericStatus")]
        [DefaultValue(-1)]
        public int UnlistedOTCGenericStatus { get; set; } = -1;

        [XmlAttribute("unlistedSuppliesStatus")]
        [DataMember(Name = "unlistedSuppliesStatus")]
        [DefaultValue(-1)]
        public int UnlistedSuppliesStatus { get; set; } = -1;

        [XmlAttribute("relativeCostLimit")]
        [DataMember(Name = "relativeCostLimit")]
        [DefaultValue(-1)]
        public int RelativeCostLimit { get; set; } = -1;

        /// <summary>
        /// XmlElement with no wrapper writes each entry as a repeated dispensableDrug element
        /// directly under the root, unlike the wrapped lists below.
        /// </summary>
        [DataMember(Name = "dispensableDrug")]
        [XmlElement("dispensableDrug")]
        public List<Dispensable> Dispensables { get; set; }

        /// <summary>
        /// Entries are Dispensable objects, written as unwrapped Formulary elements.
        /// </summary>
        [DataMember(Name = "formulary")]
        [XmlElement("Formulary")]
        public List<Dispensable> Formularies { get; set; }

        /// <summary>
        /// With XmlArray and no XmlArrayItem, each child is named after its type, so entries appear
        /// as Dispensable elements inside alternatives.
        /// </summary>
        [DataMember(Name = "alternative")]
        [XmlArray("alternatives")]
        public List<Dispensable> Alternatives { get; set; }

        [DataMember(Name = "copayDetails")]
        [XmlArray("copayDetails")]
        public List<Copay> CopayDetails { get; set; }

        [DataMember(Name = "summaryCopays")]
        [XmlArray("summaryCopays")]
        public List<Copay> SummaryCopays { get; set; }

        [DataMember(Name = "coverageDetails")]
        [XmlArray("coverageDetails")]
        public List<Coverage> CoverageDetails { get; set; }
    }
}
