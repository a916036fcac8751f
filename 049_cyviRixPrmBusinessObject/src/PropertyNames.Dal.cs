namespace cyviRix.Prm.BusinessObject
{
	// Property name constants of the business objects, as the data access layer names them in spans and orderings.
	public partial class PatientHistoryDetail
	{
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
			public const string ResultDate = "ResultDate";
			public const string Visit = "Visit";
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
