/*
 * Gives each of several partial business object classes a nested static PropertyNames class of
 * string constants, so callers can name a property through an identifier that the compiler checks
 * instead of through a bare literal. Each constant's value is spelled exactly like its own
 * identifier, and new entries should keep that pattern.
 */
namespace cyviRix.Prm.BusinessObject
{
	// Property name constants of the business objects, as the data access layer names them in spans and orderings.
	public partial class PatientHistoryDetail
	{
		/// <summary>
		/// Each PropertyNames class is nested, so it is reached through its owner, as in
		/// PatientHistoryDetail.PropertyNames.PatientHistory. Equal names under different owners
		/// therefore do not clash.
		/// </summary>
		public static class PropertyNames
		{
			public const string PatientHistory = "PatientHistory";
		}
	}

	public partial class PatientHistory
	{
		public static class PropertyNames
		{
			public const string HistoryGroup = "HistoryGroup";
		}
	}

	public partial class Visit
	{
		public static class PropertyNames
		{
			public const string VisitDate = "VisitDate";
		}
	}

	public partial class RelMedicationDiagnosis
	{
		public static class PropertyNames
		{
			/// <summary>
			/// This DisplayOrder and the one under RelMedicationProblem are separate constants with
			/// the same text. Changing one does not change the other.
			/// </summary>
			public const string DisplayOrder = "DisplayOrder";
		}
	}

	public partial class RelMedicationProblem
	{
		public static class PropertyNames
		{
			public const string DisplayOrder = "DisplayOrder";
		}
	}

	public partial class ViewResultTracking
	{
		public static class PropertyNames
		{
			/// <summary>
			/// These are const fields, so at compile time their values are copied into every
			/// assembly that uses them. A changed value reaches that assembly only after it is
			/// rebuilt.
			/// </summary>
			public const string ResultDate = "ResultDate";
			public const string Visit = "Visit";
			public const string AbnormalFlagCode = "AbnormalFlagCode";
			public const string AttachmentType = "AttachmentType";
			public const string DueDate = "DueDate";
			public const string OrderType = "OrderType";
			public const string PatientUid = "PatientUid";
			public const string ProviderName = "ProviderName";
			public const string ProviderUid = "ProviderUid";
			public const string RPNResultTypeID = "RPNResultTypeID";
			public const string ResultStatusID = "ResultStatusID";
			public const string Status = "Status";
			public const string UrgencyDisplayOrder = "UrgencyDisplayOrder";
			public const string UrgencyName = "UrgencyName";
			public const string VisitDate = "VisitDate";
			public const string VisitProcedureName = "VisitProcedureName";
		}
	}

	public partial class ViewPayerCredit
	{
		public static class PropertyNames
		{
			public const string PayerCreditUid = "PayerCreditUid";
			public const string IsFullyAllocated = "IsFullyAllocated";
			public const string Void = "Void";
			public const string HasActiveSuperbills = "HasActiveSuperbills";
			public const string PaymentTypeUid = "PaymentTypeUid";
			public const string DefaultRefundPaymentTypeUid = "DefaultRefundPaymentTypeUid";
			public const string InsurancePayerUid = "InsurancePayerUid";
			public const string AccountResponsiblePartyUid = "AccountResponsiblePartyUid";
			public const string ReferenceNumber = "ReferenceNumber";
			public const string DepositUid = "DepositUid";
			public const string ResponsiblePartyFullName = "ResponsiblePartyFullName";
			public const string Note = "Note";
		}
	}

	public partial class ObservationOrder
	{
		public static class PropertyNames
		{
			/// <summary>
			/// ResultDate and ResultStatusID repeat the text of the same-named constants under
			/// ViewResultTracking, but each owner keeps its own copy.
			/// </summary>
			public const string LastModifiedDate = "LastModifiedDate";
			public const string ObservationUid = "ObservationUid";
			public const string ResultDate = "ResultDate";
			public const string ResultStatusID = "ResultStatusID";
		}
	}

	public partial class ViewFindAttachments
	{
		public static class PropertyNames
		{
			public const string PersonUid = "PersonUid";
			public const string AttachmentUid = "AttachmentUid";
		}
	}

	public partial class PatientProblemDiagnosisHistory
	{
		public static class PropertyNames
		{
			public const string Visit = "Visit";
			public const string ProblemStatus = "ProblemStatus";
		}
	}
}
