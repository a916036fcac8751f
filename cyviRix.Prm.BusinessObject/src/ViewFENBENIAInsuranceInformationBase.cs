/*
 * Maps each column of one ViewFENBENIAInsuranceInformation row to a typed, virtual property. Each
 * getter reads its column by its string name through GetRowValue. Each setter writes it through
 * SetRowValue with the same name, type and flag, so a getter and its setter always agree. The
 * class keeps no state of its own: the DataRow and ObjectContext given to the constructor hold the
 * data.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewFENBENIAInsuranceInformation: the columns and relations of ViewFENBENIAInsuranceInformation.</summary>
	public class ViewFENBENIAInsuranceInformationBase : EntityObject<ViewFENBENIAInsuranceInformation>
	{
		/// <summary>
		/// Hands the row and context to EntityObject unchanged. The properties below read and write
		/// that same row, so it must carry a column for each name used here.
		/// </summary>
		public ViewFENBENIAInsuranceInformationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		/// <summary>
		/// Uid and IsSubscriberSelf are the only properties that pass true as the third argument.
		/// Every other column passes false.
		/// </summary>
		public virtual System.Guid Uid { get { return GetRowValue<System.Guid>("Uid", true); } set { SetRowValue<System.Guid>("Uid", value, true); } }
		public virtual System.Guid RemoteSubscriberID { get { return GetRowValue<System.Guid>("RemoteSubscriberID", false); } set { SetRowValue<System.Guid>("RemoteSubscriberID", value, false); } }
		public virtual string SubscriberName { get { return GetRowValue<string>("SubscriberName", false); } set { SetRowValue<string>("SubscriberName", value, false); } }
		public virtual string SubscriberLastName { get { return GetRowValue<string>("SubscriberLastName", false); } set { SetRowValue<string>("SubscriberLastName", value, false); } }
		/// <summary>
		/// The subscriber name is kept both whole and split into last, first and middle parts.
		/// Nothing here derives one from the others, so each is read from its own column and
		/// setting one leaves the rest unchanged.
		/// </summary>
		public virtual string SubscriberFirstName { get { return GetRowValue<string>("SubscriberFirstName", false); } set { SetRowValue<string>("SubscriberFirstName", value, false); } }
		public virtual string SubscriberMiddleName { get { return GetRowValue<string>("SubscriberMiddleName", false); } set { SetRowValue<string>("SubscriberMiddleName", value, false); } }
		public virtual string SubscriberAddress { get { return GetRowValue<string>("SubscriberAddress", false); } set { SetRowValue<string>("SubscriberAddress", value, false); } }
		/// <summary>
		/// SubscriberDOB, EffectiveFrom, ExpiryDate and LastModifiedDate are plain DateTime. The
		/// property type cannot show a missing value, so what a DBNull column yields is left to
		/// GetRowValue.
		/// </summary>
		public virtual System.DateTime SubscriberDOB { get { return GetRowValue<System.DateTime>("SubscriberDOB", false); } set { SetRowValue<System.DateTime>("SubscriberDOB", value, false); } }
		public virtual string SubscriberGender { get { return GetRowValue<string>("SubscriberGender", false); } set { SetRowValue<string>("SubscriberGender", value, false); } }
		public virtual string SubscriberRelation { get { return GetRowValue<string>("SubscriberRelation", false); } set { SetRowValue<string>("SubscriberRelation", value, false); } }
		/// <summary>
		/// IsSubscriberSelf is exposed as an int, not a bool, so callers compare it with a number.
		/// Nothing here limits it to 0 or 1.
		/// </summary>
		public virtual int IsSubscriberSelf { get { return GetRowValue<int>("IsSubscriberSelf", true); } set { SetRowValue<int>("IsSubscriberSelf", value, true); } }
		public virtual string PolicyNumber { get { return GetRowValue<string>("PolicyNumber", false); } set { SetRowValue<string>("PolicyNumber", value, false); } }
		public virtual string GroupNumber { get { return GetRowValue<string>("GroupNumber", false); } set { SetRowValue<string>("GroupNumber", value, false); } }
		/// <summary>
		/// EffectiveFrom and ExpiryDate are independent columns. No check here keeps EffectiveFrom
		/// on or before ExpiryDate.
		/// </summary>
		public virtual System.DateTime EffectiveFrom { get { return GetRowValue<System.DateTime>("EffectiveFrom", false); } set { SetRowValue<System.DateTime>("EffectiveFrom", value, false); } }
		public virtual System.DateTime ExpiryDate { get { return GetRowValue<System.DateTime>("ExpiryDate", false); } set { SetRowValue<System.DateTime>("ExpiryDate", value, false); } }
		public virtual System.Guid InsurancePlanUid { get { return GetRowValue<System.Guid>("InsurancePlanUid", false); } set { SetRowValue<System.Guid>("InsurancePlanUid", value, false); } }
		/// <summary>
		/// Name through PhoneTypeName carry no Subscriber prefix and are separate columns from the
		/// Subscriber fields above. Renaming one means changing both the property and its column
		/// string.
		/// </summary>
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue<string>("Name", value, false); } }
		public virtual string Address { get { return GetRowValue<string>("Address", false); } set { SetRowValue<string>("Address", value, false); } }
		public virtual string City { get { return GetRowValue<string>("City", false); } set { SetRowValue<string>("City", value, false); } }
		public virtual string State { get { return GetRowValue<string>("State", false); } set { SetRowValue<string>("State", value, false); } }
		public virtual string Zip { get { return GetRowValue<string>("Zip", false); } set { SetRowValue<string>("Zip", value, false); } }
		public virtual string Phone { get { return GetRowValue<string>("Phone", false); } set { SetRowValue<string>("Phone", value, false); } }
		public virtual string PhoneTypeName { get { return GetRowValue<string>("PhoneTypeName", false); } set { SetRowValue<string>("PhoneTypeName", value, false); } }
		/// <summary>
		/// Carrier holds text while CarrierID holds a Guid. Setting one does not update the other.
		/// </summary>
		public virtual string Carrier { get { return GetRowValue<string>("Carrier", false); } set { SetRowValue<string>("Carrier", value, false); } }
		public virtual System.Guid CarrierID { get { return GetRowValue<System.Guid>("CarrierID", false); } set { SetRowValue<System.Guid>("CarrierID", value, false); } }
		public virtual string AccountType { get { return GetRowValue<string>("AccountType", false); } set { SetRowValue<string>("AccountType", value, false); } }
		/// <summary>
		/// LastModifiedDate and LastModifiedByUid are ordinary settable columns, and nothing in
		/// this class fills them in.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", false); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, false); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual string EDIBillingID { get { return GetRowValue<string>("EDIBillingID", false); } set { SetRowValue<string>("EDIBillingID", value, false); } }
	}
}
