namespace FrameworkBO.Server.Interfaces.Assessments
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.Users.Settings;
    using cyviRix.Framework.Context;
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Input for deleting one visit assessment form.
    /// </summary>
    public class AssessmentDeleteParams
    {
        /// <summary>
        /// Identifies the assessment form to delete, not the visit.
        /// </summary>
        public Guid VisitAssessmentFormId { get; set; }
        
        /// <summary>
        /// Unlike the charge ticket args, RestrictedVisitUids here has no default and may be null.
        /// </summary>
        public CurrentUserDto CurrentUser { get; set; }

        /// <summary>
        /// Indicates if RuleBlox is enabled, if visits beyond the current visit Id are to be considered
        /// </summary>
        public IEnumerable<Guid> RestrictedVisitUids { get; set; }
    }
}
