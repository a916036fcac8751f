/*
 * Describes how MasterLabProcedure maps onto the MasterLabProcedure table for the entity
 * framework. Static arrays list its key, columns, property names and one relation, and
 * switch-based overrides answer per-property questions such as required, maximum size, SQL type
 * and CLR type. WriteBasicSchema and WriteRelations build the matching in-memory DataTable and
 * DataRelation. GetRelationInfos describes the same parent-child link to
 * MasterLabProcedureSecondary for the object layer, and the Guid key comes from the initializer
 * returned by GetPkInitializer.
 */
using System;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterLabProcedureMap : EntityMap
	{
		/// <summary>
		/// There is one key column, and the factories' single-Guid lookups depend on this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MasterLabProcedureUid" };
		private static readonly string[] columns = new string[] { "MasterLabProcedureUid", "OrderCode", "Description", "TemperatureType", "PrintRequisition", "Garbage", "LastModifiedDate", "Inactive", "UserDefined", "LastModifiedByUid", "IsModified" }; 
		/// <summary>
		/// Holds the same names in the same order as columns, so each property maps to a column of
		/// its own name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "MasterLabProcedureUid", "OrderCode", "Description", "TemperatureType", "PrintRequisition", "Garbage", "LastModifiedDate", "Inactive", "UserDefined", "LastModifiedByUid", "IsModified"};
        /// <summary>
        /// The single relation name here must match the key used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"MasterLabProcedureSecondaryMasterLabProcedure"};

		private static readonly string[] uniqueindexes = new string[] {}; 
		private static readonly string[] largeProperties = new string[]{}; 
		private static readonly StringDictionary extendedProperties = new StringDictionary(); 
		private static readonly IDictionary<object,Type> classMaps = null;
		
		/// <summary>
		/// A null input yields an empty typed list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) { EntityObjectList<MasterLabProcedure> EOList = new EntityObjectList<MasterLabProcedure>(); if(list != null) EOList.AddRange(list); return EOList; }
		public override Type ObjectType { get { return typeof(MasterLabProcedure); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MasterLabProcedure>); } }
		public override string TableName { get { return "MasterLabProcedure"; } }
		public override string[] PrimaryKeyColumns { get { return MasterLabProcedureMap.pkcolumns; } }
		public override string[] Columns { get { return MasterLabProcedureMap.columns; } }
		
		public override string[] Attributes { get { return MasterLabProcedureMap.attributes; } }

		public override string[] Relations { get { return MasterLabProcedureMap.relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return MasterLabProcedureMap.uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so this returns null for any name instead of a column
		/// list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new Hashtable(1);
		    // Links MasterLabProcedureUid on this entity to the column of the same name on
		    // MasterLabProcedureSecondary. With Rule.None for both update and delete, key changes
		    // and deletions are not cascaded to the child objects.
		    relationInfos.Add("MasterLabProcedureSecondaryMasterLabProcedure", new RelationInfo(this.Factory, typeof(MasterLabProcedure), typeof(MasterLabProcedureSecondary), "MasterLabProcedureUid", "MasterLabProcedureUid", System.Data.Rule.None, System.Data.Rule.None));
			return relationInfos;
		} 
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// Column types match GetPropertyType, for example UserDefined as short and the two Uid
			// columns as Guid.
			DataColumn col = table.Columns.Add("MasterLabProcedureUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("OrderCode", typeof(string));
			col = table.Columns.Add("Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TemperatureType", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PrintRequisition", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Garbage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsModified", typeof(bool));
			// Setting PrimaryKey also makes the key column non-nullable and lets callers use
			// Rows.Find by Uid.
			table.PrimaryKey = new DataColumn[] {table.Columns["MasterLabProcedureUid"]};
		}
		
		protected override void WriteRelations(DataTable table)
		{
			// Both checks are needed. Adding a relation name that already exists throws, and the
			// child table may not be in the DataSet yet, in which case no relation is added on
			// this call.
			if(table.DataSet.Relations["MasterLabProcedure*MasterLabProcedureSecondary.MasterLabProcedureUid"] == null && table.DataSet.Tables.Contains("MasterLabProcedureSecondary"))
				{
					DataRelation relation = table.DataSet.Relations.Add("MasterLabProcedure*MasterLabProcedureSecondary.MasterLabProcedureUid", table.DataSet.Tables["MasterLabProcedure"].Columns["MasterLabProcedureUid"],
						table.DataSet.Tables["MasterLabProcedureSecondary"].Columns["MasterLabProcedureUid"]);
					// This matches the Rule.None given in GetRelationInfos, so nothing cascades to
					// MasterLabProcedureSecondary rows.
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
		}

		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive search of Columns: "OrderCode" gives true and
			// "ordercode" gives false.
			foreach (string propname in this.Columns)
			{
				if (propname == propName)
					return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// Six properties are required. LastModifiedByUid and the string columns other than
			// OrderCode fall through to false, as does any unknown name.
			switch(propName)
			{
				case "MasterLabProcedureUid":
				{
					return true;
				}
				case "OrderCode":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
				case "Inactive":
				{
					return true;
				}
				case "UserDefined":
				{
					return true;
				}
				case "IsModified":
				{
					return true;
				}
			}
			return false;
		}
			
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		

		public override int GetPropertyMaxSize(string propName) 
		{ 
			// Only the five string properties have a size, for example TemperatureType 2 and
			// Description 1000. Every other name, known or not, gets -1.
			switch(propName)
			{
				case "OrderCode":
				{
					return 10;
				}
				case "Description":
				{
					return 1000;
				}
				case "TemperatureType":
				{
					return 2;
				}
				case "PrintRequisition":
				{
					return 1;
				}
				case "Garbage":
				{
					return 10;
				}
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName) 
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// UserDefined is the one property with a precision, 3, and no property has a
				// scale.
				case "UserDefined":
				{
					return 3;
				}
			}
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is tagged None, and every other name gets Utc, though it is
			// the one DateTime property in the map.
			switch(propName)
			{
				case "LastModifiedDate":
				{
					return DateTimeBehavior.None;
				}
			}
			return DateTimeBehavior.Utc;
		}
		
		public override string GetPropertyTypeName(string propName) 
		{
			switch(propName)
			{
				case "MasterLabProcedureUid": return "UNIQUEIDENTIFIER";
				case "OrderCode": return "NCHAR";
				case "Description": return "NCHAR";
				case "TemperatureType": return "NCHAR";
				case "PrintRequisition": return "NCHAR";
				case "Garbage": return "NCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "IsModified": return "BIT";
				// Unlike GetPropertyType, an unknown name throws here instead of falling back to
				// the base.
				default: 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName) 
		{
			switch(propName)
			{
				case "MasterLabProcedureUid": return typeof(System.Guid);
				case "OrderCode": return typeof(string);
				case "Description": return typeof(string);
				case "TemperatureType": return typeof(string);
				case "PrintRequisition": return typeof(string);
				case "Garbage": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "IsModified": return typeof(bool);
				default:
					// Names not in this map are left to the EntityMap base.
					return base.GetPropertyType(propName);

			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
   		  // Every call throws ApplicationException, whatever the name, so no property has an XML
   		  // root name in this map.
   		  throw new System.ApplicationException("Unable to find property " + propName);
		}
		
	}
}
