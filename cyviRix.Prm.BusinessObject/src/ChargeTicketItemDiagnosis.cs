/*
 * Diagnosis entry on a charge ticket that carries ICD-9 and ICD-10 codes plus optional HCC,
 * lexical and SNOMED data, while Code, CodeType and FullDescription are worked out by
 * IMO_ICD_Helper from this object. Constructors chain: the longest delegates to the seven-argument
 * one, which delegates to the six-argument one, and among constructors only that six-argument one
 * sets IsAddIn. The description is stored as the base Name, and every constructor passes a null
 * identifier and an empty panel Guid to the base.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
	public class ChargeTicketItemDiagnosis : ChargeTicketItemAdd, IDiagnosis
	{
		private string _code9;
		private string _code10;
		private readonly bool _complete;
		private readonly string _axisName;
		private readonly string _searchDefinition;
		private bool _isAddIn;
		private readonly bool _isTerminated;

		private decimal? _hccCommunityFactorsNull;
		private int? _hccModelCatNull;
		private long? _lexicalCodeNull;
		
		public ChargeTicketItemDiagnosis(string code9, string code10, string name, bool complete, string axisName, bool isAddIn, bool isTerminated, decimal? hccCommunityFactors, int? hccModelCat, long? lexicalCode, long? snomedCTConceptId, long? parentLexicalCode, string primaryLexicalDescription)
			: this(code9, code10, name, complete, axisName, isAddIn, isTerminated)
		{
			_hccCommunityFactorsNull = hccCommunityFactors;
			_hccModelCatNull = hccModelCat;
			_lexicalCodeNull = lexicalCode;

            SnomedCTConceptId = snomedCTConceptId;
            ParentLexicalCode = parentLexicalCode;
            PrimaryLexicalDescription = primaryLexicalDescription;

		}

		/// <summary>
		/// _isTerminated is readonly, so IsTerminated can only be set here or through the longest
		/// overload; every other constructor leaves it false.
		/// </summary>
		public ChargeTicketItemDiagnosis(string code9, string code10, string name, bool complete, string axisName, bool isAddIn, bool isTerminated)
			: this(code9, code10, name, complete, axisName, isAddIn)
		{
			_isTerminated = isTerminated;
		}

		public ChargeTicketItemDiagnosis(string code9, string code10, string name, bool complete, string axisName, bool isAddIn)
			: base(null, name, Guid.Empty)
		{

			_code9 = code9;
			_code10 = code10;
			_complete = complete;
			_axisName = axisName;
			_isAddIn = isAddIn;
		}

		/// <summary>
		/// Unlike the six-argument overload, this one leaves IsAddIn false; the three-argument and
		/// search-definition constructors chain through it.
		/// </summary>
		public ChargeTicketItemDiagnosis(string code9, string code10, string name, bool complete, string axisName)
			: base(null, name, Guid.Empty)
		{
			_code9 = code9;
			_code10 = code10;
			_complete = complete;
			_axisName = axisName;
		}

		/// <summary>
		/// ICD-9-only form: Code10 and AxisName stay null.
		/// </summary>
		public ChargeTicketItemDiagnosis(string code9, string name, bool complete)
			: this(code9, null, name, complete, null)
		{
		}

		/// <summary>
		/// Only path that sets SearchDefinition; IsAddIn and IsTerminated remain false.
		/// </summary>
		public ChargeTicketItemDiagnosis(string code9, string code10, string name, bool complete, string axisName, string searchDefinition)
			: this(code9, code10, name, complete, axisName)
		{
			_searchDefinition = searchDefinition;
		}

		public bool Complete
		{
			get { return _complete; }
		}

		public string Code
		{
			get { return IMO_ICD_Helper.Code(this); }
		}

		public DiagnosisCodeType CodeType
		{
			get { return IMO_ICD_Helper.CodeType(this); }
		}

		public string Code9
		{
			get { return _code9; }
			set
			{
				_code9 = value;
			}
		}

		public string Code10
		{
			get { return _code10; }
			set
			{
				_code10 = value;
			}
		}

		/// <summary>
		/// Alias for the base Name, so setting the description also changes Name.
		/// </summary>
		public string CodeDescription
		{
			get { return Name; }
			set { Name = value; }
		}

		public string FullDescription
		{
			get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
		}

		

		public string AxisName
		{
			get { return _axisName; }
		}

		public string SearchDefinition
		{
			get { return _searchDefinition; }
		}

		public bool IsAddIn
		{
			get { return _isAddIn; }
			set
			{
				_isAddIn = value;
			}
		}

		public bool IsTerminated
		{
			get { return _isTerminated; }
		}

		public decimal? HccCommunityFactors
		{
			get { return _hccCommunityFactorsNull; }
			set { _hccCommunityFactorsNull = value; }
		}

		public int? HccModelCat
		{
			get { return _hccModelCatNull; }
			set { _hccModelCatNull = value; }
		}

		public long? LexicalCode
		{
			get { return _lexicalCodeNull; }
			set { _lexicalCodeNull = value; }
		}

        public long? SnomedCTConceptId { get; set; }

        /// <summary>
        /// Get-only, so it can be assigned only in a constructor; it stays null unless the longest
        /// overload is used, and the same holds for PrimaryLexicalDescription.
        /// </summary>
        public long? ParentLexicalCode { get; }

        public string PrimaryLexicalDescription { get; }
    }
}
