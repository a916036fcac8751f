using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class for table RelPracticeFormPatient
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class RelPracticeFormPatient : RelPracticeFormPatientBase
	{
	}
}
