/*
 * Describes a chart note type: its ID, description and abbreviation, audit stamps and logins,
 * flags for what notes of this type require, and billing and transition-of-care settings.
 */
using System;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class ChartNoteType
	{
        public string ID { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// DateDeleted and DateArchived are not nullable. An unset value therefore reads as
        /// default(DateTimeOffset), the minimum value with a zero offset, and never as null.
        /// </summary>
        public DateTimeOffset DateDeleted { get; set; }

        public DateTimeOffset DateCreated { get; set; }

        public DateTimeOffset LastUpdate { get; set; }

        public string CreatedByLogin_ID { get; set; }

        public string LastUpdateLogin_ID { get; set; }

        public string Abbreviation { get; set; }

        public bool IsDralerexContent { get; set; }

        public bool RequiresEandM { get; set; }

        public bool RequiresCoSignature { get; set; }

        public bool RequiresAssessment { get; set; }

        public bool RequiresChiefComplaint { get; set; }

        public bool CanBeTransitionOfCare { get; set; }

        public string ArchivedByLogin_ID { get; set; }

        public DateTimeOffset DateArchived { get; set; }

        public bool DoNotBill { get; set; }

        public bool ProviderRequiresCoSignature { get; set; }

	}
}
