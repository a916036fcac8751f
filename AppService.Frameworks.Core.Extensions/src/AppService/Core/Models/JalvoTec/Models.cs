/*
 * Data-transfer classes for the JalvoTec and TelsaLia exchanges: patient problem history rows,
 * users with their group memberships, and the add and update payloads for visit diagnoses, plus
 * paging and filter values. None of them validates or computes anything. Several identifiers are
 * typed as object arrays or plain object rather than Guid, so code reading them must cast the
 * elements itself. TelsaLiaVisitDiagnosisDto declares no members here.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.JalvoTec
{
    public partial class JalvoTecPatientProblemHxDto
    {
        /// <summary>
        /// Code10 and Code9 are object arrays here but Code10 is a plain string in
        /// TelsaLiaAddVisitDiagnosisDto, so moving a value between the two shapes needs an explicit
        /// conversion.
        /// </summary>
        public object[] Code10 { get; set; }
        public object[] Code9 { get; set; }
        public decimal? HccCommunityFactors { get; set; }
        public int? HccModelCat { get; set; }
        public long? LexicalCode { get; set; }
        public string Notes { get; set; }
        public object[] PatientProblemUid { get; set; }
        public DateTime? VisitDate { get; set; }
        /// <summary>
        /// VisitDiagnosisUid is a non-nullable Guid and reads Guid.Empty when unset, while
        /// PatientProblemUid and VisitUid are untyped object arrays.
        /// </summary>
        public Guid VisitDiagnosisUid { get; set; }
        public object[] VisitUid { get; set; }
    }

    public partial class JalvoTecUserDto
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Null until assigned. Each group entry carries its own MemberUserUid, which nothing here
        /// ties to this user.
        /// </summary>
        public List<JalvoTecUserGroupDto> UserGroupDtos { get; set; }
        public string Username { get; set; }
    }

    public partial class JalvoTecUserGroupDto
    {
        public Guid MemberUserUid { get; set; }
        public string UserGroupName { get; set; }
        public string UserGroupType { get; set; }
        public Guid UserGroupUid { get; set; }
    }

    public partial class JalvoTecUserUriDto
    {
        public object[] CurrentUserUid { get; set; }
    }

    public partial class JalvoTecVisitDiagosisUri
    {
        /// <summary>
        /// Plain ints that default to 0 when not set. Nothing here checks their range.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }

    public partial class TelsaLiaAddVisitDiagnosisDto
    {
        public string Code10 { get; set; }
        public decimal? HccCommunityFactors { get; set; }
        public int? HccModelCat { get; set; }
        public long? LexicalCode { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class TelsaLiaPatientProblemHxUri
    {
        public bool? Inactive { get; set; }
        /// <summary>
        /// IsPatientProblem is typed object while Inactive and hasVisit are nullable bools. The
        /// lower-case hasVisit keeps that exact casing wherever member names are matched
        /// case-sensitively.
        /// </summary>
        public object IsPatientProblem { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public Guid? PatientUid { get; set; }
        public bool? hasVisit { get; set; }
    }

    public partial class TelsaLiaUpdateVisitDiagnosisDto
    {
        public decimal? HccCommunityFactors { get; set; }
        public int? HccModelCat { get; set; }
        public long? LexicalCode { get; set; }
    }

    public partial class TelsaLiaVisitDiagnosisDto
    {
    }
}
