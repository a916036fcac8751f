/*
 * Describe a custom observation user entry and its related rows. Both types carry
 * ObservationCustomUserId, so each related row, with its ObservationItemId, DisplayOrder and
 * LabelText, can be matched to its entry by that value.
 */
using System;

namespace AppService.Core.Models.FND.Observation
{
    public partial class FndObservationCustomUserDto
    {
        public Guid ClinicCenterId { get; set; }
        public string ExternalID { get; set; }
        public bool Inactive { get; set; }
        public bool IncludeDividingLine { get; set; }
        public Guid LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public Guid ObservationCustomUserId { get; set; }
        public Guid ProviderId { get; set; }
        /// <summary>
        /// A short rather than a bool, so it can hold more than two values.
        /// </summary>
        public short UserDefined { get; set; }
    }

    public partial class FndRelObservationCustomUserDto
    {
        public int DisplayOrder { get; set; }
        public string LabelText { get; set; }
        public Guid LastModifiedBy { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public Guid ObservationCustomUserId { get; set; }
        public Guid ObservationItemId { get; set; }
        public Guid RelObservationCustomUserId { get; set; }
        public bool ReviewDefined { get; set; }
        public short UserDefined { get; set; }
    }
}
