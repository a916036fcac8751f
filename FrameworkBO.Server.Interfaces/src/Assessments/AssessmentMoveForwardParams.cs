namespace FrameworkBO.Server.Interfaces.Assessments
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.FND.VisitAssessment;
    using AppService.Core.Models.Users.Settings;
    using cyviRix.Framework.Context;

    /// <summary>
    /// Input for moving an assessment forward to a visit.
    /// </summary>
    public class AssessmentMoveForwardParams
    {
        /// <summary>
        /// Provider, who created the Visit Assessment.
        /// </summary>
        public CurrentUserDto CurrentUser { get; set; }

        /// <summary>
        /// Optional current user settings (needed to pass visit and patient data) 
        /// </summary>
        public CurrentUserSettingsDto CurrentUserSettings { get; set; }
        
        /// <summary>
        /// Starts as an empty dto so callers can fill it in without a null check.
        /// </summary>
        public AssessmentMoveForwardDto MoveForwardDto { get; set; } = new AssessmentMoveForwardDto();

        /// <summary>
        /// Indicates if RuleBlox is enabled, if visits beyond the current visit Id are to be considered
        /// </summary>
        public IEnumerable<Guid> RestrictedVisitUids { get; set; }
    }
}
