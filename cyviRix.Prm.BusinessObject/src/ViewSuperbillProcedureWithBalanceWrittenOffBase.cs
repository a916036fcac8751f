/*
 * Maps a database view that has two Guid columns, SuperbillProcedureUid as its single key and
 * PatientUid, into framework entity objects. The base entity class reads each column from its
 * DataRow and exposes it by property or by name. The relation class copies related rows into
 * typed, read-only or sorted lists, and the factory loads rows by key, qualifier, stored procedure
 * or in full. The map tells the framework the schema: it is a view with no relations, it builds
 * the DataTable columns, and it answers per-property questions from static arrays that every
 * instance shares.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureWithBalanceWrittenOffBase : EntityObject<ViewSuperbillProcedureWithBalanceWrittenOff>
	{
		public ViewSuperbillProcedureWithBalanceWrittenOffBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			bool temp = IsCreated;
			}

		/// <summary>
		/// The view's key column; the schema allows DBNull here, so callers can check
		/// IsDBNullValue("SuperbillProcedureUid") before relying on the value.
		/// </summary>
		public virtual Guid SuperbillProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("SuperbillProcedureUid", false);
			}
		}

		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
		}
		/// <summary>
		/// Reads Row only inside the context's read lock for this table name. Any name other than
		/// the two columns returns false rather than throwing, unlike GetPropertyTypeName in the
		/// map.
		/// </summary>
		public override Boolean IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<Boolean>(emap.TableName,
			() =>
			{
				if (propName == "SuperbillProcedureUid")
				{
					return (Row["SuperbillProcedureUid"] == DBNull.Value);
				}
				if (propName == "PatientUid")
				{
					return (Row["PatientUid"] == DBNull.Value);
				}
				return false;
			}
		);
	}

		/// <summary>
		/// Always true; this matches the map, which declares no large properties that could be left
		/// unloaded.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Dispatches by exact column name to the typed getters and hands any other name to the
		/// base class, so a new column needs a case here, in IsDBNullValue and in the map.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid":
					return SuperbillProcedureUid;
				case "PatientUid":
					return PatientUid;
				default:
					return base.GetProperty(propName);
			}
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureWithBalanceWrittenOffRelation : ObjectRelationBase<ViewSuperbillProcedureWithBalanceWrittenOff>
	{
		public ViewSuperbillProcedureWithBalanceWrittenOffRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewSuperbillProcedureWithBalanceWrittenOffRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Builds an empty typed list through the context's entity map factory, then fills it from
		/// this relation and makes it read-only.
		/// </summary>
		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureWithBalanceWrittenOff>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Same pattern as GetReadOnlyList, but the copy is sorted by one property name in the
		/// given direction.
		/// </summary>
		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureWithBalanceWrittenOff>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureWithBalanceWrittenOff>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureWithBalanceWrittenOff>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> Find(string qualifierFormat, params object[] parameters) {
			// The cast goes through object so it compiles whatever type the base returns; it
			// throws at run time if the result is not this typed list.
			return (IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff>)(object)base.Find(qualifierFormat, parameters);
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureWithBalanceWrittenOffFactory : ObjectFactoryView<ViewSuperbillProcedureWithBalanceWrittenOff>
	{
		public ViewSuperbillProcedureWithBalanceWrittenOffFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The view's key is the single column SuperbillProcedureUid, so the Guid is wrapped in a
		/// one-element key array; this reloads the row rather than looking it up.
		/// </summary>
		public ViewSuperbillProcedureWithBalanceWrittenOff ReplaceObject(System.Guid arg0) {
			return ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Wraps the Guid the same way as ReplaceObject, but uses the base FindObject lookup
		/// instead of a reload.
		/// </summary>
		public ViewSuperbillProcedureWithBalanceWrittenOff FindObject(System.Guid arg0) {
			return base.FindObject(new object[] { (object)arg0 });
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> Find(Qualifier q) {
			return base.Find(q);
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> Find(string qualifierFormat, params object[] parameters) {
			// Turns the format string and its parameters into a Qualifier first, so this overload
			// ends in the same base query as Find(Qualifier).
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts its result to this view's list
			// type, throwing if the type does not match.
			return (IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff>)(object)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff>)(object)base.FindAllObjects();
		}

		public IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, not the factory base, and casts the result the same way as
			// FetchEntityList.
			return (IEntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff>)(object)Context.ReplaceEntityList(sSPName, args);
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureWithBalanceWrittenOffMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list instead of an exception; otherwise every item is added
		/// in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff> entityList = new EntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff>();
			if (list != null) {
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewSuperbillProcedureWithBalanceWrittenOff);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewSuperbillProcedureWithBalanceWrittenOff>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewSuperbillProcedureWithBalanceWrittenOff";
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

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks this mapping as a view rather than a table; together with no custom insert, update
		/// or delete commands and no relations, nothing here writes rows back.
		/// </summary>
		public override bool IsView
		{
			get {
				return true;
			}
		}

		public override bool IsUDFView
		{
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get {
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get {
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
		/// Returns null for any name, which fits the empty uniqueindexes array.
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

		/// <summary>
		/// An empty table, matching the empty relations array and the null relation info for every
		/// property.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary hash = new System.Collections.Hashtable(0);
			return hash;
		}

		/// <summary>
		/// New keys are fresh Guids.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Declares both columns as Guid, with SuperbillProcedureUid unique and the primary key,
		/// while PatientUid may repeat across rows.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("SuperbillProcedureUid", typeof(Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]
			{
				table.Columns["SuperbillProcedureUid"]
			};
			// In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on key columns, so this
			// line allows nulls in the key again; dropping it would make rows with a null key fail
			// to load.
			table.Columns["SuperbillProcedureUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example "patientuid" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// False for every name, known or not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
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
		/// Returns -1 for every name, as do GetPropertyScale and GetPropertyPrecision; both columns
		/// are Guid.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType passes them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
				switch(propName)
			{
				case "SuperbillProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
				switch(propName)
			{
				case "SuperbillProcedureUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				default:
			return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
				return null;
		}

		/// <summary>
		/// Has no cases, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Static arrays shared by all map instances and returned directly by the properties above,
		/// not copied, so a caller that changes one changes it for every user.
		/// </summary>
		private static readonly string[] pkcolumns = {"SuperbillProcedureUid"};
		private static readonly string[] columns = {"SuperbillProcedureUid", "PatientUid"};
		private static readonly string[] attributes = { "SuperbillProcedureUid", "PatientUid" };
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn, so rows of this view map to one type only.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
