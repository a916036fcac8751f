/*
 * Adds the goal text to the health concern's other texts.
 */
namespace AppService.Core.Models.FND.FndPatientCarePlan
{
    public partial class FndHealthConcernDto
    {
        public string TextGoal { get; set; }
    }
}
