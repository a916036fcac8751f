/*
 * Describes how the SubFindTableItem entity is stored, as the EntityMap overrides of this
 * persistence framework. The static arrays back the table-level properties, and the switch-based
 * methods answer per-property questions by column name. WriteBasicSchema builds the in-memory
 * DataTable columns and primary key. WriteRelations links that table to a SubFindTable table in
 * the same DataSet when one is present. The same link to SubFindTable is also described as a
 * RelationInfo in GetRelationInfos and GetPropertyRelationInfo, so all three must stay in step.
 */
using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SubFindTableItemMap: EntityMap
	{
		#region Constants		
		/// <summary>
		/// Single Guid key; new values come from GetPkInitializer. The properties below return
		/// these static arrays themselves, so a caller that edits one changes it for every user of
		/// the map.
		/// </summary>
		private static readonly string[] pkcolumns = {
				"SubFindTableItemUid"	};	
		/// <summary>
		/// Columns and attributes list the same eight names in the same order; adding a field means
		/// updating both arrays, the schema writer and each per-property switch.
		/// </summary>
		private static readonly string[] columns = {
				"SubFindTableItemUid",
				"SubFindTableUid",
				"ItemUid",
				"Name",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate",
				"DisplayOrder"	};	
		private static readonly string[] attributes = {
				"SubFindTableItemUid",
				"SubFindTableUid",
				"ItemUid",
				"Name",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate",
				"DisplayOrder"	};
		
		/// <summary>
		/// This name must match the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { 
				
				"SubFindTable"
				};
		
		private static readonly string[] uniqueindexes = {  };
		
		private static readonly string[] largeProperties = { 
				};
		
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, together with the null ClassMapColumn, means no column selects a subclass.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion		

		/// <summary>
		/// Copies the given entities into a list typed for SubFindTableItem; a null input gives an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<SubFindTableItem> result = new EntityObjectList<SubFindTableItem>();
			if (list != null) 
			{
				result.AddRange(list);
			}
			return result;
		}
		
		public override System.Type ObjectType
		{			
			get 
			{
				return typeof(SubFindTableItem);
			}
		}
		
		public override System.Type ObjectTypeList
		{
			get 
			{
				return typeof(EntityObjectList<SubFindTableItem>);
			}
		}		
		
		public override string TableName 
		{
			get 
			{
				return "SubFindTableItem";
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
		
		public override bool IsView 				
		{
			get 
			{
				return false;
			}
		}		
		
		public override bool IsUDFView {
			get {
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
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}			
		}
			
		protected override System.Collections.IDictionary GetRelationInfos() 
		{
			System.Collections.IDictionary result = new System.Collections.Hashtable(1);
			// The parent is SubFindTable and the child is SubFindTableItem, joined on
			// SubFindTableUid on both sides; the Hashtable is sized for this single entry.
			result.Add("SubFindTable", new RelationInfo(Factory, typeof(SubFindTable), typeof(SubFindTableItem), "SubFindTableUid", "SubFindTableUid"));
			return result;
        }
		
		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity gets a fresh Guid key, so no database round trip is needed to obtain
			// one.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(System.Data.DataTable table) 
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("SubFindTableItemUid", typeof(Guid));
			// Unique is set as well as the primary key below, so duplicate keys are rejected in
			// the DataTable.
			col.Unique = true;
			col = table.Columns.Add("SubFindTableUid", typeof(Guid));
			col = table.Columns.Add("ItemUid", typeof(Guid));
			col = table.Columns.Add("Name", typeof(String));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// Only LastModifiedByUid is marked nullable, matching IsRequired, where it is the one
			// column left out.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("DisplayOrder", typeof(Int32));
			table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns["SubFindTableItemUid"]
			};

		}
				
		protected override void WriteRelations(System.Data.DataTable table) 
		{
			// Checking the name first stops a second call from adding a duplicate relation, which
			// DataRelationCollection.Add would reject. Checking for the parent table skips the
			// link when SubFindTable has not been loaded into this DataSet.
			if (table.DataSet.Relations["SubFindTable*SubFindTableItem.SubFindTableUid"] == null && 
			    table.DataSet.Tables.Contains("SubFindTable")) 
			{
				System.Data.DataRelation relation = table.DataSet.Relations.Add("SubFindTable*SubFindTableItem.SubFindTableUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["SubFindTableItem"].Columns["SubFindTableUid"]);
				// Rule.None means changing or deleting a SubFindTable key is not cascaded to its
				// item rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
		}
				
		/// <summary>
		/// Linear, case-sensitive search of the column names; for example "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach (string column in columns) 
			{
				if (column == propName) return true;
			}
			return false;	
		}
		
		/// <summary>
		/// Every column except LastModifiedByUid is required; an unknown name returns false instead
		/// of throwing.
		/// </summary>
		public override bool IsRequired(string propName) 
		{ 
			switch(propName) 
			{				
				case "SubFindTableItemUid": return true;
				case "SubFindTableUid": return true;
				case "ItemUid": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				case "DisplayOrder": return true;

				default: return false;
			}
		}
		
		public override bool IsHidden(string propName) 
		{
			return false;
		}

		public override bool IsLargeProperty(string propName) 
		{			
			switch(propName) 
			{
				
				default: return false;
			}
		}
				
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName) 
			{				
				// Only Name has a size limit, 100, matching its VARCHAR type; -1 means no limit is
				// given.
				case "Name": return 100;

				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName) 
		{
			switch (propName) 
			{								
				default: return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName) 
			{				
				// These precisions follow the SQL types: 3 digits for the TINYINT UserDefined and
				// 10 for the INTEGER DisplayOrder.
				case "UserDefined": return 3;
				case "DisplayOrder": return 10;

				default: return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so LastModifiedDate is handled the same way as any other
			// name.
			switch (propName) 
			{				
				case "LastModifiedDate": return DateTimeBehavior.None;

				default: return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName) 
			{				
				case "SubFindTableItemUid": return "UNIQUEIDENTIFIER";
				case "SubFindTableUid": return "UNIQUEIDENTIFIER";
				case "ItemUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "DisplayOrder": return "INTEGER";

				// Unknown names throw here, whereas GetPropertyType falls back to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(string propName) 
		{
			switch (propName) 
			{				
				case "SubFindTableItemUid": return typeof(Guid);
				case "SubFindTableUid": return typeof(Guid);
				case "ItemUid": return typeof(Guid);
				case "Name": return typeof(String);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "DisplayOrder": return typeof(Int32);

				default: return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName) 
			{				
				// Only SubFindTableUid is a foreign key. A new RelationInfo is built on each call
				// with the same arguments as in GetRelationInfos.
				case "SubFindTableUid": return new RelationInfo(Factory, typeof(SubFindTable), typeof(SubFindTableItem), "SubFindTableUid", "SubFindTableUid");

				default: return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
