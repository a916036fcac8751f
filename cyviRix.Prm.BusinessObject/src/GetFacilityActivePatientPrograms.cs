using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class GetFacilityActivePatientPrograms

	/// <summary>
	/// Business object class for the GetFacilityActivePatientPrograms.
	/// </summary>
	public class GetFacilityActivePatientPrograms : GetFacilityActivePatientProgramsBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of GetFacilityActivePatientPrograms.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal GetFacilityActivePatientPrograms(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
	}
	#endregion // class GetFacilityActivePatientPrograms
}
