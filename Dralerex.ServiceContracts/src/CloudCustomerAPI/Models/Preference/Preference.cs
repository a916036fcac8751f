using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Preference
{
	/// <summary>
	/// Represents a user preference.
	/// </summary>
	public class Preference
	{
		#region Properties
        /// <summary>
		/// Gets or sets the customer ID
		/// </summary>
		public string PreferenceID { get; set; }

        /// <summary>
		/// Gets or sets the visit preference name
		/// </summary>
		public string PreferenceName { get; set; }

		/// <summary>
		/// Gets or sets the visit preference values
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// Gets or sets the entity ID, optional, used on client-scoped, facility-scoped, or
		/// other preferences specific to other entities like Providers, etc.
		/// </summary>
		public string EntityID { get; set; }

		/// <summary>
		/// Gets or sets the identifier of the schedule scope of the preference (User, Client, Facility)
		/// </summary>
		public PreferenceScope PreferenceScope { get; set; }

		/// <summary>
		/// Gets or sets the user specified visit preference value, if this is the same as the UserPreferenceValueID
		/// If this value is null, the user specified customer ID
		/// </summary>
		public string PreferenceValueID { get; set; }
		#endregion
    }
}
