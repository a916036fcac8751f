/*
 * Groups fixed string keys in a static class, next to two small enums for review units and AR
 * batch states. The keys are plain strings compared by value, and several of them are numeric
 * text.
 */
namespace cyviRix.Prm.BusinessObject
{
    public static class SalesForceData
    {
        /// <summary>
        /// These are const fields, so their values are compiled into every calling assembly, and a
        /// changed value only reaches a caller when that caller is rebuilt.
        /// </summary>
        public const string LANTAVIA = "ICSMNT";
        public const string LANTAVIA_SIGCAPTURE = "ICSSIG";
        public const string LANTAVIA_SIGCAPTURE_PAD = "ICSSIGPAD";
        public const string APRIMAMOBILE = "APRIMAMOBILE";
        public const string AMBIR = "AMBIRMNT";
        public const string MELVORIA_HOLTER = "MELVORIAHOLT";
        public const string MELVORIA_SPIROMETRY = "MELVORIASPIRO";
        public const string MELVORIA_ECG = "MELVORIAECG";
        public const string MELVORIA_IQVITALS = "MELVORIASVS";
        public const string WELCHALLYN_ECG = "WAECG";
        public const string WELCHALLYN_EKG = "WAEKG";
        public const string WELCHALLYN_SPOTVITAL = "WASVS";
        public const string WELCHALLYN_ABPM = "WAABPM";
        public const string WELCHALLYN_SPIROMETRY = "WASPIRO";
        /// <summary>
        /// IMO_DIAGNOSIS and IMO_PROCEDURE hold the same value, so a check against either tests one
        /// and the same key.
        /// </summary>
        public const string IMO_DIAGNOSIS = "CODES";
        public const string IMO_PROCEDURE = "CODES";
        public const string CODESCRUB = "CODESCRUB";
        public const string EDUCATIONFORMGROUP = "PEM";
        public const string EDUCATIONFORMGROUP_ADDL = "PEMADDL";
        public const string FACILITYPORTAL = "FACPORT";
        public const string PATIENTPORTAL_PROVIDER = "PATPORT";
        public const string PATIENTPORTAL_OTHERPROVIDER = "PATPORT2";
        public const string FDB = "DRGINT";
        public const string FDB_DOSING = "DRGINT2";
        public const string ERX = "ERX";
        public const string EPCS = "EPCS";
        public const string EDI_CLAIM_PROVIDER = "IMCEC";
        public const string EDI_CLAIM_PERCLAIM = "IMCEC2";
        public const string EDI_ELIGIBILITY = "IMCELI";
        public const string EDI_REMITTANCE_PROVIDER = "IMCERA";
        public const string EDI_REMITTANCE_TRANSACTION = "IMCERA2";
        public const string PT_CONTENT = "PTCONTENT";
        public const string CSSN = "CSSNMNT";
        public const string DICOM_IMAGE_VIEWER = "DICOMIMAGEVIEWER";
        public const string COMMONWELL = "COMMONWELL";
        public const string APPRISSHEALTH = "Appriss Health";
        public const string IMMUNIZATIONHX = "Immunization Hx";
        /// <summary>
        /// IMMUNIZATIONREGISTRY and IR_HIE below hold the same value and are interchangeable in
        /// comparisons.
        /// </summary>
        public const string IMMUNIZATIONREGISTRY = "IR/HIE";
        public const string PROTECTEDTRUSTSMTP = "ProtectedTrustSMTP";
        public const string LOGICOY = "LOGICOY";
        public const string TELEHEALTH = "550027";
        public const string TESTFAIL = "NOSUCHLICENSE";
        public const string QRS_ECG = "QRSECG";
        public const string QRS_SPIRO = "QRSSPIRO";
        public const string CDS = "CDS";
        public const string EPA = "EPA";
        public const string IR_HIE = "IR/HIE";
        public const string DIRECT_SECURE_ACCESS = "DIRECT SECURE ACCESS";
        public const string PERSIVIA_AUC = "540072";
        public const string PERSIVIA_AUC_VAR_ONLY = "540073";
        public const string PERSIVIA_AUC_FTE = "540081";
        public const string PERSIVIA_AUC_VAR_ONLY_FTE = "540083";
        public const string PERSIVIA_CARETRAK = "540075";
        public const string IMO_INTELLIGENT_PROBLEM_LIST = "540076";
        public const string IMO_INTELLIGENT_PROBLEM_LIST_FTE = "540086";
        public const string IMO_INTELLIGENT_PROBLEM_LIST_TRIAL = "540087";
		public const string IDVALID = "IDVALID";
    }

	/// <summary>
	/// Values are explicit, so stored numbers stay stable if members move, and Auto is the zero
	/// default.
	/// </summary>
	public enum ReviewUnitOptions 
	{
		Auto = 0,
		Metric = 1,
		English = 2,
		Both = 3

	}

    /// <summary>
    /// Values are implicit and run 0 to 3, with Undefined as the default, so inserting a member
    /// shifts the numbers of those after it.
    /// </summary>
    public enum ARBatchStateEnum
    {
        Undefined,
        Open,
        Complete,
        Closed
    }
}
