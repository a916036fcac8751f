using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {


	/// <summary>
	/// Use this class to traverse the OrganizationDirectory relation
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class OrganizationDirectoryRelation : ObjectRelationBase<OrganizationDirectory>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public OrganizationDirectoryRelation(IEntityObject eo, string aRelation )
			: base(eo, aRelation)
		{}

		/// <summary>
		/// Constructor with Rules
		/// </summary>
		public OrganizationDirectoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Returns a copy of the items in this relation in an ReadOnly list
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<OrganizationDirectory> GetReadOnlyList()
		{
			IEntityObjectList<OrganizationDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<OrganizationDirectory>();
			// The list is filled and then made read only, so the caller gets a snapshot that
			// cannot be changed. The relation itself is not affected.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a copy of the items in this relation in a sorted list
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<OrganizationDirectory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<OrganizationDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<OrganizationDirectory>();
			// Sorting happens on the copy, so the order of the relation itself stays the same.
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Returns a copy of the items in this relation in a sorted list
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<OrganizationDirectory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<OrganizationDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<OrganizationDirectory>();
			CopyToListAndSort( list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a copy of the items in this relation in a sorted list
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<OrganizationDirectory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<OrganizationDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<OrganizationDirectory>();
			CopyToListAndSort( list, comparer);
			return list;
		}

		public new IEntityObjectList<OrganizationDirectory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list. Only the items in this relation are
			// searched.
			return (IEntityObjectList<OrganizationDirectory>) base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// OrganizationDirectoryFactory creates E2 objects for the OrganizationDirectory table.
	/// </summary>
	/// <remarks>
	/// This object should not be created directly,  To get access to this factory instance
	/// use the factory property in the current ObjectContext.
	/// <code>
	///   OrganizationDirectoryFactory fac = aContext.OrganizationDirectoryFactory;
	/// </code>
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class OrganizationDirectoryFactory : ObjectFactoryTable<OrganizationDirectory>
	{
		/// <summary>
		/// The factory is tied to one ObjectContext. Objects it creates or finds belong to that
		/// context.
		/// </summary>
		public OrganizationDirectoryFactory(ObjectContext context)
			: base(context)
		{
		}

		public new OrganizationDirectory CreateObject(Guid pkvalue)
		{
		  // The single Guid is wrapped in an array because the base factory takes keys as object
		  // arrays. The order must follow pkcolumns.
		  return base.CreateObject(new object[] { pkvalue });
		}

		public OrganizationDirectory ReplaceObject(Guid arg0)
		{
			// ReloadObject fetches the row again by key, so this replaces the copy held in the
			// context.
			return base.ReloadObject(new object[] { arg0 });
		}

		new public OrganizationDirectory FindObject(Guid arg0)
		{
			// The result is cast to OrganizationDirectory because the base FindObject returns an
			// untyped object for the key array.
			return (OrganizationDirectory) base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<OrganizationDirectory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<OrganizationDirectory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first. This overload
			// then shares the same path as Find(Qualifier).
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public new IEntityObjectList<OrganizationDirectory> FetchEntityList(string sSPName, params object[] args)
		{
			// The rows come from the named stored procedure instead of a qualifier. The result is
			// cast to the typed list.
			return (IEntityObjectList<OrganizationDirectory>) base.FindStoredProcedure( sSPName, args );
		}

		public new IEntityObjectList<OrganizationDirectory> FindAllObjects()
		{
			return (IEntityObjectList<OrganizationDirectory>) base.FindAllObjects();
		}

		public new IEntityObjectList<OrganizationDirectory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The call goes through the context rather than the base factory, but the stored
			// procedure is used the same way as in FetchEntityList.
			return (IEntityObjectList<OrganizationDirectory>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit caps how many rows are returned for the formatted qualifier.
		/// </summary>
		public new IEntityObjectList<OrganizationDirectory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<OrganizationDirectory>) base.FindWithLimit(limit, q);
		}

	}

	/// <summary>
	/// OrganizationDirectoryMap is an internal E2 object used to support mapping code.  This object
	/// provides the ability to navigate the metadata defined in E2 and provides a mapping between C# and
	/// the underlying database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class OrganizationDirectoryMap: EntityMap
	{
		/// <summary>
		/// CreateEntityList - Factory Method
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<OrganizationDirectory> elist = new EntityObjectList<OrganizationDirectory>();
			// A null list yields an empty typed list, not null.
			if( list != null )
				((EntityObjectCollection<OrganizationDirectory>)elist).AddRange(list);
			return elist;
		}

		/// <summary>
		/// Type of the  E2 object defined by this map.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(OrganizationDirectory);
			}
		}

		/// <summary>
		/// Object Type using a typed list
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<OrganizationDirectory>);
			}
		}

		/// <summary>
		/// Name of the orginal table defined in E2.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "OrganizationDirectory";
			}
		}

		/// <summary>
		/// Array of columns that make up the primary key for the table.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// An array of the column names from the original E2 table.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// An array of the accessor names from the original E2 generated property.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// An array of the relation names from the original E2 table.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// An array of the column names from the original E2 large fields.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// A dictionary containing mapping names from a database update script to classes.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Returns false if this map is used to represent a database table.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true if the KeyValuePair has a UDFView tag
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true if the table has a Custom Update Command KeyValuePair tag
		/// </summary>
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

		/// <summary>
		/// Returns the database suffix for this table, otherwise empty.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the mapping from the database EntityTypeColumn KeyValuePair tag, otherwise null.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns an array of the unique indexes defined for this table.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// This always returns null. No unique indexes are defined, so there are no columns to
			// report.
			return null;
		}

		/// <summary>
		/// Returns a StringDictionary with the extended properties defined on the table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns a hashtable of relations that are defined for this class.
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos() {
			// The initial capacity of 3 matches the three relation names in the relations array. A
			// new relation should be added here, in that array and in WriteRelations.
			IDictionary htable = new System.Collections.Hashtable(3);
			// The key strings must match the entries in the relations array, because relations are
			// looked up by these names.
			htable.Add("IntegrationPartner", new RelationInfo(Factory, typeof(ListIntegrationPartner), typeof(OrganizationDirectory), "IntegrationPartnerUid", "IntegrationPartnerUid"));
			htable.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(OrganizationDirectory), "ServiceSiteUid", "ServiceSiteUid"));
			// This is the only relation that cascades on delete. Removing a directory entry
			// removes its outbound messages. The other two relations point up to lookup tables and
			// use the default rules.
			htable.Add("eRxPRVBRDOutboundOrganizationDirectory", new RelationInfo(Factory, typeof(OrganizationDirectory), typeof(eRxPRVBRDOutbound), "OrganizationDirectoryUid", "OrganizationDirectoryUid", Rule.None, Rule.Cascade));
			return htable;
		}

		/// <summary>
		/// Gets an E2 IPkInitializer object for this table.
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid as the key from this initializer. Callers do not have to
			// supply OrganizationDirectoryUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes out the table schema including all column defintions.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn pkcol=null;
			DataColumn col = null;
			// The key column is marked Unique before it is made the primary key. The DataTable
			// then rejects a duplicate OrganizationDirectoryUid as soon as a row is added.
			pkcol = table.Columns.Add( "OrganizationDirectoryUid", typeof(Guid) );
			pkcol.Unique = true;
			col = table.Columns.Add( "IntegrationPartnerUid", typeof(Guid) );
			col = table.Columns.Add( "ServiceSiteUid", typeof(Guid) );
			// col has just been reassigned, so AllowDBNull applies only to ServiceSiteUid. Each
			// "col.AllowDBNull = true" line affects only the column added directly above it.
			col.AllowDBNull = true;
			col = table.Columns.Add( "OrganizationName", typeof(string));
			col = table.Columns.Add( "OrganizationType", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "OrganizationID", typeof(string));
			col = table.Columns.Add( "ParentOrganizationID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Address", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone3", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone4", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone5", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone6", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone7", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Phone8", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Email", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "ActiveStartTime", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "ActiveEndTime", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "ServiceLevelList", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "SpecialtyTypeList", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "DirectAddress", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "NPI", typeof(string));
			col.AllowDBNull = true;
			// This is the only Int32 column. Its precision of 10 in GetPropertyPrecision covers
			// the full range of Int32.
			col = table.Columns.Add( "DefaultLocationServiceLevel", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Testflag", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "NCPDPID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "StoreNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "CrossStreet", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "FileID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "StateLicenseNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "MedicareNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "MedicaidNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "PPONumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "PayerID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "BINLocationNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "DEANumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "HIN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "SecondaryCoverage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "NAICCode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "PromotionNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "SocialSecurity", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "PriorAuthorization", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "MutuallyDefined", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "UseCases", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "DownloadXML", typeof(string));
			col.AllowDBNull = true;
			// Inactive, UserDefined and LastModifiedDate leave AllowDBNull unset here. They are
			// listed as required in IsRequired.
			col = table.Columns.Add( "Inactive", typeof(Boolean));
			col = table.Columns.Add( "Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add( "UserDefined", typeof(Int16));
			col = table.Columns.Add( "LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add( "InStoreNCPDPID", typeof(string));
			col.AllowDBNull = true;

			// The primary key is set after every column has been added. The array holds one
			// column, which matches pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["OrganizationDirectoryUid"] };
		}

		/// <summary>
		/// Writes out relationships defined between other classes.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation dr = null;
			// The relation is added only when it is not already in the DataSet and the
			// ListIntegrationPartner table has been loaded into it. Maps can write their relations
			// in any order, so whichever map runs last links the pair. Running this more than once
			// never adds a second relation with the same name.
			if( ( table.DataSet.Relations[ "ListIntegrationPartner*OrganizationDirectory.IntegrationPartnerUid" ] == null ) && ( table.DataSet.Tables.Contains( "ListIntegrationPartner" ) == true ) )
			{
				// The relation name joins the parent table, "*", the child table and the key
				// column. Other maps look for this exact name, so a change to the format must be
				// made in every map that refers to it.
				dr = table.DataSet.Relations.Add( "ListIntegrationPartner*OrganizationDirectory.IntegrationPartnerUid",
					table.DataSet.Tables["ListIntegrationPartner"].Columns[ "IntegrationPartnerUid"],
					table.DataSet.Tables["OrganizationDirectory"].Columns[ "IntegrationPartnerUid"]
					);
				// With Rule.None, changing or deleting a partner row leaves the
				// IntegrationPartnerUid values in these directory rows as they are.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This uses the same guard as above. It links to ListServiceSite only when that table
			// is already in the DataSet.
			if( ( table.DataSet.Relations[ "ListServiceSite*OrganizationDirectory.ServiceSiteUid" ] == null ) && ( table.DataSet.Tables.Contains( "ListServiceSite" ) == true ) )
			{
				dr = table.DataSet.Relations.Add( "ListServiceSite*OrganizationDirectory.ServiceSiteUid",
					table.DataSet.Tables["ListServiceSite"].Columns[ "ServiceSiteUid"],
					table.DataSet.Tables["OrganizationDirectory"].Columns[ "ServiceSiteUid"]
					);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here this table is the parent. The relation waits until the eRxPRVBRDOutbound table
			// has been added to the same DataSet.
			if( ( table.DataSet.Relations[ "OrganizationDirectory*eRxPRVBRDOutbound.OrganizationDirectoryUid" ] == null ) && ( table.DataSet.Tables.Contains( "eRxPRVBRDOutbound" ) == true ) )
			{
				dr = table.DataSet.Relations.Add( "OrganizationDirectory*eRxPRVBRDOutbound.OrganizationDirectoryUid",
					table.DataSet.Tables["OrganizationDirectory"].Columns[ "OrganizationDirectoryUid"],
					table.DataSet.Tables["eRxPRVBRDOutbound"].Columns[ "OrganizationDirectoryUid"]
					);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means that deleting a directory row in the DataSet also deletes its
				// eRxPRVBRDOutbound rows. This must stay in line with Rule.Cascade in
				// GetRelationInfos.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Determines if a property was defined in the dbupdate script for this entity.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The match is exact and case sensitive. For example, "npi" returns false while "NPI"
			// returns true. The search is linear over all 51 names.
			foreach( string col in columns )
			{
				if( col == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if a property was defined as IsRequired in the dbupdate script for this entity.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// These seven properties are required. Any other name, including one that is not a
			// column at all, returns false.
			switch(propName)
			{
				case "OrganizationDirectoryUid" : return true;
				case "IntegrationPartnerUid" : return true;
				case "OrganizationName" : return true;
				case "OrganizationID" : return true;
				case "Inactive" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if a property was defined as IsHidden in the dbupdate script for this entity.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Determines if a property was defined as IsLargeProperty in the dbupdate script for this entity.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the defined MaxFieldSize for the property given the DBUpdate script.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// A return of -1 means no size limit is defined. This is the case for the XML and TEXT
			// columns, Guids, numbers and dates.
			switch(propName)
			{
				case "OrganizationName" : return 255;
				case "OrganizationType" : return 255;
				case "OrganizationID" : return 255;
				case "ParentOrganizationID" : return 255;
				case "Email" : return 255;
				case "ActiveStartTime" : return 255;
				case "ActiveEndTime" : return 255;
				// DirectAddress is the only string that allows 2048 characters. Every other
				// limited string allows 255.
				case "DirectAddress" : return 2048;
				case "NPI" : return 255;
				case "Testflag" : return 255;
				case "NCPDPID" : return 255;
				case "StoreNumber" : return 255;
				case "CrossStreet" : return 255;
				case "FileID" : return 255;
				case "StateLicenseNumber" : return 255;
				case "MedicareNumber" : return 255;
				case "MedicaidNumber" : return 255;
				case "PPONumber" : return 255;
				case "PayerID" : return 255;
				case "BINLocationNumber" : return 255;
				case "DEANumber" : return 255;
				case "HIN" : return 255;
				case "SecondaryCoverage" : return 255;
				case "NAICCode" : return 255;
				case "PromotionNumber" : return 255;
				case "SocialSecurity" : return 255;
				case "PriorAuthorization" : return 255;
				case "MutuallyDefined" : return 255;
				case "InStoreNCPDPID" : return 255;
			}
			// Unknown names also get -1. The result cannot tell "no limit" apart from "not a
			// property".
			return -1;
		}

		/// <summary>
		/// Returns the defined Scale for a property given the DBUpdate script.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the defined Precision for a property given the DBUpdate script.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Only the two integer columns have a precision. UserDefined is mapped to Int16 and
			// TINYINT with a precision of 3 digits.
			switch(propName)
			{
				case "DefaultLocationServiceLevel" : return 10;
				case "UserDefined" : return 3;
			}
			return -1;
		}

		/// <summary>
		/// Returns the defined DateTimeBehavior for a given property defined in the DBUpdate script.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is set to the current time whenever the row is modified. Code
				// that saves these rows does not need to set it.
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the defined DataType for a given property defined in the DBUpdate script.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// The names here are database type names. Address, the eight Phone columns and
			// DownloadXML are XML, but only Address and the Phone columns map to typed objects in
			// GetPropertyType.
			switch(propName)
			{
				case "OrganizationDirectoryUid" : return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid" : return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
				case "OrganizationName" : return "VARCHAR";
				case "OrganizationType" : return "VARCHAR";
				case "OrganizationID" : return "VARCHAR";
				case "ParentOrganizationID" : return "VARCHAR";
				case "Address" : return "XML";
				case "Phone1" : return "XML";
				case "Phone2" : return "XML";
				case "Phone3" : return "XML";
				case "Phone4" : return "XML";
				case "Phone5" : return "XML";
				case "Phone6" : return "XML";
				case "Phone7" : return "XML";
				case "Phone8" : return "XML";
				case "Email" : return "VARCHAR";
				case "ActiveStartTime" : return "VARCHAR";
				case "ActiveEndTime" : return "VARCHAR";
				case "ServiceLevelList" : return "TEXT";
				case "SpecialtyTypeList" : return "TEXT";
				case "DirectAddress" : return "VARCHAR";
				case "NPI" : return "VARCHAR";
				case "DefaultLocationServiceLevel" : return "INTEGER";
				case "Testflag" : return "VARCHAR";
				case "NCPDPID" : return "VARCHAR";
				case "StoreNumber" : return "VARCHAR";
				case "CrossStreet" : return "VARCHAR";
				case "FileID" : return "VARCHAR";
				case "StateLicenseNumber" : return "VARCHAR";
				case "MedicareNumber" : return "VARCHAR";
				case "MedicaidNumber" : return "VARCHAR";
				case "PPONumber" : return "VARCHAR";
				case "PayerID" : return "VARCHAR";
				case "BINLocationNumber" : return "VARCHAR";
				case "DEANumber" : return "VARCHAR";
				case "HIN" : return "VARCHAR";
				case "SecondaryCoverage" : return "VARCHAR";
				case "NAICCode" : return "VARCHAR";
				case "PromotionNumber" : return "VARCHAR";
				case "SocialSecurity" : return "VARCHAR";
				case "PriorAuthorization" : return "VARCHAR";
				case "MutuallyDefined" : return "VARCHAR";
				case "UseCases" : return "TEXT";
				case "DownloadXML" : return "XML";
				case "Inactive" : return "BIT";
				case "Notes" : return "TEXT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "InStoreNCPDPID" : return "VARCHAR";
			}
			// Unlike GetPropertyType, an unknown name throws here instead of falling back.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "OrganizationDirectoryUid" : return typeof(System.Guid);
				case "IntegrationPartnerUid" : return typeof(System.Guid);
				case "ServiceSiteUid" : return typeof(System.Guid);
				case "OrganizationName" : return typeof(string);
				case "OrganizationType" : return typeof(string);
				case "OrganizationID" : return typeof(string);
				case "ParentOrganizationID" : return typeof(string);
				// Address and Phone are stored as XML. They are read into these types, whose root
				// element names come from GetXmlPropertyRootName.
				case "Address" : return typeof(Address);
				case "Phone1" : return typeof(Phone);
				case "Phone2" : return typeof(Phone);
				case "Phone3" : return typeof(Phone);
				case "Phone4" : return typeof(Phone);
				case "Phone5" : return typeof(Phone);
				case "Phone6" : return typeof(Phone);
				case "Phone7" : return typeof(Phone);
				case "Phone8" : return typeof(Phone);
				case "Email" : return typeof(string);
				case "ActiveStartTime" : return typeof(string);
				case "ActiveEndTime" : return typeof(string);
				case "ServiceLevelList" : return typeof(string);
				case "SpecialtyTypeList" : return typeof(string);
				case "DirectAddress" : return typeof(string);
				case "NPI" : return typeof(string);
				case "DefaultLocationServiceLevel" : return typeof(System.Int32);
				case "Testflag" : return typeof(string);
				case "NCPDPID" : return typeof(string);
				case "StoreNumber" : return typeof(string);
				case "CrossStreet" : return typeof(string);
				case "FileID" : return typeof(string);
				case "StateLicenseNumber" : return typeof(string);
				case "MedicareNumber" : return typeof(string);
				case "MedicaidNumber" : return typeof(string);
				case "PPONumber" : return typeof(string);
				case "PayerID" : return typeof(string);
				case "BINLocationNumber" : return typeof(string);
				case "DEANumber" : return typeof(string);
				case "HIN" : return typeof(string);
				case "SecondaryCoverage" : return typeof(string);
				case "NAICCode" : return typeof(string);
				case "PromotionNumber" : return typeof(string);
				case "SocialSecurity" : return typeof(string);
				case "PriorAuthorization" : return typeof(string);
				case "MutuallyDefined" : return typeof(string);
				case "UseCases" : return typeof(string);
				// DownloadXML is stored as XML but used as a plain string. For that reason it has
				// no case in GetXmlPropertyRootName.
				case "DownloadXML" : return typeof(string);
				case "Inactive" : return typeof(bool);
				case "Notes" : return typeof(string);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "InStoreNCPDPID" : return typeof(string);
			}
			// Names not handled by this map are passed to the base EntityMap.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the two foreign key columns return relation info. The outbound relation is reached
		/// from the child side, so it returns null here like any other name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "IntegrationPartnerUid" : return new RelationInfo(Factory, typeof(ListIntegrationPartner), typeof(OrganizationDirectory), "IntegrationPartnerUid", "IntegrationPartnerUid");
				case "ServiceSiteUid" : return new RelationInfo(Factory, typeof(ListServiceSite), typeof(OrganizationDirectory), "ServiceSiteUid", "ServiceSiteUid");
			}
			return null;
		}

		/// <summary>
		/// This accepts only Address and Phone1 to Phone8. Any other name, including DownloadXML,
		/// throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "Address" : return Address.RootName;
				case "Phone1" : return Phone.RootName;
				case "Phone2" : return Phone.RootName;
				case "Phone3" : return Phone.RootName;
				case "Phone4" : return Phone.RootName;
				case "Phone5" : return Phone.RootName;
				case "Phone6" : return Phone.RootName;
				case "Phone7" : return Phone.RootName;
				case "Phone8" : return Phone.RootName;
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[]{"OrganizationDirectoryUid"};
		/// <summary>
		/// This array has 51 names and must list the same columns as WriteBasicSchema,
		/// GetPropertyTypeName and GetPropertyType. HasColumn reads only this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"OrganizationDirectoryUid", "IntegrationPartnerUid",
			"ServiceSiteUid", "OrganizationName", "OrganizationType", "OrganizationID",
			"ParentOrganizationID", "Address", "Phone1", "Phone2", "Phone3", "Phone4",
			"Phone5", "Phone6", "Phone7", "Phone8", "Email", "ActiveStartTime",
			"ActiveEndTime", "ServiceLevelList", "SpecialtyTypeList", "DirectAddress", "NPI", "DefaultLocationServiceLevel",
			"Testflag", "NCPDPID", "StoreNumber", "CrossStreet", "FileID", "StateLicenseNumber",
			"MedicareNumber", "MedicaidNumber", "PPONumber", "PayerID", "BINLocationNumber", "DEANumber",
			"HIN", "SecondaryCoverage", "NAICCode", "PromotionNumber", "SocialSecurity", "PriorAuthorization",
			"MutuallyDefined", "UseCases", "DownloadXML", "Inactive", "Notes", "UserDefined",
			"LastModifiedByUid", "LastModifiedDate", "InStoreNCPDPID"};
		/// <summary>
		/// The attribute names are the same as the column names, in the same order. An entry at a
		/// given index here belongs to the column at that index in columns.
		/// </summary>
		private static readonly string[] attributes = new string[]{"OrganizationDirectoryUid", "IntegrationPartnerUid",
			"ServiceSiteUid", "OrganizationName", "OrganizationType", "OrganizationID",
			"ParentOrganizationID", "Address", "Phone1", "Phone2", "Phone3", "Phone4",
			"Phone5", "Phone6", "Phone7", "Phone8", "Email", "ActiveStartTime",
			"ActiveEndTime", "ServiceLevelList", "SpecialtyTypeList", "DirectAddress", "NPI", "DefaultLocationServiceLevel",
			"Testflag", "NCPDPID", "StoreNumber", "CrossStreet", "FileID", "StateLicenseNumber",
			"MedicareNumber", "MedicaidNumber", "PPONumber", "PayerID", "BINLocationNumber", "DEANumber",
			"HIN", "SecondaryCoverage", "NAICCode", "PromotionNumber", "SocialSecurity", "PriorAuthorization",
			"MutuallyDefined", "UseCases", "DownloadXML", "Inactive", "Notes", "UserDefined",
			"LastModifiedByUid", "LastModifiedDate", "InStoreNCPDPID"};
		/// <summary>
		/// The order and spelling must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"IntegrationPartner", "ServiceSite", "eRxPRVBRDOutboundOrganizationDirectory"};
		/// <summary>
		/// The array is empty, so UniqueIndexes returns no entries, and GetUniqueIndexColumns
		/// returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// classMaps is null, not an empty dictionary. Callers of ClassMaps receive null, which
		/// fits ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

	}

}
