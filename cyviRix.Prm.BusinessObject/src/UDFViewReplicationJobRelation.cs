	/*
	 * Supplies the relation collection and the metadata map for UDFViewReplicationJob entities.
	 * The relation class wraps an owner object's named relation and hands out new typed lists,
	 * either read-only or sorted by property names or a comparer, each created through the
	 * EntityMapFactory. The map describes a view-backed, UDF-flagged table keyed by the single
	 * Guid column ReplicationQueueUid. That table has 21 nullable columns, no relations and no
	 * unique indexes, and the map answers per-property questions about CLR type, database type
	 * name and size. WriteBasicSchema lays out the DataTable columns, and the static arrays behind
	 * the list properties are shared by every map instance.
	 */
	using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class UDFViewReplicationJobRelation : ObjectRelationBase<UDFViewReplicationJob>
	{
		/// <summary>
		/// Binds to the named relation of eo without explicit rules. The overload below also passes
		/// update and delete rules to the base.
		/// </summary>
		public UDFViewReplicationJobRelation(IEntityObject eo, string aRelation):base(eo, aRelation)
		{
		}
		public UDFViewReplicationJobRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation,updateRule,deleteRule)
		{
		}
		public IEntityObjectList<UDFViewReplicationJob> GetReadOnlyList()		{
			// Creates an empty typed list through the map factory, copies the relation's current
			// members into it and makes it read-only, so the caller receives a separate list.
			IEntityObjectList<UDFViewReplicationJob> retVal = ObjectContext.EntityMapFactory.CreateEntityList<UDFViewReplicationJob>();
			this.CopyToListAndMakeReadOnly(retVal);
			return retVal;
        }
        public IEntityObjectList<UDFViewReplicationJob> GetSortedList(String propName, SortDirection dir)
        {
			// Same create-copy-return pattern, with the new list sorted by one property in the
			// given direction.
			IEntityObjectList<UDFViewReplicationJob> retVal = ObjectContext.EntityMapFactory.CreateEntityList<UDFViewReplicationJob>();
			this.CopyToListAndSort(retVal, propName, dir);
			return retVal;
        }
		public IEntityObjectList<UDFViewReplicationJob> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Sorts the copied list by several property names, all in the one direction given.
			IEntityObjectList<UDFViewReplicationJob> retVal = ObjectContext.EntityMapFactory.CreateEntityList<UDFViewReplicationJob>();
			this.CopyToListAndSort(retVal, propertyNames, dir);
			return retVal;
		}
		public IEntityObjectList<UDFViewReplicationJob> GetSortedList(IComparer comparer)
		{
			// Sorts the copied list with a non-generic IComparer, so the comparer receives object
			// arguments.
			IEntityObjectList<UDFViewReplicationJob> retVal = ObjectContext.EntityMapFactory.CreateEntityList<UDFViewReplicationJob>();
			this.CopyToListAndSort(retVal, comparer);
			return retVal;
		}
		public IEntityObjectList<UDFViewReplicationJob> Find(string qualifierFormat, params object[] parameters)
		{
			// The base's Find result is cast to the typed list. A list not implementing that
			// interface makes the cast throw.
			return (IEntityObjectList<UDFViewReplicationJob>)base.Find(qualifierFormat, parameters);
		}
	}
	#region  UDFViewReplicationJobMap Class
	///<summary>
	/// This class contains meta-information about the UDFViewReplicationJob table. The EntityMap serves as the
	/// central information source for generic data access. One of a kind EntityMap instances are
	/// typically kept in the metadata layer of the application (namespace Neo.Metadata.*)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UDFViewReplicationJobMap : EntityMap
	{
		#region CreateEntityList Method

		/// <summary>
		/// Wraps any sequence of entity objects in a new
		/// EntityObjectList&lt;UDFViewReplicationJob&gt;. A null input yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<UDFViewReplicationJob> retList = new EntityObjectList<UDFViewReplicationJob>();
			if (list != null) retList.AddRange(list);
			return retList;
		}
		#endregion
		#region Properties

		public override Type ObjectType
		{
			get { return typeof(UDFViewReplicationJob); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<UDFViewReplicationJob>); }
		}
		/// <summary>
		/// This method returns the TableName
		/// </summary>
		public override string TableName
		{
			// Fixed table name for this map, returned the same on every call.
			get { return "UDFViewReplicationJob"; }
		}

		/// <summary>
		/// This method returns the Primary Key Columns
		/// </summary>
		static string[] pkcolumns = new string[] { "ReplicationQueueUid" };
		/// <summary>
		/// Returns the shared static array itself. Callers must not modify it, because a change
		/// would be visible to every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// This method returns the Columns for the Table
		/// </summary>
		static string[] columns = new string[] { "ReplicationQueueUid", "sequence", "CurrentTime", "Action", "Status", "MergeNewObjectUid", "MergeOriginalName", "MergeNewName", "TableName", "ObjectUid", "LastCopiedObject", "LastSyncDate", "SyncInitialized", "LastSyncReceivedAnchor", "NewSyncReceivedAnchor", "ObjectDetailXml", "LastExternalSyncDate", "LastCopiedObjectSyncReceivedAnchor", "LastCopiedObjectModifiedDate", "ObjectExist", "MergeNewObjectExist" };
		/// <summary>
		/// These 21 names drive HasColumn. They must stay in step with the columns added in
		/// WriteBasicSchema and with the cases in the entity's GetProperty and IsDBNullValue.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// This method returns the Attributes for the Table
		/// </summary>
		static string[] attributes = new string[] { "ReplicationQueueUid", "sequence", "CurrentTime", "Action", "Status", "MergeNewObjectUid", "MergeOriginalName", "MergeNewName", "TableName", "ObjectUid", "LastCopiedObject", "LastSyncDate", "SyncInitialized", "LastSyncReceivedAnchor", "NewSyncReceivedAnchor", "ObjectDetailXml", "LastExternalSyncDate", "LastCopiedObjectSyncReceivedAnchor", "LastCopiedObjectModifiedDate", "ObjectExist", "MergeNewObjectExist" };
		/// <summary>
		/// Holds the same 21 names in the same order as Columns, in a separate array.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// This method returns the Relations for the Table
		/// </summary>
		static string[] relations = new string[] { };
		public override string[] Relations
		{
			// Empty, which agrees with GetRelationInfos returning an empty table and
			// GetPropertyRelationInfo returning null.
			get { return relations; }
		}
		
		/// <summary>
		/// This method returns the Unique Indexes for the Table
		/// </summary>
		static string[] uniqueindexes = new string[] { };
		public override string[] UniqueIndexes
		{
			// Empty, which agrees with GetUniqueIndexColumns returning null for any index name.
			get { return uniqueindexes; }
		}

		/// <summary>
		/// This method returns the Large Properties for the Table
		/// </summary>
		static string[] largeProperties = new string[] { };
		public override string[] LargeProperties
		{
			// Empty, and IsLargeProperty returns false for every name, ObjectDetailXml included.
			get { return largeProperties; }
		}
		/// <summary>
		/// This method returns the Extended Properties
		/// </summary>
		static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Runs once before the type is first used, so the shared dictionary holds its single
		/// IsUDFView entry however many maps are created. StringDictionary keys are stored in lower
		/// case, so lookups ignore case.
		/// </summary>
		static UDFViewReplicationJobMap()
		{
			
			extendedProperties.Add("IsUDFView", "true");
			}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A new empty Hashtable is built on every call, since the map declares no relations.
			System.Collections.IDictionary retVal = new Hashtable(0);
            
			return retVal;
		}

		/// <summary>
		/// Left null, and ClassMapColumn is null too, so the map defines no class-type column for
		/// choosing subclasses.
		/// </summary>
		static IDictionary<object,Type> classMaps = null ;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new NewGuidPkInitializer instance is created on each call rather than shared.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// The method is true if DBA supplied Views are part of the schema
		/// </summary>
		public override bool IsView
		{
			// Both IsView and IsUDFView report true, matching the IsUDFView entry in
			// ExtendedProperties.
			get { return true; }
		}
		/// <summary>
		/// The method is true if UDF Views are part of the schema
		/// </summary>
		public override bool IsUDFView
		{
			get { return true; }
		}
		/// <summary>
		/// The method is true if the table will update through a procedure.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			// Update, insert and delete all report false, so none of them is flagged as going
			// through a procedure.
			get { return false; }
		}
		/// <summary>
		/// The method is true if the table will insert through a procedure.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>
		/// The method is true if the table will delete through a procedure.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// This method returns the Database Suffix
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// This method returns the ClassType column
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		#endregion 
		#region Methods

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null, not an empty array, for every index name, so callers must test for
			// null.
			return null;
		}
		#region WriteBasicSchema Method
		/// <summary>
		/// Adds the 21 columns in the same order as the columns array, every one nullable, with
		/// ReplicationQueueUid also marked Unique.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			//
			//ReplicationQueueUid
			//
			DataColumn column;
			column =		table.Columns.Add("ReplicationQueueUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			//
			//sequence
			//
			column =		table.Columns.Add("sequence", typeof(long));			column.AllowDBNull = true;
			//
			//CurrentTime
			//
			column =		table.Columns.Add("CurrentTime", typeof(System.DateTime));			column.AllowDBNull = true;
			//
			//Action
			//
			column =		table.Columns.Add("Action", typeof(int));			column.AllowDBNull = true;
			//
			//Status
			//
			column =		table.Columns.Add("Status", typeof(int));			column.AllowDBNull = true;
			//
			//MergeNewObjectUid
			//
			column =		table.Columns.Add("MergeNewObjectUid", typeof(System.Guid));			column.AllowDBNull = true;
			//
			//MergeOriginalName
			//
			column =		table.Columns.Add("MergeOriginalName", typeof(string));			column.AllowDBNull = true;
			//
			//MergeNewName
			//
			column =		table.Columns.Add("MergeNewName", typeof(string));			column.AllowDBNull = true;
			//
			//TableName
			//
			column =		table.Columns.Add("TableName", typeof(string));			column.AllowDBNull = true;
			//
			//ObjectUid
			//
			column =		table.Columns.Add("ObjectUid", typeof(System.Guid));			column.AllowDBNull = true;
			//
			//LastCopiedObject
			//
			column =		table.Columns.Add("LastCopiedObject", typeof(string));			column.AllowDBNull = true;
			//
			//LastSyncDate
			//
			column =		table.Columns.Add("LastSyncDate", typeof(System.DateTime));			column.AllowDBNull = true;
			//
			//SyncInitialized
			//
			column =		table.Columns.Add("SyncInitialized", typeof(bool));			column.AllowDBNull = true;
			//
			//LastSyncReceivedAnchor
			//
			column =		table.Columns.Add("LastSyncReceivedAnchor", typeof(long));			column.AllowDBNull = true;
			//
			//NewSyncReceivedAnchor
			//
			column =		table.Columns.Add("NewSyncReceivedAnchor", typeof(long));			column.AllowDBNull = true;
			//
			//ObjectDetailXml
			//
			column =		table.Columns.Add("ObjectDetailXml", typeof(string));			column.AllowDBNull = true;
			//
			//LastExternalSyncDate
			//
			column =		table.Columns.Add("LastExternalSyncDate", typeof(System.DateTime));			column.AllowDBNull = true;
			//
			//LastCopiedObjectSyncReceivedAnchor
			//
			column =		table.Columns.Add("LastCopiedObjectSyncReceivedAnchor", typeof(long));			column.AllowDBNull = true;
			//
			//LastCopiedObjectModifiedDate
			//
			column =		table.Columns.Add("LastCopiedObjectModifiedDate", typeof(System.DateTime));			column.AllowDBNull = true;
			//
			//ObjectExist
			//
			column =		table.Columns.Add("ObjectExist", typeof(bool));			column.AllowDBNull = true;
			//
			//MergeNewObjectExist
			//
			column =		table.Columns.Add("MergeNewObjectExist", typeof(bool));			column.AllowDBNull = true;
			// Setting DataTable.PrimaryKey makes ADO.NET set AllowDBNull to false on the key
			// column. The next line must therefore come after it to restore nullability; swapping
			// the two would leave the key non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["ReplicationQueueUid"] };
			table.Columns["ReplicationQueueUid"].AllowDBNull = true;
		}
		#endregion
		/// <summary>
		/// Linear, case-sensitive search of the static columns array. For example, "sequence"
		/// returns true and "Sequence" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
				if (c == propName)
					return true;
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// False for every name, so no column is reported as required.
			return false;
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			
			return false;
		}
		/// <summary>
		/// Only the four string columns have a size: 255 for MergeOriginalName, MergeNewName and
		/// TableName, and 256 for LastCopiedObject. Every other name, including ObjectDetailXml and
		/// unknown names, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "MergeOriginalName":
					return 255;
				case "MergeNewName":
					return 255;
				case "TableName":
					return 255;
				case "LastCopiedObject":
					return 256;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			
			// Has no case labels, so every name, known or not, gets -1; the same holds for
			// GetPropertyPrecision below.
			switch (propName)
			{
				default:
					return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			
			switch (propName)
			{
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    // DateTimeBehavior.None for every name, including the four date columns.
		    switch (propName)
			{ 
				default: 
					return DateTimeBehavior.None;
			};
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Database type names per column. The date columns report PRMDATETIMEUNCONVERTED and
			// ObjectDetailXml reports XML. Unlike GetPropertyType, an unknown name throws
			// ApplicationException instead of deferring to the base.
			switch (propName)
			{
				case "ReplicationQueueUid":
					return "UNIQUEIDENTIFIER";
				case "sequence":
					return "BIGINT";
				case "CurrentTime":
					return "PRMDATETIMEUNCONVERTED";
				case "Action":
					return "INTEGER";
				case "Status":
					return "INTEGER";
				case "MergeNewObjectUid":
					return "UNIQUEIDENTIFIER";
				case "MergeOriginalName":
					return "VARCHAR";
				case "MergeNewName":
					return "VARCHAR";
				case "TableName":
					return "VARCHAR";
				case "ObjectUid":
					return "UNIQUEIDENTIFIER";
				case "LastCopiedObject":
					return "VARCHAR";
				case "LastSyncDate":
					return "PRMDATETIMEUNCONVERTED";
				case "SyncInitialized":
					return "BIT";
				case "LastSyncReceivedAnchor":
					return "BIGINT";
				case "NewSyncReceivedAnchor":
					return "BIGINT";
				case "ObjectDetailXml":
					return "XML";
				case "LastExternalSyncDate":
					return "PRMDATETIMEUNCONVERTED";
				case "LastCopiedObjectSyncReceivedAnchor":
					return "BIGINT";
				case "LastCopiedObjectModifiedDate":
					return "PRMDATETIMEUNCONVERTED";
				case "ObjectExist":
					return "BIT";
				case "MergeNewObjectExist":
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}		
		}
		
		public override Type GetPropertyType(string propName)
		{
			// CLR types as the entity exposes them. The four date columns report PrmDateTime
			// although WriteBasicSchema stores them as System.DateTime, because the entity getters
			// wrap the stored value. Unknown names defer to the base.
			switch (propName)
			{
				case "ReplicationQueueUid":
					return typeof(System.Guid);
				case "sequence":
					return typeof(long);
				case "CurrentTime":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "Action":
					return typeof(int);
				case "Status":
					return typeof(int);
				case "MergeNewObjectUid":
					return typeof(System.Guid);
				case "MergeOriginalName":
					return typeof(string);
				case "MergeNewName":
					return typeof(string);
				case "TableName":
					return typeof(string);
				case "ObjectUid":
					return typeof(System.Guid);
				case "LastCopiedObject":
					return typeof(string);
				case "LastSyncDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "SyncInitialized":
					return typeof(bool);
				case "LastSyncReceivedAnchor":
					return typeof(long);
				case "NewSyncReceivedAnchor":
					return typeof(long);
				case "ObjectDetailXml":
					return typeof(string);
				case "LastExternalSyncDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "LastCopiedObjectSyncReceivedAnchor":
					return typeof(long);
				case "LastCopiedObjectModifiedDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "ObjectExist":
					return typeof(bool);
				case "MergeNewObjectExist":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}		
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every name, since the map declares no relations.
			switch (propName)
			{
				default:
					return null;
			}		
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including ObjectDetailXml, whose database type is reported as
			// XML.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion 
	}
	#endregion 
}
