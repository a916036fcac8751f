using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class HL7MessageError

	/// <summary>
	/// Business object class for the HL7MessageError.
	/// </summary>
	public class HL7MessageError : HL7MessageErrorBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of HL7MessageError.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal HL7MessageError(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
	}
	#endregion // class HL7MessageError
}
