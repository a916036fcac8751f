/*
 * Presents an active diagnosis row through IDiagnosis as read-only data. The codes come from the
 * base columns, both descriptions return Name, Code is built by IMO_ICD_Helper, and every setter
 * throws NotSupportedException.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindActiveDx : ViewFindActiveDxBase, IDiagnosis
	{
		protected internal ViewFindActiveDx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public string Code
		{
			get { return IMO_ICD_Helper.Code(this); }
		}

		public DiagnosisCodeType CodeType
		{
			// Any non-empty Code10 means ICD10; otherwise ICD9 is reported, even when Code9 is
			// empty as well.
			get { return !String.IsNullOrEmpty(Code10) ? DiagnosisCodeType.ICD10 : DiagnosisCodeType.ICD9; }
		}

		public string CodeDescription
		{
			get { return Name; }
			set { throw new NotSupportedException(); }
		}

		public string FullDescription
		{
			get { return Name; }
		}

		string IDiagnosis.Code9
		{
			get { return base.Code9; }
			set { throw new NotSupportedException(); }
		}

		string IDiagnosis.Code10
		{
			get { return base.Code10; }
			set { throw new NotSupportedException(); }
		}
	}
}
