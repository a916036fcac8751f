namespace cyviRix.Prm.BusinessObject
{
	#region Class FormularyTextMessage

	/// <summary>
	/// Business object class for the FormularyTextMessage.
	/// </summary>
	public class FormularyTextMessage : FormularyTextMessageBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of FormularyTextMessage.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal FormularyTextMessage(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
	}
	#endregion // class FormularyTextMessage
}
