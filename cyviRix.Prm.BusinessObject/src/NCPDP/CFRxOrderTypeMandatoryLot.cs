using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;

namespace cyviRix.Prm.BusinessObject.NCPDP
{
	/// <remarks/>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CFRxOrderTypeMandatoryLot : CFRxOrderType
	{
	}
}
