/*
 * Builds a PatientAllergyDto from one patient history detail row. The allergy type is derived from
 * the history group's name, and the deleted flag from the history's inactive date.
 */
using AppService.Core.Models.Patients;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public static class PatientAllergyMapper
    {
        public static PatientAllergyDto MapPatientAllergy(PatientHistoryDetail row)
        {
            // The type is parsed from the first space-separated word of the group name,
            // case-sensitively. For example, "Drug Allergies" tries to match a member named Drug.
            // The TryParse result is ignored, so a failed parse leaves type at
            // default(AllergyType).
            Enum.TryParse(row.PatientHistory.HistoryGroup.Name.Split(' ')[0], false, out AllergyType type);

            // IsDeleted is true only when InactiveDate is set and later than DateTime.MinValue, so
            // a MinValue inactive date counts as still active.
            var entity = new PatientAllergyDto()
            {
                QuestionUid = row.QuestionUid,
                Allergen = row.QuestionName,
                Reaction = row.AnswerName,
                ActiveDate = row.PatientHistory.ActiveDate.DateTime,
                InactiveDate = row.PatientHistory.InactiveDate.DateTime,
                Type = type,
                Notes = row.PatientHistory?.Notes,
                IsDeleted = row.PatientHistory?.InactiveDate != null &&
                            row.PatientHistory.InactiveDate > DateTime.MinValue,
                IsNoKnownAllergyResponse = row.Question.IsNoKnownAllergyResponse(),
                IsNoInformationAvailable = row.Question.IsNoInformationAvailable()
            };

            return entity;
        }
    }
}
