using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a documentbatchpatientmeasure
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the documentbatchpatientmeasure.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class DocumentBatchPatientMeasure : DocumentBatchPatientMeasureBase
	{
		protected internal DocumentBatchPatientMeasure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
