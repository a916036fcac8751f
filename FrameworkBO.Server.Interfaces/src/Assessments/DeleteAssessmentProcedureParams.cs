namespace FrameworkBO.Server.Interfaces.Assessments
{
    using System;
    using System.Collections.Generic;
    using cyviRix.Framework.Context;
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Input for removing the procedures of an assessment from the visit and history.
    /// </summary>
    public class DeleteAssessmentProcedureParams
    {
        /// <summary>
        /// The visit of the assessment.
        /// </summary>
        public Visit Visit { get; set; }

        /// <summary>
        /// The current user.
        /// </summary>
        public CurrentUserDto CurrentUser { get; set; }

        /// <summary>
        /// Indicates if RuleBlox is enabled, if visits beyond the current visit Id are to be considered
        /// 
        /// Sample: FORM-GENERIC-ASSESSMENT for GU
        /// </summary>
        public IEnumerable<Guid> RestrictedVisitUids { get; set; }

        /// <summary>
        /// The FormLayout of the Assessment ( FND_SA_Forms.scFormLayoutUID )
        /// </summary>
        public Guid FormLayoutUid { get; set; }
    }
}
