/*
 * Shapes for incomplete visits: one listed visit with its billing and rendering providers, and the
 * provider change sent for a visit.
 */
using System;
using AppService.Core.Models.Common;

namespace AppService.Core.Models.FND.IncompleteVisits
{
    public partial class AssetCache
    {
    }

    public partial class IncompleteVisit
    {
        public Guid? AppointmentId { get; set; }
        public ProviderDto BillingProvider { get; set; }
        public string ClinicalNoteType { get; set; }
        public ProviderDto RenderingProvider { get; set; }
        /// <summary>
        /// The visit date is held as text rather than as a DateTime.
        /// </summary>
        public string VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    /// <summary>The providers of an incomplete visit; an empty rendering or supervising provider clears it.</summary>
    public partial class VisitUpdateProviderDto
    {
        public Guid VisitId { get; set; }
        /// <summary>
        /// Not nullable, so every update carries a billing provider; if it is left unset it is
        /// Guid.Empty.
        /// </summary>
        public Guid BillingProviderId { get; set; }
        public Guid? RenderingProviderId { get; set; }
        public Guid? SupervisingProviderId { get; set; }
    }
}
