/*
 * Maps AddressHistory entities to the AddressHistory table: static name arrays list the key, the
 * columns, the properties and the relations, and the overriding properties hand those arrays back.
 * WriteBasicSchema builds the typed columns and primary key of a DataTable. WriteRelations then
 * links that table to ListMisc and Person tables in the same DataSet, so it needs the table to be
 * attached to a DataSet and its columns already created. The per-property methods answer metadata
 * questions by matching the property name against fixed literals. Matching is case-sensitive
 * throughout.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///    AddressHistoryMap - The map for AddressHistory objects.
	///    AddressHistory objects of a given user version can replace AddressHistory objects of a lower 
	///    user version.              
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AddressHistoryMap : EntityMap
	{
		/// <summary>
		/// The single key column, which WriteBasicSchema also marks unique and sets as the table's
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "AddressHistoryUid" };
		/// <summary>
		/// Sixteen column names; HasColumn searches this array, so a name missing here is reported
		/// as having no column.
		/// </summary>
		private static readonly string[] columns   = new string[] { 
			"AddressHistoryUid",	
			"PersonUid",	
			"ExternalID",	
			"StartDate",	
			"StartDateTime",	
			"EndDate",	
			"EndDateTime",	
			"AddressTypeUid",	
			"Address1",	
			"Address2",	
			"DisplayOrder",	
			"Notes",	
			"Inactive",	
			"UserDefined",	
			"LastModifiedDate",	
			"LastModifiedByUid",
		};
		/// <summary>
		/// Each entry matches the entry at the same index in columns, so every property maps to a
		/// column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
			"AddressHistoryUid",	
			"PersonUid",	
			"ExternalID",	
			"StartDate",	
			"StartDateTime",	
			"EndDate",	
			"EndDateTime",	
			"AddressTypeUid",	
			"Address1",	
			"Address2",	
			"DisplayOrder",	
			"Notes",	
			"Inactive",	
			"UserDefined",	
			"LastModifiedDate",	
			"LastModifiedByUid",
		};
		/// <summary>
		/// These names are the same keys that GetRelationInfos uses for its dictionary entries.
		/// </summary>
		private static readonly string[] relations = new string[] { 
			"AddressType",
			"Person",
		};
		/// <summary>
		/// Empty, so the map declares no unique indexes, and GetUniqueIndexColumns has nothing to
		/// look up.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Static, so the one empty dictionary is shared by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary; ClassMapColumn is also null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// See CreateEntityList(IEnumerable list) overload.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The returned list is typed to AddressHistory even though the input is typed only as
			// IEntityObject.
			EntityObjectList<AddressHistory> aList = new EntityObjectList<AddressHistory>();
			// A null input yields an empty list rather than null.
			if (list != null) aList.AddRange(list);
			return aList;
		}

		/// <summary>
		/// See EntityMap.ObjectType.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(AddressHistory); }
		}

		/// <summary>
		/// See EntityMap.ObjectTypeList.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AddressHistory>); }
		}

		/// <summary>
		/// See EntityMap.TableName.
		/// </summary>
		public override string TableName
		{
			get { return "AddressHistory"; }
		}

		/// <summary>
		/// See EntityMap.PrimaryKeyColumns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// See EntityMap.Columns.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// See EntityMap.Attributes.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// See EntityMap.Relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// See EntityMap.LargeProperties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// See EntityMap.ClassMaps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// See EntityMap.IsView( ).
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// See EntityMap.IsUDFView( ).
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// See EntityMap.CustomUpdateCommand( ).
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// See EntityMap.CustomInsertCommand( ).
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// See EntityMap.CustomDeleteCommand( ).
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// See EntityMap.DatabaseSuffix( ).
		/// </summary>
		public override string DatabaseSuffix
		{
			// Empty string, so no suffix is added.
			get { return ""; }
		}

		/// <summary>
		/// See EntityMap.ClassMapColumn( ).
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// See EntityMap.UniqueIndexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// See EntityMap.GetUniqueIndexColumns( ).
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any index name.
			return null;
		}

		/// <summary>
		/// See EntityMap.ExtendedProperties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns a dictionary with all relations for this map. The key of the dictionary
		/// entries is the relation name and the value is the relation information.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Create a hash table for all relations in this map
			IDictionary relations = new Hashtable(2);

			// Create RelationInfo
			relations.Add("AddressType", new Neo.Core.Util.RelationInfo(this.Factory, 
				typeof(ListMisc), 
				typeof(AddressHistory), 
				"MiscUid", 
				"AddressTypeUid"));

			// Create RelationInfo
			relations.Add("Person", new Neo.Core.Util.RelationInfo(this.Factory, 
				typeof(Person), 
				typeof(AddressHistory), 
				"PersonUid", 
				"PersonUid"));

			// Each RelationInfo takes the parent type, then the child type, then the parent
			// column, then the child column. For example, "AddressType" joins ListMisc.MiscUid to
			// AddressHistory.AddressTypeUid.
			return relations;

		}

		/// <summary>
		/// Returns the pk initializer for new objects which belong to this map.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Every new object gets a freshly generated Guid key, which matches the Guid type of
			// the AddressHistoryUid column.
			return new NewGuidPkInitializer();
		}

		#region Schema ...

		/// <summary>
		/// See EntityMap.WriteBasicSchema( ).
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("AddressHistoryUid", typeof(System.Guid));
			// Marking the key column unique makes the DataTable reject duplicate keys.
			col.Unique = true;
			col = table.Columns.Add("PersonUid", typeof(System.Guid));
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			// The row holds the date as a string, while GetPropertyType reports TimeFrame and
			// GetPropertyTypeName reports XML for the same property. EndDate, Address1 and
			// Address2 follow the same pattern.
			col = table.Columns.Add("StartDate", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("StartDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EndDate", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("EndDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("AddressTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Address1", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Address2", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			// Stored as Int16, while GetPropertyTypeName reports TINYINT and GetPropertyPrecision
			// reports 3.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// This must come after the columns are added, because it looks the key column up by
			// name.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["AddressHistoryUid"], 
				};
		}
		
		/// <summary>
		/// See EntityMap.WriteRelations( ).
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Relation names must be unique within a DataSet, so the relation is added only when
			// none with this name exists. This lets the method run again without adding the
			// relation twice.
			if (table.DataSet.Relations["ListMisc*AddressHistory.AddressTypeUid"] == null)
			{
				// If there is no ListMisc table yet, no relation is created; a later call made
				// after ListMisc exists will add it.
				if (table.DataSet.Tables.Contains ("ListMisc"))
				{
					// Relations.Add also creates a ForeignKeyConstraint on the child column, and
					// ChildKeyConstraint refers to that constraint.
					rel = table.DataSet.Relations.Add("ListMisc*AddressHistory.AddressTypeUid", 
						table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
						table.DataSet.Tables["AddressHistory"].Columns["AddressTypeUid"]);
					// With Rule.None, changing or deleting a ListMisc key takes no action on the
					// AddressHistory rows that reference it.
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; 
				}
			}
			if (table.DataSet.Relations["Person*AddressHistory.PersonUid"] == null)
			{
				if (table.DataSet.Tables.Contains ("Person"))
				{
					rel = table.DataSet.Relations.Add("Person*AddressHistory.PersonUid", 
						table.DataSet.Tables["Person"].Columns["PersonUid"],
						table.DataSet.Tables["AddressHistory"].Columns["PersonUid"]);
					// With Cascade, changing a Person's PersonUid rewrites the matching child
					// rows, and deleting a Person row deletes its AddressHistory rows in the
					// DataSet.
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade; 
				}
			}
		}

		/// <summary>
		/// A linear, case-sensitive search, so "personuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string colName in columns)
			{
				if (colName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exactly six properties are required; every other name returns false, including names the
		/// map does not know.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case"AddressHistoryUid":
				return true;
				case"PersonUid":
				return true;
				case"DisplayOrder":
				return true;
				case"Inactive":
				return true;
				case"UserDefined":
				return true;
				case"LastModifiedDate":
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// False for every name.
		/// </summary>
		public override bool IsHidden( string propName)
		{
			return false;
		}

		/// <summary>
		/// False for every name, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty( string propName)
		{
			return false;
		}

		/// <summary>
		/// Only ExternalID has a size, 50, which matches the VARCHAR type reported for it; every
		/// other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "ExternalID") return 50;
			return -1;
		}

		/// <summary>
		/// -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Int32's largest value, 2147483647, has 10 digits, and a TINYINT's largest, 255, has 3.
		/// All other names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case"DisplayOrder": return 10;
				case"UserDefined": return 3;
			}
			return -1;
		}
		
		/// <summary>
		/// Every branch returns None, so any name, known or not, yields None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "StartDateTime") return DateTimeBehavior.None;
			if (propName == "EndDateTime") return DateTimeBehavior.None;
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;

			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws an exception here, whereas IsRequired returns false for it.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case"AddressHistoryUid": return "UNIQUEIDENTIFIER";
				case"PersonUid": return "UNIQUEIDENTIFIER";
				case"ExternalID": return "VARCHAR";
				case"StartDate": return "XML";
				case"StartDateTime": return "DATETIME";
				case"EndDate": return "XML";
				case"EndDateTime": return "DATETIME";
				case"AddressTypeUid": return "UNIQUEIDENTIFIER";
				case"Address1": return "XML";
				case"Address2": return "XML";
				case"DisplayOrder": return "INTEGER";
				case"Notes": return "TEXT";
				case"Inactive": return "BIT";
				case"UserDefined": return "TINYINT";
				case"LastModifiedDate": return "DATETIME";
				case"LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The four XML-backed properties report their object types, TimeFrame or Address, not the
		/// String type used for their DataTable columns. Unknown names are passed on to the base
		/// map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case"AddressHistoryUid": return typeof(System.Guid);
				case"PersonUid": return typeof(System.Guid);
				case"ExternalID": return typeof(System.String);
				case"StartDate": return typeof(TimeFrame);
				case"StartDateTime": return typeof(System.DateTime);
				case"EndDate": return typeof(TimeFrame);
				case"EndDateTime": return typeof(System.DateTime);
				case"AddressTypeUid": return typeof(System.Guid);
				case"Address1": return typeof(Address);
				case"Address2": return typeof(Address);
				case"DisplayOrder": return typeof(System.Int32);
				case"Notes": return typeof(System.String);
				case"Inactive": return typeof(System.Boolean);
				case"UserDefined": return typeof(System.Int16);
				case"LastModifiedDate": return typeof(System.DateTime);
				case"LastModifiedByUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses
		/// for that relation. Any other name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "AddressTypeUid")
			{
				return new Neo.Core.Util.RelationInfo(this.Factory, 
					typeof(ListMisc), 
					typeof(AddressHistory), 
					"MiscUid", 
					"AddressTypeUid");
			}
			if(propName == "PersonUid")
			{
				return new Neo.Core.Util.RelationInfo(this.Factory, 
					typeof(Person), 
					typeof(AddressHistory), 
					"PersonUid", 
					"PersonUid");
			}
			return null;
		}

		/// <summary>
		/// Only the four XML-typed properties have a root name. Any other name, such as "Notes",
		/// throws an exception.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "StartDate": return TimeFrameBase.RootName;
				case "EndDate": return TimeFrameBase.RootName;
				case "Address1": return AddressBase.RootName;
				case "Address2": return AddressBase.RootName;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
