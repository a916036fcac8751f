/*
 * Exposes each column of a pharmacy view row as a read-write property that reads and writes the
 * DataRow directly through GetRowValue and SetRowValue, with nothing cached. The constructor
 * builds one PatientPharmacyRelation and registers it under the name PatientPharmacyPharmacy.
 * Unlike ViewPharmacyBase, Address and Phone1 to Phone3 are plain string columns rather than
 * wrapper objects, and this class overrides none of IsDBNullValue, GetProperty, IsComplete or
 * Validate.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewPharmacyEnhanced: the columns and relations of ViewPharmacyEnhanced.</summary>
	public class ViewPharmacyEnhancedBase : EntityObject<ViewPharmacyEnhanced>
	{
		/// <summary>
		/// Assigned only in the constructor and returned by PatientPharmacyPharmacy; the same
		/// instance is handed to AddRelation, so the property and the registered relation are one
		/// object.
		/// </summary>
		PatientPharmacyRelation _PatientPharmacyPharmacy;
		public ViewPharmacyEnhancedBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Built with the two-argument constructor, so no update or delete rule is passed here,
			// whereas ViewPharmacyBase passes Rule.None for both.
			_PatientPharmacyPharmacy = new PatientPharmacyRelation(this, "PatientPharmacyPharmacy");
			// The name must match a relation in the entity map, because GetRelationInfo looks it
			// up by this string, and it equals the name given to the relation above.
			AddRelation("PatientPharmacyPharmacy", EntityMap.GetRelationInfo("PatientPharmacyPharmacy"), _PatientPharmacyPharmacy);
		}
		/// <summary>
		/// PharmacyUid, Name and Inactive pass true as the last argument of both GetRowValue and
		/// SetRowValue; every other column passes false, so the getter and setter of each column
		/// agree.
		/// </summary>
		public virtual System.Guid PharmacyUid { get { return GetRowValue<System.Guid>("PharmacyUid", true); } set { SetRowValue<System.Guid>("PharmacyUid", value, true); } }
		public virtual string Name { get { return GetRowValue<string>("Name", true); } set { SetRowValue<string>("Name", value, true); } }
		public virtual System.Guid PharmacyClearinghouseUid { get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); } set { SetRowValue<System.Guid>("PharmacyClearinghouseUid", value, false); } }
		public virtual string PharmacyClearinghouseName { get { return GetRowValue<string>("PharmacyClearinghouseName", false); } set { SetRowValue<string>("PharmacyClearinghouseName", value, false); } }
		/// <summary>
		/// Address is the raw column string here; ViewPharmacyBase wraps the same column name in an
		/// Address object and writes it back in Validate.
		/// </summary>
		public virtual string Address { get { return GetRowValue<string>("Address", false); } set { SetRowValue<string>("Address", value, false); } }
		public virtual string Address1 { get { return GetRowValue<string>("Address1", false); } set { SetRowValue<string>("Address1", value, false); } }
		public virtual string Address2 { get { return GetRowValue<string>("Address2", false); } set { SetRowValue<string>("Address2", value, false); } }
		public virtual string City { get { return GetRowValue<string>("City", false); } set { SetRowValue<string>("City", value, false); } }
		public virtual string State { get { return GetRowValue<string>("State", false); } set { SetRowValue<string>("State", value, false); } }
		public virtual string Zip { get { return GetRowValue<string>("Zip", false); } set { SetRowValue<string>("Zip", value, false); } }
		public virtual string Country { get { return GetRowValue<string>("Country", false); } set { SetRowValue<string>("Country", value, false); } }
		public virtual string StreetAddress { get { return GetRowValue<string>("StreetAddress", false); } set { SetRowValue<string>("StreetAddress", value, false); } }
		/// <summary>
		/// Phone1, Phone2 and Phone3 are likewise raw strings, each beside its own number and
		/// type-name columns.
		/// </summary>
		public virtual string Phone1 { get { return GetRowValue<string>("Phone1", false); } set { SetRowValue<string>("Phone1", value, false); } }
		public virtual string PhoneNumber1 { get { return GetRowValue<string>("PhoneNumber1", false); } set { SetRowValue<string>("PhoneNumber1", value, false); } }
		public virtual string PhoneTypeName1 { get { return GetRowValue<string>("PhoneTypeName1", false); } set { SetRowValue<string>("PhoneTypeName1", value, false); } }
		/// <summary>
		/// There is one scrubbed number column, not one per phone slot.
		/// </summary>
		public virtual string PhoneNumberScrubbed { get { return GetRowValue<string>("PhoneNumberScrubbed", false); } set { SetRowValue<string>("PhoneNumberScrubbed", value, false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); } }
		public virtual string Phone2 { get { return GetRowValue<string>("Phone2", false); } set { SetRowValue<string>("Phone2", value, false); } }
		public virtual string PhoneNumber2 { get { return GetRowValue<string>("PhoneNumber2", false); } set { SetRowValue<string>("PhoneNumber2", value, false); } }
		public virtual string PhoneTypeName2 { get { return GetRowValue<string>("PhoneTypeName2", false); } set { SetRowValue<string>("PhoneTypeName2", value, false); } }
		public virtual string Phone3 { get { return GetRowValue<string>("Phone3", false); } set { SetRowValue<string>("Phone3", value, false); } }
		public virtual string PhoneNumber3 { get { return GetRowValue<string>("PhoneNumber3", false); } set { SetRowValue<string>("PhoneNumber3", value, false); } }
		public virtual string PhoneTypeName3 { get { return GetRowValue<string>("PhoneTypeName3", false); } set { SetRowValue<string>("PhoneTypeName3", value, false); } }
		public virtual string PartnerAccount { get { return GetRowValue<string>("PartnerAccount", false); } set { SetRowValue<string>("PartnerAccount", value, false); } }
		/// <summary>
		/// A plain bool cannot hold null, so a DBNull column cannot be told apart from false
		/// through this property; ViewPharmacyBase adds IsFaxOnlyNull for that.
		/// </summary>
		public virtual bool IsFaxOnly { get { return GetRowValue<bool>("IsFaxOnly", false); } set { SetRowValue<bool>("IsFaxOnly", value, false); } }
		public virtual string CrossStreet { get { return GetRowValue<string>("CrossStreet", false); } set { SetRowValue<string>("CrossStreet", value, false); } }
		public virtual string ServiceLevelCode { get { return GetRowValue<string>("ServiceLevelCode", false); } set { SetRowValue<string>("ServiceLevelCode", value, false); } }
		/// <summary>
		/// Same limit as IsFaxOnly: this class has no nullable companion for it.
		/// </summary>
		public virtual bool MailOrderEnabled { get { return GetRowValue<bool>("MailOrderEnabled", false); } set { SetRowValue<bool>("MailOrderEnabled", value, false); } }
		public virtual string SpecialtyIDCode { get { return GetRowValue<string>("SpecialtyIDCode", false); } set { SetRowValue<string>("SpecialtyIDCode", value, false); } }
		public virtual string Version { get { return GetRowValue<string>("Version", false); } set { SetRowValue<string>("Version", value, false); } }
		public virtual string PharmacyID { get { return GetRowValue<string>("PharmacyID", false); } set { SetRowValue<string>("PharmacyID", value, false); } }
		/// <summary>
		/// No setter; the relation object stays the one built in the constructor.
		/// </summary>
		public virtual PatientPharmacyRelation PatientPharmacyPharmacy { get { return _PatientPharmacyPharmacy; } }
	}
}
