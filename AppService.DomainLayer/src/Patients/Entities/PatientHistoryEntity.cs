/*
 * Models a patient's history entries. Each PatientHistoryEntity carries a group, display order,
 * notes, an active and inactive date range and optional visit links, and holds detail entities
 * that pair a question with an answer id and display names.
 */
using System;
using System.Collections.Generic;

using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Patients.Entities
{
    public class PatientHistoryDetailEntity :
        DomainEntity
    {
        public Values.QuestionValue Question { get; set; }
        public Guid? AnswerId { get; set; }

        public string QuestionName { get; set; }

        public string AnswerName { get; set; }

        public bool Denies { get; set; }
    }

    public class PatientHistoryEntity :
        DomainEntity
    {
        public Guid? GroupId { get; set; }
        public Guid? VisitProcedureId { get; set; }

        public string Name { get; set; }

        public int DisplayOrder { get; set; }

        public string Notes { get; set; }

        public DateTime? ActiveDate { get; set; }

        public DateTime? InactiveDate { get; set; }

        public bool IsPatientInput { get; set; }
        public Guid? VisitId { get; set; }

        /// <summary>
        /// A plain sequence rather than a DomainEntityCollection, with no initializer, so it is
        /// null until assigned.
        /// </summary>
        public IEnumerable<PatientHistoryDetailEntity> Details { get; set; }
    }
}
