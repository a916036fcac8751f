/*
 * Exposes a case authorization diagnosis row as an IDiagnosis, deriving its code, code type and
 * full description from the row through IMO_ICD_Helper.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCaseAuthorizationDx : RelCaseAuthorizationDxBase, IDiagnosis
	{
		/// <summary>
		/// Both arguments go unchanged to the base class, and only code in the same assembly or in
		/// subclasses can call this constructor.
		/// </summary>
		protected internal RelCaseAuthorizationDx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// The authorized diagnosis is this row itself (its codes and description).
		/// </summary>
		public RelCaseAuthorizationDx Diagnosis
		{
			get { return this; }
		}

		public string Code
		{
			get { return IMO_ICD_Helper.Code(this); }
		}

		public DiagnosisCodeType CodeType
		{
			get { return IMO_ICD_Helper.CodeType(this); }
		}

		public string FullDescription
		{
			get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
		}
	}
}
