/*
 * Plain settable diagnosis record implementing IDiagnosis, where Code and CodeType are stored
 * values rather than derived ones.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class DiagnosisBODto : IDiagnosis
	{
		public string Code { get; set; }
	    public DiagnosisCodeType CodeType { get; set; }
		public String Code9 { get; set; }
		public String Code10 { get; set; }
		public String CodeDescription { get; set; }
		public String FullDescription { get; set; }
		public long LexCode { get; set; }
	}
}
