/*
 * Declares the diagnosis contract: a code with its ICD-9 and ICD-10 forms and descriptions.
 * Sub-interfaces add an optional HCC community factor, a long lexical code, or editable notes,
 * billing and custom-code flags.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
	public enum DiagnosisCodeType
	{
		ICD9,
		ICD10
	}

	public interface IDiagnosis
	{
		String Code { get; }
		DiagnosisCodeType CodeType { get; }
		String Code9 { get; set; }
		String Code10 { get; set; }
		String CodeDescription { get; set; }
		String FullDescription { get; }
	}

    public interface IDiagnosisHcc : IDiagnosis
    {
        decimal? HccCommunityFactorsNull { get; }
    }

    public interface IRelFindTableMUDiagnosis : IDiagnosis
    {
        long LexCode { get; }
    }

	public interface IEditableDiagnosis : IDiagnosis
	{
		String Notes { get; set; }
		bool IsBillable { get; set; }
		bool IsCustomCode { get; }
	}
}
