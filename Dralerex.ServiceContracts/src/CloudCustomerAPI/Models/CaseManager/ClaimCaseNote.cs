using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.CaseManager
{
    /// <summary>
    /// The ClaimCaseNote class represents a encounter.  Any given claim can have multiple encounters.
    /// This is similar to the UH2.0 ClaimCaseEncounter class.
    /// </summary>
    public class ClaimCaseNote
    {
		/// <summary>
		/// Note on a claim case, with author and creation time.
		/// </summary>
		public string ClaimCaseID { get; set; }

		public string ClaimCaseNoteID { get; set; }

		public string Note { get; set; }

		/// <summary>
		/// Only the name fields are used by getCreatedByName.
		/// </summary>
		public Person CreatedBy { get; set; }

		public DateTimeOffset DateCreated { get; set; }
	}

	/// <summary>
	/// Extension helpers for claim case notes.
	/// </summary>
	public static class ClaimCaseExtensions
	{
		/// <summary>
		/// Formats as "Last, First", e.g. "Smith, Ann"; throws if note or CreatedBy is null.
		/// </summary>
		public static string getCreatedByName(this ClaimCaseNote note)
		{
			return string.Format("{0}, {1}", note.CreatedBy.LastName, note.CreatedBy.FirstName);
		}
	}
}
