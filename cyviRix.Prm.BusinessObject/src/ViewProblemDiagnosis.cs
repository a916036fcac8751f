/*
 * Exposes a problem diagnosis row through IDiagnosis, choosing the ICD-10 code when present and
 * otherwise the ICD-9 code. Code9, Code10 and CodeDescription are re-declared to read the base
 * values while their setters discard assignments.
 */
using System;
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class ViewProblemDiagnosis : ViewProblemDiagnosisBase, IDiagnosis {
		public ViewProblemDiagnosis( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
		
		public string Code {
			get {
				// Code10 wins whenever it is non-empty; otherwise Code9 is returned as is, which
				// may itself be null or empty.
				if(!String.IsNullOrEmpty(this.Code10)) {
					return Code10;
				} else {
					return Code9;
				}
			}
		}

		/// <summary>
		/// Reports ICD10 when Code returns the Code10 value, otherwise ICD9.
		/// </summary>
		public DiagnosisCodeType CodeType {
			get {
				if(!String.IsNullOrEmpty(this.Code10)) {
					return DiagnosisCodeType.ICD10;
				}
				return DiagnosisCodeType.ICD9;
			}
		}

		new public string Code9 {
			get {
				return base.Code9;
			}
			set {
			}
		}

		new public string Code10 {
			get {
				return base.Code10;
			}
			set {
			}
		}

		new public string CodeDescription {
			get {
				return base.CodeDescription;
			}
			set {
			}
		}

		public string FullDescription {
			get {
				// Builds the text through IMO_ICD_Helper, passing this object and true.
				return IMO_ICD_Helper.BuildFullDescription(this, true);
			}
		}
	}
}
