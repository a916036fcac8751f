/*
 * Carries GalraNor care data. Care plan goals are read and posted as text, and
 * GalraNorCarePlansGoalsUriDto names the patient problem and visit the goals belong to. A patient
 * care summary sets the current visit's diagnosis plan beside the previous one, with the goals and
 * the problem story. Problem history is requested by code, page number and size, and returned
 * through the generic PaginatedResult with its PaginationMeta.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Models.Visits;

namespace AppService.Core.Models.GalraNor
{
    public partial class GalraNorCarePlanGoalsDto
    {
        public string Goal { get; set; }
    }

    public partial class GalraNorCarePlanGoalsPostDto
    {
        public string Goal { get; set; }
    }

    public partial class GalraNorCarePlansGoalsUriDto
    {
        public Guid PatientProblemUid { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class GalraNorPatientCareSummaryDTO
    {
        public GalraNorCarePlanGoalsDto CarePlanGoals { get; set; }
        public VisitDiagnosisPlanDto CurrentVisitDiagnosisPlan { get; set; }
        public PatientProblemStoryDTO PatientProblemStory { get; set; }
        public VisitDiagnosisPlanDto PreviousVisitDiagnosisPlan { get; set; }
    }

    public partial class GalraNorPatientProblemHxUri
    {
        public string Code10 { get; set; }
        /// <summary>
        /// IsPatientProblem is typed object, so it holds whatever value it was given.
        /// </summary>
        public object IsPatientProblem { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public Guid? PatientUid { get; set; }
    }

    public partial class GalraNorVisitDiagnosisListQuery
    {
        public string Code10 { get; set; }
    }

    public partial class PaginatedResult<T>
    {
        /// <summary>
        /// Data holds the items of one page, described by Meta's PageNumber, PageSize and
        /// TotalCount.
        /// </summary>
        public List<T> Data { get; set; }
        public PaginationMeta Meta { get; set; }
    }

    public partial class PaginationMeta
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
    }
}
