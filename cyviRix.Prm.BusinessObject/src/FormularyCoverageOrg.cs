namespace cyviRix.Prm.BusinessObject
{
	#region Class FormularyCoverageOrg

	/// <summary>
	/// Business object class for the FormularyCoverageOrg.
	/// </summary>
	public class FormularyCoverageOrg : FormularyCoverageOrgBase
	{

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of FormularyCoverageOrg.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal FormularyCoverageOrg(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		}
		
		#endregion // Constructors
	}
	#endregion // class FormularyCoverageOrg
}
