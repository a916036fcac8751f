/*
 * Plain data shapes for an activity-since-last-visit summary: its configuration, its notes text,
 * and rows for labs, messages, visits, documents and prescriptions. None of these classes has
 * behavior of its own, and AslvEvent declares no members.
 */
using System;

namespace AppService.Core.Models.FND.ActivitySinceLastVisit
{
    public partial class ActivitySinceLastVisitConfigDto
    {
        /// <summary>
        /// One string rather than a collection, so a set of message types has to be packed into
        /// this single value.
        /// </summary>
        public string MessageTypes { get; set; }
    }

    public partial class ActivitySinceLastVisitSummaryDto
    {
        public string NotesHTML { get; set; }
    }

    public partial class AslvEvent
    {
    }

    public partial class AslvLabDto
    {
        public string AbnormalFlag { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsAbnormal, IsCritical and AbnormalFlag are set separately, and nothing here keeps the
        /// three consistent.
        /// </summary>
        public bool IsAbnormal { get; set; }
        public bool IsCritical { get; set; }
        /// <summary>
        /// Like ResultDate, this is not nullable, so an unset date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public string OrderStatus { get; set; }
        public int Qty { get; set; }
        public DateTime ResultDate { get; set; }
        public int ResultStatusID { get; set; }
    }

    public partial class AslvMessageDto
    {
        /// <summary>
        /// Nullable, unlike the dates on the lab, visit, document and prescription rows.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public string Description { get; set; }
        public string MessageType { get; set; }
        public string Urgency { get; set; }
    }

    public partial class AslvVisitDto
    {
        public string ProviderName { get; set; }
        public DateTime VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class PatientDocumentDto
    {
        public Guid AttachmentGroupId { get; set; }
        public DateTime Date { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string Type { get; set; }
    }

    public partial class PrescriptionDto
    {
        public DateTime EndDate { get; set; }
        public string Medication { get; set; }
        public string Prescriber { get; set; }
        public DateTime PrescriptionDate { get; set; }
    }
}
