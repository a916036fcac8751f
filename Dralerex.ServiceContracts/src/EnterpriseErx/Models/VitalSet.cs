using Dralerex.ServiceContracts.EnterpriseErx.Attributes;
using System;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    using Attributes = System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Vitals for a patient. Weight and Height may be null. When one of them is present, its
    /// Amount, Unit and ObservedDateTime are all required.
    /// </summary>
    public class VitalSet
    {
        /// <summary>
        /// Unique vital set identifier
        /// </summary>
        public long ID { get; set; }
        
        /// <summary>
        /// Unique session identifier.
        /// </summary>
        public long SessionID { get; set; }

        /// <summary>
        /// Unique identifier of the vital set. Must not be used to transmit protected health information (PHI). Any values exceeding 50 characters in length will be rejected
        /// </summary>
        [Attributes.Required]
        [Attributes.MaxLength(50)]
        public string ExternalID { get; set; }

        /// <summary>
        /// Indicates if the patient is pregnant.
        /// </summary>
        public bool IsPregnant { get; set; }

        /// <summary>
        /// Indicates if the patient is lactating.
        /// </summary>
        public bool IsLactating { get; set; }

        /// <summary>
        /// Weight, sent in pounds or kilograms.
        /// </summary>
        public VitalObservation<WeightUnit> Weight { get; set; }

        /// <summary>
        /// Height, sent in inches or centimeters.
        /// </summary>
        public VitalObservation<HeightUnit> Height { get; set; }
    }

    /// <summary>
    /// One measured value with its unit enum. For example, Amount 70 with Unit Kilogram means 70
    /// kg. Because Amount is a double, [Required] cannot reject an omitted value; it simply arrives
    /// as 0.
    /// </summary>
    public class VitalObservation<TUnitType>
    {
        /// <summary>
        /// Amount of the vital.
        /// </summary>
        [Attributes.Required]
        public double Amount { get; set; }

        /// <summary>
        /// Unit of the vital.
        /// </summary>
        [Attributes.Required]
        public TUnitType Unit { get; set; }

        /// <summary>
        /// Date and time the vital was taken.
        /// </summary>
        [Attributes.Required]
        public DateTime ObservedDateTime { get; set; }
    }
}
