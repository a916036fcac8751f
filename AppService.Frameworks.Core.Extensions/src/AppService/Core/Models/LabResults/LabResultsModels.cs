/*
 * Data-transfer classes for lab results and vital signs. An ObservationOrderDto carries
 * order-level details and a sequence of ObservationValueDto results. VitalSignsDto gathers
 * VitalSign entries, each tagged with a VitalName member. Only VitalSign has a constructor, and it
 * sets all three of its properties at once. VitalSignsDto starts with an empty list, so entries
 * can be added without a null check.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.LabResults
{
    public partial class ObservationOrderDto
    {
        public string AbnormalFlagCode { get; set; }
        /// <summary>
        /// Approved and IsApproved are two independent flags, and nothing in this class keeps them
        /// equal.
        /// </summary>
        public bool Approved { get; set; }
        public bool IsApproved { get; set; }
        public string Laboratory { get; set; }
        public string Name { get; set; }
        public string NewNote { get; set; }
        public string Notes { get; set; }
        public Guid ObservationOrderId { get; set; }
        public Guid ObservationOrderUid { get; set; }
        /// <summary>
        /// Typed as IEnumerable, so it may be a lazily evaluated sequence rather than a list. It is
        /// null until assigned.
        /// </summary>
        public IEnumerable<ObservationValueDto> ObservationValueDtos { get; set; }
        public string OrderingProvider { get; set; }
        public string Procedure { get; set; }
        public string Result { get; set; }
        public DateTime? ResultDate { get; set; }
    }

    public partial class ObservationValueDto
    {
        public string AbnormalFlagCode { get; set; }
        public string ApprovedBy { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsApproved { get; set; }
        public bool IsNormal { get; set; }
        public string LabLocation { get; set; }
        /// <summary>
        /// The normal range bounds are strings. Compare them with a value only after parsing: as
        /// text, "9" sorts after "10".
        /// </summary>
        public string NormalMax { get; set; }
        public string NormalMin { get; set; }
        public DateTime? ObservationDate { get; set; }
        public Guid? ObservationItemUid { get; set; }
        public Guid ObservationValueUid { get; set; }
        public string Status { get; set; }
        public string Unit { get; set; }
        public string ValueDesc { get; set; }
    }

    /// <summary>
    /// One vital sign of an observation order: which vital, its LOINC name and its value.
    /// </summary>
    public partial class VitalSign
    {
        public VitalSign(VitalName name, string loincName, string value)
        {
            Name = name;
            LoincName = loincName;
            Value = value;
        }

        public VitalName Name { get; set; }
        public string LoincName { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// The members take underlying values 0 through 8 in declaration order, so BMI is 0 and
        /// Diastolic is 8. Inserting a member shifts the value of every member after it.
        /// </summary>
        public enum VitalName
        {
            BMI,
            RR,
            O2,
            Heart_Rate,
            Weight,
            Height,
            Temperature,
            Systolic,
            Diastolic
        }
    }

    public partial class VitalSignsDto
    {
        public List<VitalSign> Vitals { get; set; } = new List<VitalSign>();
    }
}
