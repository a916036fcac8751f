using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region Class HL7PartnerMessage

	/// <summary>
	/// Business object class for the HL7PartnerMessage.
	/// </summary>
	public class HL7PartnerMessage : HL7PartnerMessageBase
	{
		#region Constructors

		/// Constructors are protected internal so that BusinessObjects cannot be 
		/// constructed directly in a Business Process. Use the Context.CreateObject()
		/// method only.
		///
		/// Note: For cross library Process usage, these constructors may need to 
		/// change to public.

		/// <summary>
		/// Constructs an instance of HL7PartnerMessage given rows that were already fetched.
		/// </summary>
		/// <param name="aRow">The DataRow containing the HL7PartnerMessage data.</param>
		/// <param name="aContext">The contextual DataSet containing related data.</param>
		protected internal HL7PartnerMessage(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}

		#endregion // Constructors
	}
	#endregion // class HL7PartnerMessage
}
