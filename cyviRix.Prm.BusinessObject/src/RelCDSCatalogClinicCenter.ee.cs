namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject.Interfaces;

	/// <summary>
	/// Represents the business object RelCDSCatalogClinicCenter.
	/// </summary>
	public class RelCDSCatalogClinicCenter : RelCDSCatalogClinicCenterBase
	{
		#region Constructors
		/// <summary>
		/// RelCDSCatalogClinicCenter constructor.
		/// </summary>
		protected internal RelCDSCatalogClinicCenter( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
		}
		#endregion
	}
}
