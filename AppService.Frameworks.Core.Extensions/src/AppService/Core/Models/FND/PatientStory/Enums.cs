/*
 * Two phases; CaseType is 0, so it is the enum's default value.
 */
namespace AppService.Core.Models.FND.PatientStory
{
    public enum CaseTypePhase
    {
        CaseType,
        TimeType
    }
}
