/*
 * Maps the ListSpecialProgramReason entity onto the Neo object framework through three cooperating
 * types. The relation class wraps a related collection and fills fresh typed lists from it, either
 * read-only or sorted. The factory turns a single Guid key or a formatted qualifier into the
 * object-array or Qualifier arguments its generic base expects, then casts the results back to
 * typed lists. The map supplies fixed schema metadata: table and column names, types, sizes,
 * nullability, the one relation to SuperbillUB and a new-Guid key initializer. Its static arrays
 * are shared by all instances and are returned directly from its properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Typed wrapper over one named relation of an entity object. Each list method builds an empty
	/// list from the ObjectContext's EntityMapFactory and has a base method fill it, then returns
	/// that list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSpecialProgramReasonRelation : Neo.Framework.ObjectRelationBase<ListSpecialProgramReason>
	{
		public ListSpecialProgramReasonRelation(Neo.Core.IEntityObject eo, string aRelation) : base (eo, aRelation) { }
		public ListSpecialProgramReasonRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) { 
		}

		public Neo.Core.IEntityObjectList<ListSpecialProgramReason> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListSpecialProgramReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialProgramReason>();
			// Filling the list and making it read-only happen in one base call on the list created
			// above.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListSpecialProgramReason> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListSpecialProgramReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialProgramReason>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Works like the single-property overload, but passes several property names with one
		/// direction for all of them.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListSpecialProgramReason> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListSpecialProgramReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialProgramReason>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListSpecialProgramReason> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListSpecialProgramReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSpecialProgramReason>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its untyped result to the typed list; the qualifier
		/// format and parameters pass through unchanged.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListSpecialProgramReason> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListSpecialProgramReason>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed front end to the generic object table. The single-Guid methods wrap the key in a
	/// one-element object array, which is the primary-key form the base methods take. The list
	/// methods cast the base results to IEntityObjectList of ListSpecialProgramReason.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSpecialProgramReasonFactory : Neo.Framework.ObjectFactoryTable<ListSpecialProgramReason>
	{

		public ListSpecialProgramReasonFactory(Neo.Core.ObjectContext context) : base(context)
		{

		}

		public ListSpecialProgramReason CreateObject(System.Guid pkvalue)
		{
			return (ListSpecialProgramReason)base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Calls the base ReloadObject with the key; here the name Replace maps to a reload.
		/// </summary>
		public ListSpecialProgramReason ReplaceObject(System.Guid arg0)
		{
			return (ListSpecialProgramReason)base.ReloadObject(new object[] { arg0 });
		}

		public new ListSpecialProgramReason FindObject(System.Guid arg0)
		{
			return (ListSpecialProgramReason)base.FindObject(new object[] { arg0 });
		}

		public new Neo.Core.IEntityObjectList<ListSpecialProgramReason> Find(Neo.Core.Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
		/// Unlike the relation's Find, this formats the qualifier itself with Qualifier.Format and
		/// passes the resulting Qualifier to the base Find.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListSpecialProgramReason> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure and casts
		/// the result.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListSpecialProgramReason> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListSpecialProgramReason>)base.FindStoredProcedure(sSPName, args);
		}

		public new Neo.Core.IEntityObjectList<ListSpecialProgramReason> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListSpecialProgramReason>)base.FindAllObjects();
		}

		public new Neo.Core.IEntityObjectList<ListSpecialProgramReason> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the factory's Context instead of the factory base, unlike the other
			// list methods here.
			return (Neo.Core.IEntityObjectList<ListSpecialProgramReason>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed on unchanged, so the base FindWithLimit decides what zero or
		/// negative values do.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListSpecialProgramReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListSpecialProgramReason>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Schema metadata for the ListSpecialProgramReason table. Every answer is hard-coded, so
	/// adding a column means updating the arrays, WriteBasicSchema and each per-property switch
	/// together.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSpecialProgramReasonMap : Neo.Framework.EntityMap
	{
		private static readonly string[] pkcolumns = { "SpecialProgramReasonUid" };
		/// <summary>
		/// columns and attributes hold the same eight names in the same order; HasColumn reads only
		/// columns.
		/// </summary>
		private static readonly string[] columns = { "SpecialProgramReasonUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "SpecialProgramReasonUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The single relation name here matches the key that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = { "SuperbillUBSpecialProgramReason" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary() { };
		/// <summary>
		/// Left null and returned as-is by ClassMaps; ClassMapColumn is null as well.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) { var result = new Neo.Framework.EntityObjectList<ListSpecialProgramReason>();
			if (list != null) { result.AddRange(list); }  return result; }
		public override Type ObjectType { get { return typeof(ListSpecialProgramReason); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListSpecialProgramReason>); } }
		public override string TableName { get { return @"ListSpecialProgramReason"; } }
		public override System.String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override System.String[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos() { 
		var result = new System.Collections.Hashtable(1);
		// Links this entity to SuperbillUB by SpecialProgramReasonUid on both sides, with no
		// update or delete rule. The Hashtable capacity of 1 matches this single entry.
		result.Add("SuperbillUBSpecialProgramReason", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSpecialProgramReason), typeof(SuperbillUB), "SpecialProgramReasonUid", "SpecialProgramReasonUid", System.Data.Rule.None, System.Data.Rule.None));
		return result; }
		/// <summary>
		/// Returns a new initializer on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); } 
		/// <summary>
		/// Explicit AllowDBNull lines appear only for ExternalID, Notes and LastModifiedByUid, the
		/// three columns that IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) { 
			System.Data.DataColumn column; 

			column = table.Columns.Add("SpecialProgramReasonUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			column = table.Columns.Add("Name", typeof(System.String));

			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The key is set after all columns exist and is the same single column named in
			// pkcolumns.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["SpecialProgramReasonUid"] };

		}

		protected override void WriteRelations(System.Data.DataTable table) { 
			// Adds the relation only when that name is not yet in the DataSet and a SuperbillUB
			// table is present. A second call therefore adds nothing, and nothing is added while
			// SuperbillUB is absent. It also expects this table to be registered in the same
			// DataSet under the name ListSpecialProgramReason.
			if (table.DataSet.Relations["ListSpecialProgramReason*SuperbillUB.SpecialProgramReasonUid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
			{
				System.Data.DataRelation SuperbillUBSpecialProgramReason = table.DataSet.Relations.Add("ListSpecialProgramReason*SuperbillUB.SpecialProgramReasonUid", table.DataSet.Tables["ListSpecialProgramReason"].Columns["SpecialProgramReasonUid"], table.DataSet.Tables["SuperbillUB"].Columns["SpecialProgramReasonUid"]);
				SuperbillUBSpecialProgramReason.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				SuperbillUBSpecialProgramReason.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// Linear, case-sensitive ordinal scan of columns: HasColumn("Name") is true, but
		/// HasColumn("name") is false.
		/// </summary>
		public override bool HasColumn(string propName) { 
			foreach (var col in columns)
				if (col == propName)
					return true;
			return false;
		}
		public override bool IsRequired(string propName) { 
			// Unknown names fall to default and report not required rather than throwing.
			switch (propName)
			{
				case "SpecialProgramReasonUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName) { 
			return false;
		}
		public override bool IsLargeProperty(string propName) { 
			return false;
		}
		/// <summary>
		/// Sizes apply only to the two VARCHAR columns: Name allows 50 and ExternalID allows 25.
		/// Every other name, Notes included, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {  
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName) {  
			switch (propName)
			{
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName) { 
			switch (propName)
			{
				// UserDefined, a TINYINT held as Int16, reports precision 3. All other names
				// return -1, as every name does for scale above.
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { 
			switch (propName)
			{
				// LastModifiedDate is listed explicitly but returns the same None as the default.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior .None;
			}
		}
		public override string GetPropertyTypeName(string propName) { 
			switch (propName)
			{
				case "SpecialProgramReasonUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unlike GetPropertyType, an unknown name throws here instead of deferring to the
				// base class.
				default: throw new System.ApplicationException(@"Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) { 
			switch (propName)
			{
				case "SpecialProgramReasonUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				// Names outside the eight columns are resolved by the base EntityMap.
				default: return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) { 
			switch (propName)
			{
				// No property returns relation info; the SuperbillUB link is reported only through
				// GetRelationInfos.
				default: return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName) { 
			// Throws for every name, known columns included.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}

		public ListSpecialProgramReasonMap()
		{
		}

	}



}
