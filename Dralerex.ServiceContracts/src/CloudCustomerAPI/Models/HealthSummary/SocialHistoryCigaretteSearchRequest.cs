using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// Cigarette Search Request
    /// </summary>
    /// <remarks>
    /// The <c>Category</c> is always: <see cref="SocialHistoryCategory.Habit_Cigarettes"/>
    /// </remarks>
    public class SocialHistoryCigaretteSearchRequest
    {
        /// <summary>
        /// Has no setter and is set only in the constructor, so every instance reports
        /// Habit_Cigarettes and a caller cannot search another category with this type.
        /// </summary>
        private SocialHistoryCategory _category;

        /// <summary>
        /// Create a new instance of <see cref="SocialHistoryCigaretteSearchRequest"/> with <c>Category</c> <see cref="SocialHistoryCategory.Habit_Cigarettes"/>
        /// </summary>
        public SocialHistoryCigaretteSearchRequest()
        {
            // Set here rather than left at the enum default, because the default member is not
            // known to be Habit_Cigarettes.
            _category = SocialHistoryCategory.Habit_Cigarettes;
        }

        /// <summary>
        /// Patient id AND the Dependent Of Patient ID, if applicable (PatientID)
        /// </summary>
        [Required]
        public string PatientId { get; set; }

        /// <summary>
        /// Category (Category)
        /// </summary>
        /// <remarks>This member contains only 'Get' access</remarks>
        public SocialHistoryCategory Category
        {
            // A get-only property; a serializer that writes through setters cannot change it, and
            // an incoming value for Category has no field to land in.
            get { return _category; }
        }
    }
}
