/*
 * Wraps a service-site row's numeric ID columns as enums. Each property casts the stored ID to its
 * enum, and a null column reads back as that enum's None. The getters cast without checking, so
 * enum values must equal the IDs held in the columns.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEMServiceSite"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEMServiceSite entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEMServiceSite anInstance = 
	///			(ListEMServiceSite) context.GetObject(typeof(ListEMServiceSite), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEMServiceSite : ListEMServiceSiteBase
	{	
		#region Constructor
		protected internal ListEMServiceSite(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext){}

		#endregion
		/// <summary>
		/// Setting None writes 0 into PlaceOfServiceID, not a null column. Reading either a null
		/// column or 0 yields None.
		/// </summary>
		public PlaceOfServiceTypes PlaceOfService
		{
			set
			{
				PlaceOfServiceID = (int)value;
			}
			get
			{
				if (IsDBNullValue("PlaceOfServiceID"))
					return PlaceOfServiceTypes.None;

				return (PlaceOfServiceTypes)PlaceOfServiceID;
			}
		}

		/// <summary>
		/// The value is narrowed to short when stored in TypeOfServiceID.
		/// </summary>
		public VisitComplexityBase.TypeOfServices TypeOfService
		{
			set
			{
				TypeOfServiceID = (short)value;
			}
			get
			{
				if (IsDBNullValue("TypeOfServiceID"))
					return VisitComplexityBase.TypeOfServices.None;

				return (VisitComplexityBase.TypeOfServices) TypeOfServiceID;
			}
		}

		public VisitComplexityBase.PlaceOfServiceDetails PlaceOfServiceDetail
		{
			set
			{
				PlaceOfServiceDetailID = (short)value;
			}
			get
			{
				if (IsDBNullValue("PlaceOfServiceDetailID"))
					return VisitComplexityBase.PlaceOfServiceDetails.None;

				return (VisitComplexityBase.PlaceOfServiceDetails) PlaceOfServiceDetailID;
			}
		}
		/// <summary>
		/// Members map one to one onto PlaceOfServiceID values, so renumbering a member changes how
		/// existing rows read.
		/// </summary>
		public enum PlaceOfServiceTypes
		{
			None = 0,
			Office = 1,
			HospitalObervation = 2,
			HospitalInpatient = 3,
			HospitalCriticalCare = 4,
			HospitalER = 5,
			NursingFaclity = 6,
			HomeServices = 7,
			RestHome = 8,
			Telehealth = 9,
			AssistedLivingFacility = 10,
		}
	}
}
