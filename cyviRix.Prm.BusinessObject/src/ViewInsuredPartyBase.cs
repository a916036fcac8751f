/*
 * Exposes one row of the ViewInsuredParty view as typed Guid properties and as related objects.
 * The constructor registers seven relations by name and takes each RelationInfo from the entity
 * map. Each relation property then finds its linked object from the value of the matching
 * foreign-key column. Setting a relation property passes the object and the pair of column names
 * to SetRelatedObject.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewInsuredParty: the columns and relations of ViewInsuredParty.</summary>
	public class ViewInsuredPartyBase : EntityObject<ViewInsuredParty>
	{
		/// <summary>
		/// Each name given to GetRelationInfo is a key in ViewInsuredPartyMap.GetRelationInfos, and
		/// these seven calls cover all seven entries that map adds.
		/// </summary>
		public ViewInsuredPartyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			AddRelation("Corporation", EntityMap.GetRelationInfo("Corporation"));
			AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
			AddRelation("Ethnicity", EntityMap.GetRelationInfo("Ethnicity"));
			AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
			AddRelation("MaritalStatus", EntityMap.GetRelationInfo("MaritalStatus"));
			AddRelation("Race", EntityMap.GetRelationInfo("Race"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
		}
		/// <summary>
		/// This is the key column. It is the only property that passes true to GetRowValue and
		/// SetRowValue, and the map marks it non-null and required. The other seven Guid columns
		/// pass false and allow DBNull.
		/// </summary>
		public virtual System.Guid PersonInsurancePlanUid { get { return GetRowValue<System.Guid>("PersonInsurancePlanUid", true); } set { SetRowValue<System.Guid>("PersonInsurancePlanUid", value, true); } }
		public virtual System.Guid PersonUid { get { return GetRowValue<System.Guid>("PersonUid", false); } set { SetRowValue<System.Guid>("PersonUid", value, false); } }
		public virtual System.Guid CorporationUid { get { return GetRowValue<System.Guid>("CorporationUid", false); } set { SetRowValue<System.Guid>("CorporationUid", value, false); } }
		public virtual System.Guid InsurancePlanUid { get { return GetRowValue<System.Guid>("InsurancePlanUid", false); } set { SetRowValue<System.Guid>("InsurancePlanUid", value, false); } }
		public virtual System.Guid EthnicityUid { get { return GetRowValue<System.Guid>("EthnicityUid", false); } set { SetRowValue<System.Guid>("EthnicityUid", value, false); } }
		public virtual System.Guid GenderUid { get { return GetRowValue<System.Guid>("GenderUid", false); } set { SetRowValue<System.Guid>("GenderUid", value, false); } }
		public virtual System.Guid MaritalStatusUid { get { return GetRowValue<System.Guid>("MaritalStatusUid", false); } set { SetRowValue<System.Guid>("MaritalStatusUid", value, false); } }
		public virtual System.Guid RaceUid { get { return GetRowValue<System.Guid>("RaceUid", false); } set { SetRowValue<System.Guid>("RaceUid", value, false); } }
		public virtual Corporation Corporation
		{
			// The related object is looked up by the value that CorporationUid holds when the
			// getter runs, read untyped as object.
			get { return (Corporation)GetRelatedObject("Corporation", GetRowValue<object>("CorporationUid")); }
			// Both column names are CorporationUid because the map's RelationInfo for Corporation
			// joins on the same column name on each side. The other six relations follow the same
			// pattern.
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}
		public virtual InsurancePlan InsurancePlan
		{
			get { return (InsurancePlan)GetRelatedObject("InsurancePlan", GetRowValue<object>("InsurancePlanUid")); }
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}
		public virtual ListEthnicity Ethnicity
		{
			get { return (ListEthnicity)GetRelatedObject("ListEthnicity", GetRowValue<object>("EthnicityUid")); }
			set { SetRelatedObject(value, "EthnicityUid", "EthnicityUid"); }
		}
		public virtual ListGender Gender
		{
			get { return (ListGender)GetRelatedObject("ListGender", GetRowValue<object>("GenderUid")); }
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}
		public virtual ListMaritalStatus MaritalStatus
		{
			get { return (ListMaritalStatus)GetRelatedObject("ListMaritalStatus", GetRowValue<object>("MaritalStatusUid")); }
			set { SetRelatedObject(value, "MaritalStatusUid", "MaritalStatusUid"); }
		}
		public virtual ListRace Race
		{
			get { return (ListRace)GetRelatedObject("ListRace", GetRowValue<object>("RaceUid")); }
			set { SetRelatedObject(value, "RaceUid", "RaceUid"); }
		}
		public virtual Person Person
		{
			get { return (Person)GetRelatedObject("Person", GetRowValue<object>("PersonUid")); }
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}
	}
}
