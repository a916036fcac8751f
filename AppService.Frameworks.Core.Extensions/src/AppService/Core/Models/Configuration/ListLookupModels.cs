/*
 * Lookup DTOs for calendars, diagnosis groups, note types, filters, states, answers and more,
 * spread over four namespaces. Many are partial and share their class with the empty or near-empty
 * declarations in the configuration models, where ExternalPatientFilterDto gains its Id. The
 * Common FinancialCenterDto gets its Name here.
 */
using System;
using System.Collections.Generic;

// The fields the list lookups (IListRepository) fill, taken from the list tables they read.
namespace AppService.Core.Models.Configuration
{
    public partial class CalendarDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// TimeZone is kept as a string name, and this type does no conversion.
        /// </summary>
        public string TimeZone { get; set; }
    }

    public partial class ChargeTicketDiagnosisGroupDto
    {
        public Guid DiagnosisCategoryId { get; set; }
        public string DiagnosisCategoryName { get; set; }
        /// <summary>
        /// Group and diagnosis DisplayOrder are both shorts: one orders groups, the other orders
        /// diagnoses within a group. Diagnoses stays null until filled.
        /// </summary>
        public short DisplayOrder { get; set; }
        public List<ChargeTicketDiagnosis> Diagnoses { get; set; }

        /// <summary>
        /// Not partial, so the nested ChargeTicketDiagnosis is fully declared here.
        /// </summary>
        public class ChargeTicketDiagnosis
        {
            public Guid Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public short DisplayOrder { get; set; }
        }
    }

    public partial class ClinicalNoteTypeDto
    {
        public Guid Id { get; set; }
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
    }

    public partial class ExternalPatientFilterDto
    {
        /// <summary>
        /// Only Name comes from here; the Id is declared in the configuration models.
        /// </summary>
        public string Name { get; set; }
    }

    public partial class ExternalTypeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class GenericFilterDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class ProblemStatusItemDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class StateDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Abbreviation { get; set; }
    }

    public partial class TimespanDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class ViewAnswerDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
    }

    public partial class VisitFormattingModelDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}

namespace AppService.Core.Models.FND.History
{
    public partial class HistoryGroupDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}

namespace AppService.Core.Models.Lists
{
    public partial class UserGroupUserDto
    {
        /// <summary>
        /// UserGroupUserDto gets only a Name from the list lookups.
        /// </summary>
        public string Name { get; set; }
    }
}

namespace AppService.Core.Models.Common
{
    public partial class FinancialCenterDto
    {
        public string Name { get; set; }
    }
}
