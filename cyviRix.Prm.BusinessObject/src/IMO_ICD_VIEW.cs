using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class IMO_ICD_VIEW

	/// <summary>
	/// Business object class for the IMO_ICD_VIEW.
	/// </summary>
	public class IMO_ICD_VIEW : IMO_ICD_VIEWBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of IMO_ICD_VIEW.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal IMO_ICD_VIEW(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
	}
	#endregion // class IMO_ICD_VIEW
}
