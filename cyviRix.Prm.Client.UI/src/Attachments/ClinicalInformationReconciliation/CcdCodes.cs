using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation
{
	/// <summary>
	/// The code systems (by HL7 OID) that imported clinical documents use, with their names.
	/// </summary>
	public static class CcdCodes
	{
		public static readonly string[] Icd9CodeSystem = { "2.16.840.1.113883.6.103", "2.16.840.1.113883.6.104", "2.16.840.1.113883.6.2" };
		public static readonly string[] Icd10CodeSystem = { "2.16.840.1.113883.6.90", "2.16.840.1.113883.6.3", "2.16.840.1.113883.6.4" };

		private static readonly Dictionary<string, string> codingSystemNames = new Dictionary<string, string>
		{
			{ "2.16.840.1.113883.6.96", "SNOMED CT" },
			{ "2.16.840.1.113883.6.88", "RxNorm" },
			{ "2.16.840.1.113883.6.69", "NDC" },
			{ "2.16.840.1.113883.6.103", "ICD-9-CM" },
			{ "2.16.840.1.113883.6.104", "ICD-9-CM" },
			{ "2.16.840.1.113883.6.2", "ICD-9-CM" },
			{ "2.16.840.1.113883.6.90", "ICD-10-CM" },
			{ "2.16.840.1.113883.6.3", "ICD-10" },
			{ "2.16.840.1.113883.6.4", "ICD-10-PCS" },
			{ "2.16.840.1.113883.6.1", "LOINC" },
			{ "2.16.840.1.113883.6.12", "CPT-4" },
			{ "2.16.840.1.113883.3.26.1.5", "NDF-RT" },
			{ "2.16.840.1.113883.4.9", "UNII" },
			{ "2.16.840.1.113883.12.292", "CVX" },
		};

		/// <summary>The name of the code system with this OID, or the OID itself when unknown.</summary>
		public static string GetCodingSystemName(string codeSystemIdentifier)
		{
			string name;
			return codeSystemIdentifier != null && codingSystemNames.TryGetValue(codeSystemIdentifier, out name) ? name : codeSystemIdentifier;
		}
	}
}
