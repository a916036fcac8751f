/*
 * Defines the terminology route templates as string constants. Prefix has no trailing slash, so
 * each route appends its own "/segment".
 */
namespace Dralerex.ServiceContracts.TerminologyAPI
{
	/// <summary>
	/// Route definitions
	/// </summary>
	public static class Routes
	{
		public const string Prefix = "terminology";

		public static class BillingCodes
		{
			public const string Search = Prefix + "/billingcodes";
			/// <summary>
			/// Repeats "/billingcodes" instead of building on Search, so the two constants must be
			/// changed together.
			/// </summary>
			public const string Categories = Prefix + "/billingcodes/categories";
		}

		public static class CodeableConcepts
		{
			public const string ROOT = Prefix + "/codeableConcepts";
		}

		public static class Immunizations
		{
			public const string ROOT = Prefix + "/immunizations";
			/// <summary>
			/// A literal that is not built from Prefix, so changing Prefix leaves it at
			/// "terminology/immunization-names".
			/// </summary>
			public const string SearchByName = "terminology/immunization-names";
		}

		public static class Match
		{
			public const string ROOT = Prefix + "/match";
		}

		public static class Orders
		{
			public const string ROOT = Prefix + "/orders";
		}

		public static class Problems
		{
			public const string ROOT = Prefix + "/problems";
		}

		public static class Symptoms
		{
			public const string ROOT = Prefix + "/symptoms";
		}
	}
}
