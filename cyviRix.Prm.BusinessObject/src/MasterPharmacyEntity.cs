/*
 * Describes how MasterPharmacy entities are stored and loaded through the Neo object-relational
 * framework. A relation wrapper hands out typed copies of related MasterPharmacy objects. A
 * factory, bound to one ObjectContext, creates, fetches, reloads and queries them by Guid key,
 * qualifier string, stored procedure or full scan. A map describes the MasterPharmacy table: its
 * columns, key, unique index, SQL and CLR types, sizes and links to four other tables. The map's
 * switch statements and static arrays repeat the same column names, so a column added or renamed
 * must be changed in every one of them together.
 */
using System;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;




using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a Neo relation. Each list getter asks the entity map factory for a fresh
	/// empty list and lets a base helper fill it, so callers receive a separate list rather than
	/// the relation's own collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MasterPharmacyRelation : Neo.Framework.ObjectRelationBase<MasterPharmacy> 
	{
		/// <summary>
		/// Passes no update or delete rule, so the choice of rules is left to the base class.
		/// </summary>
		public MasterPharmacyRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes explicit update and delete rules to the base, such as Rule.SetNull, which
		/// GetRelationInfos uses for the ListPharmacy link.
		/// </summary>
		public MasterPharmacyRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		
		/// <summary>
		/// The base helper copies the related objects into retVal and marks it read-only. Callers
		/// who need to add or remove items should use the relation itself, not this snapshot.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<MasterPharmacy> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterPharmacy>();
			CopyToListAndMakeReadOnly(retVal);
			return retVal;
		}
		/// <summary>
		/// Sorts the copy on one property name in the given direction; the name is passed through
		/// unchecked to the base helper.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<MasterPharmacy> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterPharmacy>();
			CopyToListAndSort(retVal, propName, dir);
			return retVal;
		}
		/// <summary>
		/// Same as the single-name overload, but sorts on several property names with one shared
		/// direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<MasterPharmacy> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterPharmacy>();
			CopyToListAndSort(retVal, propertyNames, dir);
			return retVal;
		}
		public Neo.Core.IEntityObjectList<MasterPharmacy> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<MasterPharmacy> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterPharmacy>();
			CopyToListAndSort(retVal, comparer);
			return retVal;
		}
		
		 /// <summary>
		 /// Hides the base Find with a typed result. The explicit cast throws InvalidCastException
		 /// if the base returns a list of another type.
		 /// </summary>
		 public new Neo.Core.IEntityObjectList<MasterPharmacy> Find(string qualifierFormat, params object[] parameters)
		 {
		 	return (IEntityObjectList<MasterPharmacy>)base.Find(qualifierFormat, parameters);
		 }
	}
	/// <summary>
	/// Typed factory whose lookups and loads all run against the ObjectContext supplied to its
	/// constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MasterPharmacyFactory : Neo.Framework.ObjectFactoryTable<MasterPharmacy>
	{

		public MasterPharmacyFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the Guid in a one-element key array, because the map declares exactly one primary
		/// key column, MasterPharmacyUid.
		/// </summary>
		public MasterPharmacy CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject with the same one-element key array and casts the
		/// result back to MasterPharmacy.
		/// </summary>
		public MasterPharmacy ReplaceObject(System.Guid arg0) 
		{
			return (MasterPharmacy)ReloadObject(new object[] { arg0});
		}
		
		/// <summary>
		/// The object[] argument selects the base FindObject overload rather than this Guid one, so
		/// the call does not recurse. The cast to MasterPharmacy accepts a null result.
		/// </summary>
		public MasterPharmacy FindObject(System.Guid arg0)
		{
			return (MasterPharmacy)FindObject(new object[] { arg0});
		}

		
		public Neo.Core.IEntityObjectList<MasterPharmacy> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then goes through the typed
		/// Find(Qualifier) overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base
		/// FindStoredProcedure and casts the result to a typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MasterPharmacy>)base.FindStoredProcedure(sSPName, args);
		}
		
		public Neo.Core.IEntityObjectList<MasterPharmacy> FindAllObjects()
		{
			return (IEntityObjectList<MasterPharmacy>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory base class.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MasterPharmacy>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// q is a Qualifier, not a string, so the inner call binds to the FindWithLimit(int,
		/// Qualifier) overload and does not recurse.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterPharmacy> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MasterPharmacy>)FindWithLimit(limit, q);
		}

	}
	/// <summary>
	/// Table metadata for MasterPharmacy. Its static arrays are shared by every instance, and the
	/// property getters return them directly.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MasterPharmacyMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single key column; WriteBasicSchema also sets it as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MasterPharmacyUid" };
		/// <summary>
		/// Scanned by HasColumn; kept in the same order and with the same names as attributes.
		/// </summary>
		private static readonly string[] columns = new string[] { "MasterPharmacyUid" ,"ExternalID" ,"Name" ,"Address" ,"Phone1" ,"Phone2" ,"Phone3" ,"PharmacyClearinghouseUid" ,"PharmacyID" ,"Email" ,"CrossStreet" ,"ServiceLevelCode" ,"PartnerAccount" ,"UserDefined" ,"NPI" ,"Notes" ,"Inactive" ,"MailOrderEnabled" ,"IsFaxOnly" ,"SpecialtyID" ,"FileID" ,"StateLicenseNumber" ,"MedicareNumber" ,"MedicaidNumber" ,"PPONumber" ,"PayerID" ,"BINLocationNumber" ,"DEANumber" ,"HIN" ,"SecondaryCoverage" ,"NAICCode" ,"PromotionNumber" ,"SocialSecurity" ,"PriorAuthorization" ,"MutuallyDefined" ,"ServiceLevelCodeXML" ,"SpecialtyTypeXML" ,"OrganizationID" ,"ParentOrganizationID" ,"DirectAddress" ,"DownloadXML" ,"LastModifiedDate" ,"LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "MasterPharmacyUid" ,"ExternalID" ,"Name" ,"Address" ,"Phone1" ,"Phone2" ,"Phone3" ,"PharmacyClearinghouseUid" ,"PharmacyID" ,"Email" ,"CrossStreet" ,"ServiceLevelCode" ,"PartnerAccount" ,"UserDefined" ,"NPI" ,"Notes" ,"Inactive" ,"MailOrderEnabled" ,"IsFaxOnly" ,"SpecialtyID" ,"FileID" ,"StateLicenseNumber" ,"MedicareNumber" ,"MedicaidNumber" ,"PPONumber" ,"PayerID" ,"BINLocationNumber" ,"DEANumber" ,"HIN" ,"SecondaryCoverage" ,"NAICCode" ,"PromotionNumber" ,"SocialSecurity" ,"PriorAuthorization" ,"MutuallyDefined" ,"ServiceLevelCodeXML" ,"SpecialtyTypeXML" ,"OrganizationID" ,"ParentOrganizationID" ,"DirectAddress" ,"DownloadXML" ,"LastModifiedDate" ,"LastModifiedByUid" };
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "PharmacyClearinghouse" ,"eRxInboundMasterPharmacy" ,"ListPharmacyMasterPharmacy" ,"MessageERxRefillRequestMasterPharmacy" };
		/// <summary>
		/// The only unique index; GetUniqueIndexColumns turns this name into its column list.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { "IX_PharmacyID" };
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// One shared dictionary, returned as-is by ExtendedProperties, so an entry added through
        /// any map instance is seen by all of them.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null, like ClassMapColumn; this map declares no subclass mapping.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		

	
		/// <summary>
		/// A null input gives an empty typed list instead of null. The cast assumes
		/// EntityObjectList&lt;MasterPharmacy&gt; derives from
		/// EntityObjectCollection&lt;MasterPharmacy&gt;; otherwise AddRange fails with
		/// InvalidCastException.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<MasterPharmacy> entityList = new EntityObjectList<MasterPharmacy>();
			if (list != null)
			{
				((EntityObjectCollection<MasterPharmacy>)entityList).AddRange(list);
			}
			return entityList;
		}

		
		public override System.Type ObjectType
		{
			get 
			{
				return typeof(MasterPharmacy);
			}
		}


		/// <summary>
		/// Names the same list type that CreateEntityList builds, so the two must be changed
		/// together.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get 
			{
				return typeof(EntityObjectList<MasterPharmacy>);
			}
		}
		/// <summary>
		/// WriteRelations looks this table up in the DataSet under this same literal name.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "MasterPharmacy";
			}
		}
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		public override string[] Attributes 
		{
			get 
			{
				return attributes;
			}
		}
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// This and the following flags report a plain table with no custom insert, update or
		/// delete commands.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Compared case-sensitively. IX_PharmacyID is a two-column index, so the unique value is
		/// the pair (PharmacyClearinghouseUid, PharmacyID): the same PharmacyID may occur under two
		/// clearinghouses. Any other name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if(uniqueIndex == "IX_PharmacyID")
			{
				return new string[] { "PharmacyClearinghouseUid","PharmacyID" };
			}
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
		    get { return extendedProperties; }
		}

		/// <summary>
		/// Capacity 4 matches the four entries. The first entry makes ListPharmacyClearinghouse the
		/// parent and MasterPharmacy the child, with no rules given. In the other three,
		/// MasterPharmacy is the parent, and only ListPharmacy's delete rule is SetNull.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable(4);
			map.Add("PharmacyClearinghouse", new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(MasterPharmacy), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"));
			map.Add("eRxInboundMasterPharmacy", new RelationInfo(Factory, typeof(MasterPharmacy), typeof(eRxInbound), "MasterPharmacyUid", "MasterPharmacyUid", Rule.None, Rule.None));
			map.Add("ListPharmacyMasterPharmacy", new RelationInfo(Factory, typeof(MasterPharmacy), typeof(ListPharmacy), "MasterPharmacyUid", "MasterPharmacyUid", Rule.None, Rule.SetNull));
			map.Add("MessageERxRefillRequestMasterPharmacy", new RelationInfo(Factory, typeof(MasterPharmacy), typeof(MessageERxRefillRequest), "MasterPharmacyUid", "MasterPharmacyUid", Rule.None, Rule.None));
			return map;
		}
		/// <summary>
		/// Every new object receives a freshly generated Guid as its key, so callers need not
		/// supply MasterPharmacyUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Builds the in-memory DataTable schema column by column. DataColumn.AllowDBNull already
		/// defaults to true in ADO.NET, so columns without that line still accept DBNull here;
		/// IsRequired reports the non-null rule instead. XML-typed columns such as Address and
		/// Phone1 are held as strings in this table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			 DataColumn col;
			 col = table.Columns.Add("MasterPharmacyUid", typeof(System.Guid));
			 col.Unique = true;
			 col = table.Columns.Add("ExternalID", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("Name", typeof(string));
			 col = table.Columns.Add("Address", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("Phone1", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("Phone2", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("Phone3", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("PharmacyClearinghouseUid", typeof(System.Guid));
			 col = table.Columns.Add("PharmacyID", typeof(string));
			 col = table.Columns.Add("Email", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("CrossStreet", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("ServiceLevelCode", typeof(int));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("PartnerAccount", typeof(string));
			 col = table.Columns.Add("UserDefined", typeof(short));
			 col = table.Columns.Add("NPI", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("Notes", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("Inactive", typeof(bool));
			 col = table.Columns.Add("MailOrderEnabled", typeof(bool));
			 col = table.Columns.Add("IsFaxOnly", typeof(bool));
			 col = table.Columns.Add("SpecialtyID", typeof(int));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("FileID", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("StateLicenseNumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("MedicareNumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("MedicaidNumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("PPONumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("PayerID", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("BINLocationNumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("DEANumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("HIN", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("SecondaryCoverage", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("NAICCode", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("PromotionNumber", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("SocialSecurity", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("PriorAuthorization", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("MutuallyDefined", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("ServiceLevelCodeXML", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("SpecialtyTypeXML", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("OrganizationID", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("ParentOrganizationID", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("DirectAddress", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("DownloadXML", typeof(string));
			 col.AllowDBNull = true;
			 col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			 col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			 col.AllowDBNull = true;
			 // Set after all columns exist. ADO.NET then makes MasterPharmacyUid unique and
			 // non-null.
			 table.PrimaryKey = new DataColumn[] {table.Columns["MasterPharmacyUid"] };
		}
		/// <summary>
		/// Adds each DataRelation only when it is not yet in the DataSet and the other table is
		/// already loaded. Tables can therefore be written in any order, and whichever table is
		/// written second creates the link. Names follow Parent*Child.Column, and the rules mirror
		/// GetRelationInfos.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListPharmacyClearinghouse*MasterPharmacy.PharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListPharmacyClearinghouse"))
			{
				rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*MasterPharmacy.PharmacyClearinghouseUid", table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"], table.DataSet.Tables["MasterPharmacy"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MasterPharmacy*eRxInbound.MasterPharmacyUid"] == null && table.DataSet.Tables.Contains("eRxInbound"))
			{
				rel = table.DataSet.Relations.Add("MasterPharmacy*eRxInbound.MasterPharmacyUid", table.DataSet.Tables["MasterPharmacy"].Columns["MasterPharmacyUid"], table.DataSet.Tables["eRxInbound"].Columns["MasterPharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MasterPharmacy*ListPharmacy.MasterPharmacyUid"] == null && table.DataSet.Tables.Contains("ListPharmacy"))
			{
				rel = table.DataSet.Relations.Add("MasterPharmacy*ListPharmacy.MasterPharmacyUid", table.DataSet.Tables["MasterPharmacy"].Columns["MasterPharmacyUid"], table.DataSet.Tables["ListPharmacy"].Columns["MasterPharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// When a MasterPharmacy row is deleted, the MasterPharmacyUid of its ListPharmacy
				// rows is set to DBNull instead of the delete being blocked.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["MasterPharmacy*MessageERxRefillRequest.MasterPharmacyUid"] == null && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{
				rel = table.DataSet.Relations.Add("MasterPharmacy*MessageERxRefillRequest.MasterPharmacyUid", table.DataSet.Tables["MasterPharmacy"].Columns["MasterPharmacyUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["MasterPharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Linear, case-sensitive scan of columns; for example, "name" returns false while "Name"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// These ten names are exactly the columns that WriteBasicSchema leaves without an
		/// AllowDBNull line. Any other name, including an unknown one, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MasterPharmacyUid":
					return true;
				case "Name":
					return true;
				case "PharmacyClearinghouseUid":
					return true;
				case "PharmacyID":
					return true;
				case "PartnerAccount":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "MailOrderEnabled":
					return true;
				case "IsFaxOnly":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name, known or not.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Only the VARCHAR columns have a size, such as ExternalID at 25 and Email and
		/// DirectAddress at 512. Guid, numeric, bit, TEXT, XML and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 256;
				case "PharmacyID":
					return 64;
				case "Email":
					return 512;
				case "CrossStreet":
					return 256;
				case "PartnerAccount":
					return 64;
				case "NPI":
					return 64;
				case "FileID":
					return 64;
				case "StateLicenseNumber":
					return 64;
				case "MedicareNumber":
					return 64;
				case "MedicaidNumber":
					return 64;
				case "PPONumber":
					return 64;
				case "PayerID":
					return 64;
				case "BINLocationNumber":
					return 64;
				case "DEANumber":
					return 64;
				case "HIN":
					return 64;
				case "SecondaryCoverage":
					return 64;
				case "NAICCode":
					return 64;
				case "PromotionNumber":
					return 64;
				case "SocialSecurity":
					return 64;
				case "PriorAuthorization":
					return 64;
				case "MutuallyDefined":
					return 64;
				case "OrganizationID":
					return 64;
				case "ParentOrganizationID":
					return 64;
				case "DirectAddress":
					return 512;
				default:
					 return -1; 
			}
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// INTEGER columns report 10 digits and the TINYINT column 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "ServiceLevelCode":
					return 10;
				case "UserDefined":
					return 3;
				case "SpecialtyID":
					return 10;
				default:
					return -1; 
			}
		}
		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate") 
                return Neo.Core.DateTimeBehavior.Utc;
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// Unlike GetPropertyMaxSize, which returns -1, or GetPropertyType, which defers to the
		/// base, an unknown name here throws ApplicationException. UserDefined is TINYINT here but
		/// short in the CLR and DataTable.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MasterPharmacyUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Address":
					return "XML";
				case "Phone1":
					return "XML";
				case "Phone2":
					return "XML";
				case "Phone3":
					return "XML";
				case "PharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "PharmacyID":
					return "VARCHAR";
				case "Email":
					return "VARCHAR";
				case "CrossStreet":
					return "VARCHAR";
				case "ServiceLevelCode":
					return "INTEGER";
				case "PartnerAccount":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "NPI":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "MailOrderEnabled":
					return "BIT";
				case "IsFaxOnly":
					return "BIT";
				case "SpecialtyID":
					return "INTEGER";
				case "FileID":
					return "VARCHAR";
				case "StateLicenseNumber":
					return "VARCHAR";
				case "MedicareNumber":
					return "VARCHAR";
				case "MedicaidNumber":
					return "VARCHAR";
				case "PPONumber":
					return "VARCHAR";
				case "PayerID":
					return "VARCHAR";
				case "BINLocationNumber":
					return "VARCHAR";
				case "DEANumber":
					return "VARCHAR";
				case "HIN":
					return "VARCHAR";
				case "SecondaryCoverage":
					return "VARCHAR";
				case "NAICCode":
					return "VARCHAR";
				case "PromotionNumber":
					return "VARCHAR";
				case "SocialSecurity":
					return "VARCHAR";
				case "PriorAuthorization":
					return "VARCHAR";
				case "MutuallyDefined":
					return "VARCHAR";
				case "ServiceLevelCodeXML":
					return "XML";
				case "SpecialtyTypeXML":
					return "XML";
				case "OrganizationID":
					return "VARCHAR";
				case "ParentOrganizationID":
					return "VARCHAR";
				case "DirectAddress":
					return "VARCHAR";
				case "DownloadXML":
					return "XML";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}
			
		/// <summary>
		/// Five XML columns map to typed classes: Address, Phone for the three phone columns,
		/// DirectoryServiceLevel and DirectorySpecialtyType. DownloadXML stays a string. Unknown
		/// names fall through to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MasterPharmacyUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Address":
					return typeof(Address);
				case "Phone1":
					return typeof(Phone);
				case "Phone2":
					return typeof(Phone);
				case "Phone3":
					return typeof(Phone);
				case "PharmacyClearinghouseUid":
					return typeof(System.Guid);
				case "PharmacyID":
					return typeof(string);
				case "Email":
					return typeof(string);
				case "CrossStreet":
					return typeof(string);
				case "ServiceLevelCode":
					return typeof(int);
				case "PartnerAccount":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "NPI":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "MailOrderEnabled":
					return typeof(bool);
				case "IsFaxOnly":
					return typeof(bool);
				case "SpecialtyID":
					return typeof(int);
				case "FileID":
					return typeof(string);
				case "StateLicenseNumber":
					return typeof(string);
				case "MedicareNumber":
					return typeof(string);
				case "MedicaidNumber":
					return typeof(string);
				case "PPONumber":
					return typeof(string);
				case "PayerID":
					return typeof(string);
				case "BINLocationNumber":
					return typeof(string);
				case "DEANumber":
					return typeof(string);
				case "HIN":
					return typeof(string);
				case "SecondaryCoverage":
					return typeof(string);
				case "NAICCode":
					return typeof(string);
				case "PromotionNumber":
					return typeof(string);
				case "SocialSecurity":
					return typeof(string);
				case "PriorAuthorization":
					return typeof(string);
				case "MutuallyDefined":
					return typeof(string);
				case "ServiceLevelCodeXML":
					return typeof(DirectoryServiceLevel);
				case "SpecialtyTypeXML":
					return typeof(DirectorySpecialtyType);
				case "OrganizationID":
					return typeof(string);
				case "ParentOrganizationID":
					return typeof(string);
				case "DirectAddress":
					return typeof(string);
				case "DownloadXML":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// PharmacyClearinghouseUid is the only property mapped to a relation. A new RelationInfo
		/// is built on each call, with the same arguments as the PharmacyClearinghouse entry in
		/// GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PharmacyClearinghouseUid":
					return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(MasterPharmacy), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
				default:
					return null;
			}
		}
		/// <summary>
		/// Handles only the six XML columns that have a typed class, returning each class's
		/// RootName. Any other name, including DownloadXML, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "Address":
					return AddressBase.RootName;
				case "Phone1":
					return PhoneBase.RootName;
				case "Phone2":
					return PhoneBase.RootName;
				case "Phone3":
					return PhoneBase.RootName;
				case "ServiceLevelCodeXML":
					return DirectoryServiceLevelBase.RootName;
				case "SpecialtyTypeXML":
					return DirectorySpecialtyTypeBase.RootName;
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}
	}
}
