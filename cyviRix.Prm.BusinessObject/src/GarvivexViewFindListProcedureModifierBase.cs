/*
 * Wraps rows of a procedure-modifier view as typed, read-only entity objects and describes that
 * view's columns to the Neo framework. The entity class reads each column from its DataRow through
 * GetRowValue, and it answers name-based lookups (IsDBNullValue, GetProperty) with chains that
 * compare the name against every column. The relation and factory classes put a strongly typed
 * surface over Neo's generic list and find calls. The map supplies the metadata those calls rely
 * on: table name, the single Guid primary key, column order, the DataTable schema, required flags,
 * sizes and SQL type names. The same fourteen column names appear in every one of these members,
 * so adding or renaming a column means updating each of them.
 */
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Code generated business object; This class is meant to be used as a base class for a subclass.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindListProcedureModifierBase : EntityObject<GarvivexViewFindListProcedureModifier>
	{
		// Constructor

		public GarvivexViewFindListProcedureModifierBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Force reading of the IsCreated value
			_ = this.IsCreated;
		}

		/// <summary>
		/// Reads the view's key column, which the map lists as the only primary-key column and
		/// marks unique in the schema.
		/// </summary>
		public virtual Guid ProcedureModifierUid { get { return GetRowValue<Guid>("ProcedureModifierUid", false); } }
	
		public virtual String ExternalID { get { return GetRowValue<String>("ExternalID", false); } }
	
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
	
		public virtual String Modifier { get { return GetRowValue<String>("Modifier", true); } }
	
		public virtual String ANSICode { get { return GetRowValue<String>("ANSICode", false); } }
	
		public virtual String ShortDescription { get { return GetRowValue<String>("ShortDescription", true); } }
	
		public virtual String LongDescription { get { return GetRowValue<String>("LongDescription", true); } }
	
		public virtual String Notes { get { return GetRowValue<String>("Notes", false); } }
	
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } }
	
		/// <summary>
		/// A stored DateTime.MinValue is passed through unchanged, so callers can still test it
		/// against DateTime.MinValue. Any other value is converted to local time, which matches the
		/// map declaring DateTimeBehavior.Utc for this column. For example, a stored UTC value of
		/// 10:00 read on a machine at UTC+2 comes back as 12:00.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); } }
	
		/// <summary>
		/// Exposed as Int16, although the map reports the SQL type TINYINT with precision 3 for
		/// this column.
		/// </summary>
		public virtual Int16 UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } }
	
		public virtual Guid ProcedureCodeTypeUid { get { return GetRowValue<Guid>("ProcedureCodeTypeUid", false); } }
	
		public virtual Guid ProcedureModifierTypeUid { get { return GetRowValue<Guid>("ProcedureModifierTypeUid", false); } }
	
		public virtual String ProcedureModifierTypeName { get { return GetRowValue<String>("ProcedureModifierTypeName", false); } }
	
		/// <summary>
		/// Answers whether a named column holds DBNull, reading the row inside a read lock taken on
		/// the context's entity lock for this table. Any name outside the fourteen columns gives
		/// false rather than an exception.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>{return propName == "ProcedureModifierUid" ? Row["ProcedureModifierUid"] == DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "Modifier" ? Row["Modifier"] == DBNull.Value :
				propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value :
				propName == "ShortDescription" ? Row["ShortDescription"] == DBNull.Value :
				propName == "LongDescription" ? Row["LongDescription"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				propName == "ProcedureCodeTypeUid" ? Row["ProcedureCodeTypeUid"] == DBNull.Value :
				propName == "ProcedureModifierTypeUid" ? Row["ProcedureModifierTypeUid"] == DBNull.Value :
				propName == "ProcedureModifierTypeName" ? Row["ProcedureModifierTypeName"] == DBNull.Value : false;});
		}

		/// <summary>
		/// Reports the row complete when six columns are non-null: ProcedureModifierUid, Inactive,
		/// Modifier, ShortDescription, LongDescription and UserDefined. Any other column may be
		/// DBNull without affecting the result.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["ProcedureModifierUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Modifier"] != DBNull.Value && Row["ShortDescription"] != DBNull.Value && Row["LongDescription"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
		}

		/// <summary>
		/// Returns a column value boxed as object by name. Nullable columns are checked for DBNull
		/// first and yield null. The four Guid columns (ProcedureModifierUid, LastModifiedByUid,
		/// ProcedureCodeTypeUid, ProcedureModifierTypeUid) go straight to their typed getter with
		/// no DBNull check, so what they return for a null cell depends on GetRowValue. Unknown
		/// names fall through to the base implementation.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			return propName == "ProcedureModifierUid" ? ProcedureModifierUid :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value ? null : (Object)ExternalID :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value ? null : (Object)Inactive :
				propName == "Modifier" ? Row["Modifier"] == DBNull.Value ? null : (Object)Modifier :
				propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value ? null : (Object)ANSICode :
				propName == "ShortDescription" ? Row["ShortDescription"] == DBNull.Value ? null : (Object)ShortDescription :
				propName == "LongDescription" ? Row["LongDescription"] == DBNull.Value ? null : (Object)LongDescription :
				propName == "Notes" ? Row["Notes"] == DBNull.Value ? null : (Object)Notes :
				propName == "LastModifiedByUid" ? LastModifiedByUid :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value ? null : (Object)LastModifiedDate :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value ? null : (Object)UserDefined :
				propName == "ProcedureCodeTypeUid" ? ProcedureCodeTypeUid :
				propName == "ProcedureModifierTypeUid" ? ProcedureModifierTypeUid :
				propName == "ProcedureModifierTypeName" ? Row["ProcedureModifierTypeName"] == DBNull.Value ? null : (Object)ProcedureModifierTypeName : base.GetProperty(propName);
		}

	} // GarvivexViewFindListProcedureModifierBase

	/// <summary>
	/// Typed wrapper over a named relation of an entity object. Each list method builds a fresh
	/// typed list through the factory and lets the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindListProcedureModifierRelation : ObjectRelationBase<GarvivexViewFindListProcedureModifier>
	{
		public GarvivexViewFindListProcedureModifierRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public GarvivexViewFindListProcedureModifierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// The returned list is new for each call and is made read-only after the base class fills
		/// it.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindListProcedureModifier>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts by a single property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindListProcedureModifier>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindListProcedureModifier>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindListProcedureModifier>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find so callers get the typed list. The cast throws InvalidCastException
		/// if the base returns a list of another type.
		/// </summary>
		public new Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
	/// <summary>
	/// Typed entry point for loading these view objects from the database through the given
	/// context.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindListProcedureModifierFactory : ObjectFactoryView<GarvivexViewFindListProcedureModifier>
	{
		public GarvivexViewFindListProcedureModifierFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the one Guid into a key array for ReloadObject. The array holds a single value
		/// because PrimaryKeyColumns has just one column.
		/// </summary>
		public GarvivexViewFindListProcedureModifier ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Looks up one object by its single Guid primary key.
		/// </summary>
		public GarvivexViewFindListProcedureModifier FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Turns the format string and its parameters into a Qualifier, then runs the same base
		/// Find used by the Qualifier overload.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> Find(string qualifierFormat, params object[] parameters)
		{
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier>)base.FindStoredProcedure(sSPName, args);
		}
		
		public new Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other finders, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<GarvivexViewFindListProcedureModifier>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Metadata for the view. Its static arrays are shared by every instance and returned directly
	/// by the properties, so a caller that changes an element changes it for all users.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindListProcedureModifierMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list. Otherwise every item is added, and AddRange
		/// decides what happens to items of the wrong type.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexViewFindListProcedureModifier> typedList = new EntityObjectList<GarvivexViewFindListProcedureModifier>();
			if (list != null)
				typedList.AddRange(list);
			return typedList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(GarvivexViewFindListProcedureModifier); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexViewFindListProcedureModifier>); }
		}
		public override string TableName
		{
			get { return "GarvivexViewFindListProcedureModifier"; }
		}
		/// <summary>
		/// The view has only one key column, and the factory's single-Guid lookups depend on that.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ProcedureModifierUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// These names follow the same order as the columns added in WriteBasicSchema, and
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "ProcedureModifierUid", "ExternalID", "Inactive", "Modifier", "ANSICode", "ShortDescription", "LongDescription", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "ProcedureCodeTypeUid", "ProcedureModifierTypeUid", "ProcedureModifierTypeName" };
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// Holds the same fourteen names, in the same order, as the columns array.
		/// </summary>
		private static readonly string[] attributes = new string[] { "ProcedureModifierUid", "ExternalID", "Inactive", "Modifier", "ANSICode", "ShortDescription", "LongDescription", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "ProcedureCodeTypeUid", "ProcedureModifierTypeUid", "ProcedureModifierTypeName" };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The view has no relations and no unique indexes, and GetRelationInfos returns an empty
		/// table to match.
		/// </summary>
		private static readonly string[] relations = new string[0];
		public override string[] Relations
		{
			get { return relations; }
		}
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any index name, since no unique indexes are declared.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>
		/// A single dictionary instance is shared by every map instance, so any entry added through
		/// this property is seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		/// <summary>
		/// No class mapping is declared: both the map table and the class-map column are null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Marks the table as a view rather than a plain table, and not a UDF view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Supplies new Guid values for the Guid primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}


		/// <summary>
		/// Builds the in-memory schema from fourteen columns in the same order as the columns
		/// array. Setting table.PrimaryKey also makes ProcedureModifierUid non-nullable in ADO.NET,
		/// on top of the explicit Unique flag. The seven columns given AllowDBNull = true are the
		/// ones GetProperty and IsRequired treat as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ProcedureModifierUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Modifier", typeof(System.String));
			column = table.Columns.Add("ANSICode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ShortDescription", typeof(System.String));
			column = table.Columns.Add("LongDescription", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("ProcedureCodeTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureModifierTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureModifierTypeName", typeof(System.String));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["ProcedureModifierUid"] };
		}

		/// <summary>
		/// Does a linear, case-sensitive scan of the columns array, so "modifier" is not found
		/// while "Modifier" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			    if (propName == column)
			        return true;
			return false;
		}

		/// <summary>
		/// Seven columns are required. LastModifiedDate is among them even though IsComplete does
		/// not check it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			return propName == "ProcedureModifierUid" ? true :
				propName == "Inactive" ? true :
				propName == "Modifier" ? true :
				propName == "ShortDescription" ? true :
				propName == "LongDescription" ? true :
				propName == "LastModifiedDate" ? true :
				propName == "UserDefined" ? true : false;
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
		/// Returns the character limit for sized text columns; for example, "Modifier" gives 2 and
		/// "LongDescription" gives 255. Notes (TEXT), the non-string columns and unknown names all
		/// give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return propName == "ExternalID" ? 25 :
				propName == "Modifier" ? 2 :
				propName == "ANSICode" ? 10 :
				propName == "ShortDescription" ? 50 :
				propName == "LongDescription" ? 255 :
				propName == "ProcedureModifierTypeName" ? 50 : -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision (3). Every other name gives -1, and GetPropertyScale
		/// gives -1 for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return propName == "UserDefined" ? 3 : -1;
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC, which is the value its getter converts to local
		/// time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return propName == "LastModifiedDate" ? DateTimeBehavior.Utc : DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps each column to its SQL type name. An unknown name throws ApplicationException,
		/// whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			return propName == "ProcedureModifierUid" ? "UNIQUEIDENTIFIER" :
				propName == "ExternalID" ? "VARCHAR" :
				propName == "Inactive" ? "BIT" :
				propName == "Modifier" ? "CHAR" :
				propName == "ANSICode" ? "VARCHAR" :
				propName == "ShortDescription" ? "VARCHAR" :
				propName == "LongDescription" ? "VARCHAR" :
				propName == "Notes" ? "TEXT" :
				propName == "LastModifiedByUid" ? "UNIQUEIDENTIFIER" :
				propName == "LastModifiedDate" ? "DATETIME" :
				propName == "UserDefined" ? "TINYINT" :
				propName == "ProcedureCodeTypeUid" ? "UNIQUEIDENTIFIER" :
				propName == "ProcedureModifierTypeUid" ? "UNIQUEIDENTIFIER" :
				propName == "ProcedureModifierTypeName" ? "VARCHAR" : 
				throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The CLR types here match the DataColumn types in WriteBasicSchema and the typed getters
		/// on the entity.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			return propName == "ProcedureModifierUid" ? typeof(Guid) :
				propName == "ExternalID" ? typeof(System.String) :
				propName == "Inactive" ? typeof(System.Boolean) :
				propName == "Modifier" ? typeof(System.String) :
				propName == "ANSICode" ? typeof(System.String) :
				propName == "ShortDescription" ? typeof(System.String) :
				propName == "LongDescription" ? typeof(System.String) :
				propName == "Notes" ? typeof(System.String) :
				propName == "LastModifiedByUid" ? typeof(Guid) :
				propName == "LastModifiedDate" ? typeof(System.DateTime) :
				propName == "UserDefined" ? typeof(System.Int16) :
				propName == "ProcedureCodeTypeUid" ? typeof(Guid) :
				propName == "ProcedureModifierTypeUid" ? typeof(Guid) :
				propName == "ProcedureModifierTypeName" ? typeof(System.String) : base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Throws for every name, since no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}	
	}
} // cyviRix.Prm.BusinessObject
