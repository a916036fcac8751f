/*
 * Implements IDiagnosis for the diagnosis entity by passing itself to IMO_ICD_Helper for its code,
 * code type and full description, so each read calls the helper.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppDiagnosis.
	/// </summary>
	public class CppDiagnosis : CppDiagnosisBase, IDiagnosis
	{
		public CppDiagnosis( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}

		#region IDiagnosis Members



		public string Code
		{
			get
			{
				return IMO_ICD_Helper.Code((IDiagnosis)this);
			}
		}

		public DiagnosisCodeType CodeType
		{
			get
			{
				return IMO_ICD_Helper.CodeType((IDiagnosis)this);
			}
		}

		public string FullDescription
		{
			get
			{
				return IMO_ICD_Helper.BuildFullDescription((IDiagnosis)this, true);
			}
		}

		#endregion
	}
}
