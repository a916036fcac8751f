/*
 * Wraps one DataRow of the PersonContact table as an entity. The constructor gives a newly created
 * row its key and registers three relations. The scalar properties read and write columns of the
 * row by name. The three object properties resolve or replace foreign-key columns through the
 * related entities. The relation names registered here are the keys built by
 * PersonContactMap.GetRelationInfos, and every column name used must match one the map writes into
 * the table schema.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of PersonContact: the columns and relations of PersonContact.</summary>
	public class PersonContactBase : EntityObject<PersonContact>
	{
		public PersonContactBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// A created row that has no key yet gets a fresh Guid, because the map declares
			// PersonContactUid non-null and makes it the table's primary key; rows loaded with a
			// key, or created with one already set, keep theirs.
			if (IsCreated && Row["PersonContactUid"] == DBNull.Value) Row["PersonContactUid"] = Guid.NewGuid();
			// Each name is passed to EntityMap.GetRelationInfo and must equal a key that
			// PersonContactMap.GetRelationInfos adds.
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
			AddRelation("ContactPerson", EntityMap.GetRelationInfo("ContactPerson"));
			AddRelation("ContactRelationship", EntityMap.GetRelationInfo("ContactRelationship"));
		}
		/// <summary>
		/// The key column is the only one passed true here, matching the only column
		/// PersonContactMap.IsRequired accepts.
		/// </summary>
		public virtual System.Guid PersonContactUid { get { return GetRowValue<System.Guid>("PersonContactUid", true); } set { SetRowValue<System.Guid>("PersonContactUid", value, true); } }
		public virtual System.Guid PersonUid { get { return GetRowValue<System.Guid>("PersonUid", false); } set { SetRowValue<System.Guid>("PersonUid", value, false); } }
		public virtual System.Guid ContactPersonUid { get { return GetRowValue<System.Guid>("ContactPersonUid", false); } set { SetRowValue<System.Guid>("ContactPersonUid", value, false); } }
		public virtual System.Guid ContactRelationshipUid { get { return GetRowValue<System.Guid>("ContactRelationshipUid", false); } set { SetRowValue<System.Guid>("ContactRelationshipUid", value, false); } }
		public virtual int DisplayOrder { get { return GetRowValue<int>("DisplayOrder", false); } set { SetRowValue<int>("DisplayOrder", value, false); } }
		public virtual bool EmergencyContact { get { return GetRowValue<bool>("EmergencyContact", false); } set { SetRowValue<bool>("EmergencyContact", value, false); } }
		public virtual bool AuthorizedToMakzenmeRiaDecisions { get { return GetRowValue<bool>("AuthorizedToMakzenmeRiaDecisions", false); } set { SetRowValue<bool>("AuthorizedToMakzenmeRiaDecisions", value, false); } }
		public virtual short AllowHIPAARelease { get { return GetRowValue<short>("AllowHIPAARelease", false); } set { SetRowValue<short>("AllowHIPAARelease", value, false); } }
		public virtual bool PowerOfAttorney { get { return GetRowValue<bool>("PowerOfAttorney", false); } set { SetRowValue<bool>("PowerOfAttorney", value, false); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", false); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, false); } }
		public virtual Person Person
		{
			get { return (Person)GetRelatedObject("Person", GetRowValue<object>("PersonUid")); }
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}
		public virtual Person ContactPerson
		{
			// The first argument is the target entity name "Person", the same as in Person's
			// getter; only the column read, ContactPersonUid, tells the two properties apart.
			get { return (Person)GetRelatedObject("Person", GetRowValue<object>("ContactPersonUid")); }
			// Pairs this row's ContactPersonUid with the related Person's PersonUid, the same two
			// columns as the map's ContactPerson entry.
			set { SetRelatedObject(value, "ContactPersonUid", "PersonUid"); }
		}
		public virtual ListRelationship ContactRelationship
		{
			get { return (ListRelationship)GetRelatedObject("ListRelationship", GetRowValue<object>("ContactRelationshipUid")); }
			set { SetRelatedObject(value, "ContactRelationshipUid", "RelationshipUid"); }
		}
	}
}
