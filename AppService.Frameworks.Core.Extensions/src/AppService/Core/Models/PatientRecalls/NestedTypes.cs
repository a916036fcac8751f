/*
 * Nests the Diagnosis and HmRule shapes inside PatientRecallDto, each an Id and a Name, and the
 * recall's Diagnosis and HmRule properties use them.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC.Dx;
using System;

namespace AppService.Core.Models.PatientRecalls
{
    public partial class PatientRecallDto
    {
        public partial class DiagnosisDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
        }

        public partial class HmRuleDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
        }
    }
}
