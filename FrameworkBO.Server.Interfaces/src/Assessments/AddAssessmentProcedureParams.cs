namespace FrameworkBO.Server.Interfaces.Assessments
{
    using System;
    using AppService.Core.Models.Users.Settings;
    using cyviRix.Framework.Context;
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Input for adding the procedures of an assessment to the visit and history.
    /// </summary>
    public class AddAssessmentProcedureParams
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
        /// Optional current user settings (needed to pass visit and patient data) 
        /// </summary>
        public CurrentUserSettingsDto CurrentUserSettings { get; set; }

        /// <summary>
        /// The FormLayout of the Assessment ( FND_SA_Forms.scFormLayoutUID )
        /// </summary>
        public Guid FormLayoutUid { get; set; }

        /// <summary>
        /// Indicates if multiple entries of the same procedure are allowed when updating
        /// the history with the assessment data.
        /// 
        /// NOTE: The way the allowMulti flag is used, it seems that setting it to ‘false’ actually allows procedure
        /// duplicates in the database. This behavior was preserved when implementing Assessment Procedure handling
        /// in the REST API.
        /// </summary>
        public bool AllowMulti { get; set; }
    }
}
