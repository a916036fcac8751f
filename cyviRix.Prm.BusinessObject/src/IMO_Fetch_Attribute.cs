using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class IMO_Fetch_Attribute

	/// <summary>
	/// Business object class for the IMO_Fetch_Attribute.
	/// </summary>
	public class IMO_Fetch_Attribute : IMO_Fetch_AttributeBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of IMO_Fetch_Attribute.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal IMO_Fetch_Attribute(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
	}
	#endregion // class IMO_Fetch_Attribute
}
