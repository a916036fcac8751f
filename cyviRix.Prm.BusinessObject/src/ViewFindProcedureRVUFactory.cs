/*
 * Describes the ViewFindProcedureRVU table to the Neo object layer and offers typed lookups over
 * it. The factory wraps key values, qualifiers and stored procedure arguments into the shapes its
 * ObjectFactoryUDFTable base expects, then casts the untyped results back to typed lists. The map
 * gives the base everything it needs to shape rows: one Guid key, 28 columns in a fixed order, a
 * DataTable schema, required flags, sizes, scales, precisions and SQL type names. The column list,
 * the attribute list, the schema and the per-property switches all name the same 28 columns, so
 * they must be kept in step when a column is added or renamed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
#region Factory, EntityMap

/// <summary>
/// Typed front for the base factory; every method forwards to the base class or the context and
/// adds only key wrapping and casts.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindProcedureRVUFactory : ObjectFactoryUDFTable<ViewFindProcedureRVU>
{
	public ViewFindProcedureRVUFactory(ObjectContext context) 
		: base(context)
	{
	}
				/// <summary>
				/// The key travels as a one-element array because the map declares exactly one
				/// primary key column, ViewFindProcedureUid.
				/// </summary>
				public ViewFindProcedureRVU CreateObject(Guid pkvalue)
				{
					return base.CreateObject(new object[]{pkvalue});
				}
				/// <summary>
				/// eMapArgs is passed through unchanged, and the single key is wrapped like in
				/// CreateObject.
				/// </summary>
				public ViewFindProcedureRVU ReplaceObject(object[] eMapArgs, Guid arg0)
				{
					return base.ReloadObject(eMapArgs, new object[]{arg0});
				}
				/// <summary>
				/// Looks up by the single Guid key, wrapped the same way as in CreateObject.
				/// </summary>
				public ViewFindProcedureRVU FindObject(Guid arg0)
				{
					return base.FindObject(new object[]{arg0});
				}
				/// <summary>
				/// The explicit cast throws InvalidCastException if the base ever returns a list of
				/// another element type.
				/// </summary>
				public IEntityObjectList<ViewFindProcedureRVU> Find(Qualifier q)
				{
					return (IEntityObjectList<ViewFindProcedureRVU>)base.Find(q);
				}
				public IEntityObjectList<ViewFindProcedureRVU> Find(string qualifierFormat, params object[] parameters)
				{
					// Builds the Qualifier from the format and its parameters first, so this
					// overload behaves exactly like Find(Qualifier) once parsing succeeds.
					Qualifier q = Qualifier.Format(qualifierFormat, parameters);
					return (IEntityObjectList<ViewFindProcedureRVU>)base.Find(q);
				}

		/// <summary>
		/// The procedure name and arguments are passed to FindStoredProcedure unchanged, and the
		/// result is cast to a typed list.
		/// </summary>
		public IEntityObjectList<ViewFindProcedureRVU> FetchEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<ViewFindProcedureRVU>)base.FindStoredProcedure(sSPName, args);
			}
			public IEntityObjectList<ViewFindProcedureRVU> FindAllObjects()
			{
			return (IEntityObjectList<ViewFindProcedureRVU>)base.FindAllObjects();
			}
			/// <summary>
			/// Goes through the context rather than the factory base, so the cast depends on the
			/// context returning rows of this entity for the named procedure.
			/// </summary>
			public IEntityObjectList<ViewFindProcedureRVU> ReplaceEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<ViewFindProcedureRVU>)base.Context.ReplaceEntityList(sSPName, args);
			}

}

/// <summary>
/// Static metadata for ViewFindProcedureRVU: names, key, schema and per-column limits that the
/// framework reads when it builds rows and commands.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindProcedureRVUMap : EntityMap
{
				/// <summary>
				/// A null input gives an empty list rather than an exception; otherwise every item
				/// is added in enumeration order.
				/// </summary>
				public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
				{
					EntityObjectList<ViewFindProcedureRVU> eList = new EntityObjectList<ViewFindProcedureRVU>();
					if(list != null)
					{
						eList.AddRange(list);
					}
					return eList;
				}

		public override Type ObjectType
		{
			get 
			{
				return typeof(ViewFindProcedureRVU);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindProcedureRVU>);
			}
		}
				/// <summary>
				/// One key column, so every key array built by the factory has length 1.
				/// </summary>
				private static readonly string[] pkcolumns = new string[] {"ViewFindProcedureUid"};
				public override string[] PrimaryKeyColumns {get {return pkcolumns;}}
				/// <summary>
				/// No unique indexes are declared, so GetUniqueIndexColumns returns null for any
				/// index name.
				/// </summary>
				private static readonly string[] uniqueindexes = new string[0];
				public override string[] UniqueIndexes {get {return uniqueindexes;}}
				public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}

				
		public override string TableName
		{
			get 
			{
				return "ViewFindProcedureRVU";
			}
		}
				/// <summary>
				/// Order here matches the attribute list and the column order in WriteBasicSchema.
				/// </summary>
				private static readonly string[] columns = new string[]
				{
			"ViewFindProcedureUid","ProcedureUid","ExternalID","Inactive","Code","ProcedureCodeTypeUid","ProcedureCodeTypeName","ShortDescription","LongDescription","IDDescription","Notes","IsEM","ProcedureGroupUid","LaboratoryUids","Unit","ProcedureModifier1Uid","ProcedureModifier2Uid","ProcedureModifier3Uid","ProcedureModifier4Uid","GenerateObservationOrder","FDB_MEDID","RevenueCode","AddInProcedure","DefaultDontClaim","HistoryGroupUid","SortToBottom","RVU","RVUScheduleUid"				};
				public override string[] Columns {get {return columns;}}

				/// <summary>
				/// Linear, case-sensitive scan over the 28 names: "RVU" returns true, "rvu" and
				/// null return false.
				/// </summary>
				public override bool HasColumn(string propName)
				{
					foreach (string c in columns)
					{
						if (c == propName)
							return true;
					}
					return false;
				}

				/// <summary>
				/// Same 28 names, in the same order, as the column list.
				/// </summary>
				private static readonly string[] attributes = new string[] {"ViewFindProcedureUid","ProcedureUid","ExternalID","Inactive","Code","ProcedureCodeTypeUid","ProcedureCodeTypeName","ShortDescription","LongDescription","IDDescription","Notes","IsEM","ProcedureGroupUid","LaboratoryUids","Unit","ProcedureModifier1Uid","ProcedureModifier2Uid","ProcedureModifier3Uid","ProcedureModifier4Uid","GenerateObservationOrder","FDB_MEDID","RevenueCode","AddInProcedure","DefaultDontClaim","HistoryGroupUid","SortToBottom","RVU","RVUScheduleUid"};
				public override string[] Attributes {get {return attributes;}}
				private static readonly string[] relations = new string[0];
				public override string[] Relations {get {return relations;}}
				private static readonly string[] largeProperties = new string[0];
				public override string[] LargeProperties {get {return largeProperties;}}
				/// <summary>
				/// Carries the same flag as the IsUDFView override, so code that reads either
				/// source sees true.
				/// </summary>
				private static readonly StringDictionary extendedProperties = new StringDictionary(){{ "IsUDFView", "true" }};
				public override StringDictionary ExtendedProperties {get {return extendedProperties;}}

			/// <summary>
			/// Null, matching ClassMapColumn returning null; no column selects a subclass.
			/// </summary>
			private static readonly IDictionary<object, Type> classMaps = null;
			public override IDictionary<object, Type> ClassMaps
			{
				get
				{
					return classMaps;
				}
			}
		/// <summary>
		/// Reported as not a view even though IsUDFView is true; the two flags are separate
		/// properties.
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
				return true;
			}
		}

		/// <summary>
		/// None of update, insert or delete is flagged as custom.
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

		public override string DatabaseSuffix
		{
			get 
			{
				return "";
			}
		}

		/// <summary>
		/// Null, in line with the null ClassMaps above.
		/// </summary>
		public override string ClassMapColumn
		{
			get 
			{
				return null;
			}
		}
				/// <summary>
				/// Empty because the map declares no relations.
				/// </summary>
				protected override IDictionary GetRelationInfos()
				{
					IDictionary relationsdictionary = new Hashtable(0);
					return relationsdictionary;
				}

				/// <summary>
				/// New keys come from NewGuidPkInitializer, which fits the Guid type of
				/// ViewFindProcedureUid.
				/// </summary>
				public override IPkInitializer GetPkInitializer()
				{
					return new NewGuidPkInitializer();
				}

				/// <summary>
				/// Builds the in-memory table in the same column order as the column list.
				/// DataColumn.AllowDBNull is true by default, so the other required columns still
				/// accept DBNull here; IsRequired carries that rule.
				/// </summary>
				protected override void WriteBasicSchema(DataTable table)
				{
					var column_ViewFindProcedureUid = table.Columns.Add("ViewFindProcedureUid", typeof(Guid));
					// Unique on the key column; the PrimaryKey set at the end also makes it
					// non-nullable.
					column_ViewFindProcedureUid.Unique = true;
					var column_ProcedureUid = table.Columns.Add("ProcedureUid", typeof(Guid));
					var column_ExternalID = table.Columns.Add("ExternalID", typeof(string));
					column_ExternalID.AllowDBNull = true;
					var column_Inactive = table.Columns.Add("Inactive", typeof(bool));
					var column_Code = table.Columns.Add("Code", typeof(string));
					var column_ProcedureCodeTypeUid = table.Columns.Add("ProcedureCodeTypeUid", typeof(Guid));
					column_ProcedureCodeTypeUid.AllowDBNull = true;
					var column_ProcedureCodeTypeName = table.Columns.Add("ProcedureCodeTypeName", typeof(string));
					column_ProcedureCodeTypeName.AllowDBNull = true;
					var column_ShortDescription = table.Columns.Add("ShortDescription", typeof(string));
					var column_LongDescription = table.Columns.Add("LongDescription", typeof(string));
					var column_IDDescription = table.Columns.Add("IDDescription", typeof(string));
					var column_Notes = table.Columns.Add("Notes", typeof(string));
					column_Notes.AllowDBNull = true;
					var column_IsEM = table.Columns.Add("IsEM", typeof(bool));
					var column_ProcedureGroupUid = table.Columns.Add("ProcedureGroupUid", typeof(Guid));
					column_ProcedureGroupUid.AllowDBNull = true;
					var column_LaboratoryUids = table.Columns.Add("LaboratoryUids", typeof(string));
					column_LaboratoryUids.AllowDBNull = true;
					var column_Unit = table.Columns.Add("Unit", typeof(int));
					column_Unit.AllowDBNull = true;
					var column_ProcedureModifier1Uid = table.Columns.Add("ProcedureModifier1Uid", typeof(Guid));
					column_ProcedureModifier1Uid.AllowDBNull = true;
					var column_ProcedureModifier2Uid = table.Columns.Add("ProcedureModifier2Uid", typeof(Guid));
					column_ProcedureModifier2Uid.AllowDBNull = true;
					var column_ProcedureModifier3Uid = table.Columns.Add("ProcedureModifier3Uid", typeof(Guid));
					column_ProcedureModifier3Uid.AllowDBNull = true;
					var column_ProcedureModifier4Uid = table.Columns.Add("ProcedureModifier4Uid", typeof(Guid));
					column_ProcedureModifier4Uid.AllowDBNull = true;
					var column_GenerateObservationOrder = table.Columns.Add("GenerateObservationOrder", typeof(bool));
					var column_FDB_MEDID = table.Columns.Add("FDB_MEDID", typeof(int));
					column_FDB_MEDID.AllowDBNull = true;
					var column_RevenueCode = table.Columns.Add("RevenueCode", typeof(string));
					column_RevenueCode.AllowDBNull = true;
					// Held as short, while GetPropertyTypeName reports TINYINT with precision 3.
					var column_AddInProcedure = table.Columns.Add("AddInProcedure", typeof(short));
					column_AddInProcedure.AllowDBNull = true;
					var column_DefaultDontClaim = table.Columns.Add("DefaultDontClaim", typeof(bool));
					var column_HistoryGroupUid = table.Columns.Add("HistoryGroupUid", typeof(Guid));
					column_HistoryGroupUid.AllowDBNull = true;
					var column_SortToBottom = table.Columns.Add("SortToBottom", typeof(bool));
					// Decimal with precision 8 and scale 2 from the lookups below, so up to six
					// digits before the point, as in 123456.78.
					var column_RVU = table.Columns.Add("RVU", typeof(decimal));
					column_RVU.AllowDBNull = true;
					var column_RVUScheduleUid = table.Columns.Add("RVUScheduleUid", typeof(Guid));
					column_RVUScheduleUid.AllowDBNull = true;
					// Set after all columns exist, since the key must reference a column already
					// in the table.
					table.PrimaryKey = new DataColumn[]{table.Columns["ViewFindProcedureUid"]};
				}

		/// <summary>
		/// Exactly the 11 columns the schema leaves without an explicit AllowDBNull = true; any
		/// other or unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) 
			{
				case "ViewFindProcedureUid": return true;
				case "ProcedureUid": return true;
				case "Inactive": return true;
				case "Code": return true;
				case "ShortDescription": return true;
				case "LongDescription": return true;
				case "IDDescription": return true;
				case "IsEM": return true;
				case "GenerateObservationOrder": return true;
				case "DefaultDontClaim": return true;
				case "SortToBottom": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No case labels, so every name is reported as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Always false, consistent with the empty LargeProperties list.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Lengths only for six string columns; "Code" gives 30. LongDescription, Notes,
		/// LaboratoryUids and all non-string columns return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Code": return 30;
				case "ProcedureCodeTypeName": return 50;
				case "ShortDescription": return 750;
				case "IDDescription": return 783;
				case "RevenueCode": return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// Only RVU has a scale, 2; every other name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "RVU": return 2;
				default: return -1;
			}
		}

		/// <summary>
		/// Only the numeric columns have a precision; RVU gives 8, so with scale 2 it allows six
		/// integer digits. Others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Unit": return 10;
				case "FDB_MEDID": return 10;
				case "AddInProcedure": return 3;
				case "RVU": return 8;
				default: return -1;
			}
		}

		/// <summary>
		/// Every name gets DateTimeBehavior.None; the map has no date columns.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException here instead of
		/// returning a default; "Foo" throws.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ViewFindProcedureUid": return "UNIQUEIDENTIFIER";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Code": return "VARCHAR";
				case "ProcedureCodeTypeUid": return "UNIQUEIDENTIFIER";
				case "ProcedureCodeTypeName": return "VARCHAR";
				case "ShortDescription": return "VARCHAR";
				case "LongDescription": return "NVARCHAR";
				case "IDDescription": return "VARCHAR";
				case "Notes": return "TEXT";
				case "IsEM": return "BIT";
				case "ProcedureGroupUid": return "UNIQUEIDENTIFIER";
				case "LaboratoryUids": return "NVARCHAR";
				case "Unit": return "INTEGER";
				case "ProcedureModifier1Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid": return "UNIQUEIDENTIFIER";
				case "GenerateObservationOrder": return "BIT";
				case "FDB_MEDID": return "INTEGER";
				case "RevenueCode": return "VARCHAR";
				case "AddInProcedure": return "TINYINT";
				case "DefaultDontClaim": return "BIT";
				case "HistoryGroupUid": return "UNIQUEIDENTIFIER";
				case "SortToBottom": return "BIT";
				case "RVU": return "DECIMAL";
				case "RVUScheduleUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Known names map to the same CLR types as the schema; unknown names fall back to the base
		/// class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName) 
			{
				case "ViewFindProcedureUid": return typeof(Guid);
				case "ProcedureUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Code": return typeof(string);
				case "ProcedureCodeTypeUid": return typeof(Guid);
				case "ProcedureCodeTypeName": return typeof(string);
				case "ShortDescription": return typeof(string);
				case "LongDescription": return typeof(string);
				case "IDDescription": return typeof(string);
				case "Notes": return typeof(string);
				case "IsEM": return typeof(bool);
				case "ProcedureGroupUid": return typeof(Guid);
				case "LaboratoryUids": return typeof(string);
				case "Unit": return typeof(int);
				case "ProcedureModifier1Uid": return typeof(Guid);
				case "ProcedureModifier2Uid": return typeof(Guid);
				case "ProcedureModifier3Uid": return typeof(Guid);
				case "ProcedureModifier4Uid": return typeof(Guid);
				case "GenerateObservationOrder": return typeof(bool);
				case "FDB_MEDID": return typeof(int);
				case "RevenueCode": return typeof(string);
				case "AddInProcedure": return typeof(short);
				case "DefaultDontClaim": return typeof(bool);
				case "HistoryGroupUid": return typeof(Guid);
				case "SortToBottom": return typeof(bool);
				case "RVU": return typeof(Decimal);
				case "RVUScheduleUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
			
		}
		/// <summary>
		/// Always null because no relations are declared.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			
			switch (propName) 
			{
				default: return null;
			}
		}

		/// <summary>
		/// No case labels, so every name, even a real column, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) 
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
#endregion

}
