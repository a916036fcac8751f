namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject.Interfaces;

	/// <summary>
	/// Represents the business object RelCDSCatalogProvider.
	/// </summary>
	public class RelCDSCatalogProvider : RelCDSCatalogProviderBase
	{
		#region Constructors
		/// <summary>
		/// RelCDSCatalogProvider constructor.
		/// </summary>
		protected internal RelCDSCatalogProvider( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
