/*
 * Describes how ReplicationFilter entities map onto the ReplicationFilter table: its 14 columns,
 * the Guid primary key, required columns, size, precision and type metadata, and a single relation
 * to ListCacheMachine through CacheMachineUid. Static arrays hold the column, attribute and
 * relation names, and every instance shares them. WriteBasicSchema builds the DataTable columns.
 * WriteRelations then links them into the owning DataSet, and it reads the CacheMachineUid column,
 * so the schema must be written first. The relation is described twice, in GetRelationInfos and
 * GetPropertyRelationInfo, so both must be changed together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ReplicationFilterMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ReplicationFilterMap : EntityMap
	{
		#region Static data
		/// <summary>
		/// The single key column, a Guid that GetPkInitializer fills for new rows and that
		/// WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] { "ReplicationFilterUid" };
		/// <summary>
		/// Holds the same 14 names in the same order as attributes and as the columns
		/// WriteBasicSchema adds. HasColumn searches this array, so a column left out here is
		/// reported as absent.
		/// </summary>
		private static readonly String[] columns = new String[] { "ReplicationFilterUid", "TableName", "CacheMachineUid", "PurgeDate", "EMRAdminTable", "Priority", "LastSyncDate", "LastSyncReceivedAnchor", "LastPurgeSyncReceivedAnchor", "SyncDate", "SyncReceivedAnchor", "LastExternalSyncDate", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly String[] attributes = new String[] { "ReplicationFilterUid", "TableName", "CacheMachineUid", "PurgeDate", "EMRAdminTable", "Priority", "LastSyncDate", "LastSyncReceivedAnchor", "LastPurgeSyncReceivedAnchor", "SyncDate", "SyncReceivedAnchor", "LastExternalSyncDate", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// This name is the key GetRelationInfos stores the CacheMachine relation under, so the two
		/// must match.
		/// </summary>
		private static readonly String[] relations = new String[] { "CacheMachine" };
		private static readonly String[] uniqueindexes = new String[0];
		private static readonly String[] largeProperties = new String[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Constructors
		public ReplicationFilterMap()
		{
		}
		#endregion

		#region GetEntityList
		/// <summary>
		/// Wraps the given entities in a list typed for ReplicationFilter. A null argument gives
		/// back an empty list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ReplicationFilter> el = new EntityObjectList<ReplicationFilter>();
			if( list != null )
				el.AddRange(list);
			return el;
		}
		#endregion

		#region Class properties
		/// <summary>
		/// Type for IEntityObject implementation.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(ReplicationFilter); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ReplicationFilter>); }
		}

		/// <summary>
		/// The name of the database table that the entity object maps to.
		/// </summary>
		public override String TableName
		{
			get { return @"ReplicationFilter"; }
		}

		/// <summary>
		/// Columns in the Table's PK.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get { return ReplicationFilterMap.pkcolumns; }
		}

		/// <summary>
		/// Columns in the Table 
		/// </summary>
		public override String[] Columns
		{
			get { return ReplicationFilterMap.columns; }
		}

		/// <summary>
		/// Attributes in the EO
		/// </summary>
		public override String[] Attributes
		{
			get { return ReplicationFilterMap.attributes; }
		}

		/// <summary>
		/// Relationships in the EO.
		/// </summary>
		public override String[] Relations
		{
			get { return ReplicationFilterMap.relations; }
		}
		/// <summary>
		/// Large Properties in the EO.
		/// </summary>
		public override String[] LargeProperties
		{
			get { return ReplicationFilterMap.largeProperties; }
		}
		
		/// <summary>
		/// Defines the AttributedMultiClassMap 
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return ReplicationFilterMap.classMaps; }
		}
		#endregion

		#region DO properties
		/// <summary>
		/// Tells you if this is a view of a master table: to be updated live or a static table that must be frequently reloaded.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// True if table is an Omniquery MapSet.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// If true then the overridden SaveUpdate() will be called by DataObject
		/// to store itself. This allows for custom code to be used do work the
		/// persist to table.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// If true then the overridden SaveInsert() will be called by DataObject
		/// to store itself. This allows for custom code to be used do work the
		/// persist to table.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// If true then the SaveDelete() will be called by DataObject
		/// to store itself. This allows for custom code to be used do work the
		/// persist to table.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Unique Indexes to Table. Used for cache lookup.
		/// </summary>
		public override String[] UniqueIndexes
		{
			get { return ReplicationFilterMap.uniqueindexes; }
		}


		/// <summary>
		/// Returns null for any name, which agrees with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		public override StringDictionary ExtendedProperties
		{
			get { return ReplicationFilterMap.extendedProperties; }
		}
		#endregion

		#region Relation definitions
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 because only the CacheMachine relation is registered; its RelationInfo
			// arguments are the same as those in GetPropertyRelationInfo.
			IDictionary relations = new Hashtable(1);
			relations.Add("CacheMachine", new RelationInfo(Factory, 
				typeof(ListCacheMachine), // Relation class
				typeof(ReplicationFilter), // Table class
				"CacheMachineUid", // Related class Pk Column(s)
				"CacheMachineUid" // Table class Fk Column(s)
				));
			return relations;
		}
		#endregion

		#region Create primary keys
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
    
		#region Write Table Schema
		/// <summary>
		/// Adds the columns in the order of the columns array, with CLR storage types. The four
		/// date columns reported as PrmDateTime by GetPropertyType are stored here as DateTime.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("ReplicationFilterUid", typeof(System.Guid));
			col.Unique = true;
			
			col = table.Columns.Add("TableName", typeof(System.String));
			
			col = table.Columns.Add("CacheMachineUid", typeof(System.Guid));
			
			col = table.Columns.Add("PurgeDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("EMRAdminTable", typeof(System.Boolean));
			
			col = table.Columns.Add("Priority", typeof(System.Int32));
			
			col = table.Columns.Add("LastSyncDate", typeof(System.DateTime));
			
			col = table.Columns.Add("LastSyncReceivedAnchor", typeof(System.Int64));
			
			col = table.Columns.Add("LastPurgeSyncReceivedAnchor", typeof(System.Int64));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("SyncDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("SyncReceivedAnchor", typeof(System.Int64));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastExternalSyncDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// Assigning the primary key makes ADO.NET keep ReplicationFilterUid unique and
			// non-null in this DataTable.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ReplicationFilterUid"]
				};
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check keeps a second call from adding a relation with the same name, which
			// Relations.Add would reject with an exception. The relation is only made if
			// ListCacheMachine is already in the DataSet. The table must belong to a DataSet, or
			// table.DataSet is null here.
			if( table.DataSet.Relations["ListCacheMachine*ReplicationFilter.CacheMachineUid"] == null &&
  			table.DataSet.Tables.Contains("ListCacheMachine"))
			{
				// ListCacheMachine.CacheMachineUid is the parent and
				// ReplicationFilter.CacheMachineUid the child. This overload of Add also creates
				// the unique and foreign key constraints, which the next two lines adjust.
				DataRelation dr = table.DataSet.Relations.Add("ListCacheMachine*ReplicationFilter.CacheMachineUid",
				table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"], // Foreign key on other side
				table.DataSet.Tables["ReplicationFilter"].Columns["CacheMachineUid"]
				);
				// With UpdateRule None a changed parent key is not carried to child rows. With
				// DeleteRule Cascade, deleting a ListCacheMachine row deletes its
				// ReplicationFilter rows in the DataSet.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
    		}
		}
		#endregion

		#region IsRequired
		public override bool HasColumn(String propName)
		{
			// Linear, case-sensitive scan: "TableName" gives true, "tablename" gives false.
			foreach(String colname in ReplicationFilterMap.columns)
				if( colname == propName ) return true;
			return false;
		}

		public override bool IsRequired(String propName)
		{
			// The eight required names are exactly the columns that WriteBasicSchema does not mark
			// with AllowDBNull. Unknown names fall through to false.
			switch(propName)
			{
				case "ReplicationFilterUid":
					return true;
				case "TableName":
					return true;
				case "CacheMachineUid":
					return true;
				case "EMRAdminTable":
					return true;
				case "Priority":
					return true;
				case "LastSyncDate":
					return true;
				case "LastSyncReceivedAnchor":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		#endregion

		#region IsHidden
		public override bool IsHidden(String propName)
		{
			// The switch has no cases, so every name, known or not, returns false.
			switch(propName)
			{
			}
			return false;
		}
		#endregion

		#region IsLargeProperty
		public override bool IsLargeProperty(String propName)
		{
			// No case is listed, which matches the empty largeProperties array; every name gives
			// false.
			switch(propName)
			{
			}
			return false;
		}
		#endregion
        
		#region Property metadata
		#region GetPropertyMaxSize
		public override int GetPropertyMaxSize(String propName)
		{
			// Only TableName has a limit, 256, to go with its VARCHAR type. Every other name,
			// known or not, gives -1.
			switch( propName )
			{
				case "TableName":
					return 256;
				default:
					return -1;
			}
		}
		#endregion

		#region GetPropertyScale
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		#endregion

		#region GetPropertyNumericPrecision
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				// Priority is the only column with a precision: 10 digits, for its INTEGER type.
				case "Priority":
					return 10;
				default:
					return -1;
			}
		}
		#endregion

		#region GetPropertyDateTimeBehavior
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so the result is None for every name.
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		#endregion

		#region GetPropertyTypeName
		public override string GetPropertyTypeName(String propName)
		{
			// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
			// going to the base class. The four PRMDATETIMEUNCONVERTED columns match the
			// PrmDateTime types; LastModifiedDate is plain DATETIME.
			switch(propName)
			{
				case "ReplicationFilterUid":
					return "UNIQUEIDENTIFIER"; 
				case "TableName":
					return "VARCHAR"; 
				case "CacheMachineUid":
					return "UNIQUEIDENTIFIER"; 
				case "PurgeDate":
					return "PRMDATETIMEUNCONVERTED"; 
				case "EMRAdminTable":
					return "BIT"; 
				case "Priority":
					return "INTEGER"; 
				case "LastSyncDate":
					return "PRMDATETIMEUNCONVERTED"; 
				case "LastSyncReceivedAnchor":
					return "BIGINT"; 
				case "LastPurgeSyncReceivedAnchor":
					return "BIGINT"; 
				case "SyncDate":
					return "PRMDATETIMEUNCONVERTED"; 
				case "SyncReceivedAnchor":
					return "BIGINT"; 
				case "LastExternalSyncDate":
					return "PRMDATETIMEUNCONVERTED"; 
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastModifiedDate":
					return "DATETIME"; 
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#region GetPropertyType
		/// <summary>
		/// Names outside this table's columns are passed to the base implementation rather than
		/// rejected.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch(propName)
			{
				case "ReplicationFilterUid":
					return typeof(System.Guid);
				case "TableName":
					return typeof(string);
				case "CacheMachineUid":
					return typeof(System.Guid);
				case "PurgeDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "EMRAdminTable":
					return typeof(System.Boolean);
				case "Priority":
					return typeof(System.Int32);
				case "LastSyncDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "LastSyncReceivedAnchor":
					return typeof(System.Int64);
				case "LastPurgeSyncReceivedAnchor":
					return typeof(System.Int64);
				case "SyncDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "SyncReceivedAnchor":
					return typeof(System.Int64);
				case "LastExternalSyncDate":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		#endregion

		#region GetPropertyRelationInfo
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only CacheMachineUid has a relation, and each call builds a new RelationInfo. Every
			// other name returns null.
			switch(propName)
			{
				case "CacheMachineUid":
					return new RelationInfo(Factory,
							typeof(ListCacheMachine), // Relation class
							typeof(ReplicationFilter), // Table class
							"CacheMachineUid", // Related class Pk Column(s)
							"CacheMachineUid" // Table class Fk Column(s)
							);
			}
			return null;
		}
		#endregion

		#region GetXmlPropertyRootName
		public override string GetXmlPropertyRootName(string propName)
		{
			// Only the default branch exists, so every name throws, even the column names.
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
