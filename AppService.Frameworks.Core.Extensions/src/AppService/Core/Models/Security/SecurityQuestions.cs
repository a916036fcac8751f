/*
 * Security questions travel as SecurityQuestionDto items, each with an id, its text, an optional
 * answer and a display order. Three wrapper DTOs, for account questions and answers, patient
 * security questions and the forgot-password flow, each hold the same Questions sequence.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Security
{
    /// <summary>A portal security question, with the patient's answer where one is given or stored (hashed).</summary>
    public partial class SecurityQuestionDto
    {
        public Guid Id { get; set; }
        public string Text { get; set; }
        public string Answer { get; set; }
        public int DisplayOrder { get; set; }
    }

    public partial class SecurityAccountQuestionsAnswersDto
    {
        public IEnumerable<SecurityQuestionDto> Questions { get; set; }
    }

    public partial class PatientSecurityQuestionsDto
    {
        public IEnumerable<SecurityQuestionDto> Questions { get; set; }
    }

    public partial class ForgotPatientPortalPasswordDto
    {
        public IEnumerable<SecurityQuestionDto> Questions { get; set; }
    }
}
