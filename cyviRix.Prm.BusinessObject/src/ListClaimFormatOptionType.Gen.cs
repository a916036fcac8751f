/*
 * Describes the ListClaimFormatOptionType entity to the Neo object-relational layer with three
 * cooperating types. The relation class exposes a related set of these objects as typed lists. The
 * factory creates, finds, reloads and fetches objects by Guid key, by qualifier or by stored
 * procedure. The map supplies table metadata: column names, keys, relations, per-property SQL
 * types, sizes and date behaviour. It also builds the DataTable schema and DataSet relations that
 * the objects are stored in. The relation and factory casts base results to
 * IEntityObjectList<ListClaimFormatOptionType>; an explicit cast of a list of another type would
 * throw InvalidCastException.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation collection. Each Get* method asks the context's
	/// EntityMapFactory for a new empty list of this type and lets a base helper fill it, so the
	/// caller receives a list object distinct from the relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatOptionTypeRelation : ObjectRelationBase<ListClaimFormatOptionType>
	{
		public ListClaimFormatOptionTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Used with Rule.None for both rules by ListClaimFormatTypeBase; the rules are handed
		/// straight to the base class.
		/// </summary>
		public ListClaimFormatOptionTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The returned list is filled and made read-only by the base helper; the relation's own
		/// contents are not changed by this call.
		/// </summary>
		public IEntityObjectList<ListClaimFormatOptionType> GetReadOnlyList() 
		{
			IEntityObjectList<ListClaimFormatOptionType> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatOptionType>();
			CopyToListAndMakeReadOnly(returnlist);
			return returnlist;
		}
		/// <summary>
		/// Sorts on a single property name in the given direction; the next overload sorts on
		/// several names in order.
		/// </summary>
		public IEntityObjectList<ListClaimFormatOptionType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormatOptionType> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatOptionType>();
			CopyToListAndSort(returnlist,propName,dir);
			return returnlist;
		}
		public IEntityObjectList<ListClaimFormatOptionType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormatOptionType> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatOptionType>();
			CopyToListAndSort(returnlist, propertyNames, dir);
			return returnlist;
		}
		/// <summary>
		/// Sorting is delegated to the supplied non-generic IComparer, which receives the entity
		/// objects.
		/// </summary>
		public IEntityObjectList<ListClaimFormatOptionType> GetSortedList(IComparer comparer )
		{
			IEntityObjectList<ListClaimFormatOptionType> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatOptionType>();
			CopyToListAndSort(returnlist, comparer);
			return returnlist;
		}
		/// <summary>
		/// Hides the base Find only to narrow the return type; the qualifier format and parameters
		/// pass through unchanged.
		/// </summary>
		public new IEntityObjectList<ListClaimFormatOptionType> Find(string qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ListClaimFormatOptionType>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed factory. Every method forwards to ObjectFactoryTable or to the context and narrows the
	/// result to this entity type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatOptionTypeFactory : ObjectFactoryTable<ListClaimFormatOptionType>
	{
		public ListClaimFormatOptionTypeFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates an object with the caller's Guid as its primary key instead of one from the
		/// map's PK initializer.
		/// </summary>
		public new ListClaimFormatOptionType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Delegates to the base ReloadObject for the given key.
		/// </summary>
		public new ListClaimFormatOptionType ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public new ListClaimFormatOptionType FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public new IEntityObjectList<ListClaimFormatOptionType> Find(Qualifier q)
		{
			return base.Find(q);	
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters first, then runs the same query
		/// path as Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<ListClaimFormatOptionType> Find(string qualifierFormat, params Object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure; the args are passed in
		/// order.
		/// </summary>
		public new IEntityObjectList<ListClaimFormatOptionType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimFormatOptionType>)base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<ListClaimFormatOptionType> FindAllObjects()
		{
			return (IEntityObjectList<ListClaimFormatOptionType>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than the factory base, with the same stored-procedure
		/// name and args convention as FetchEntityList.
		/// </summary>
		public new IEntityObjectList<ListClaimFormatOptionType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimFormatOptionType>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Formats the qualifier the same way as Find and passes limit unchanged to the base
		/// FindWithLimit.
		/// </summary>
		public new IEntityObjectList<ListClaimFormatOptionType> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimFormatOptionType>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static description of the ListClaimFormatOptionType table. The arrays are static readonly
	/// and shared by every map instance, but their elements can still be written, so callers should
	/// treat them as read-only.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatOptionTypeMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListClaimFormatOptionType> ret = new EntityObjectList<ListClaimFormatOptionType>();
			if (list != null) { ret.AddRange(list); }
			return ret;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ListClaimFormatOptionType);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListClaimFormatOptionType>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListClaimFormatOptionType";
			}
		}

		static readonly string[] pkcolumns = { "ClaimFormatOptionTypeUid" };
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Same names and order as the columns that WriteBasicSchema adds; HasColumn searches this
		/// array.
		/// </summary>
		static readonly string[] columns = { "ClaimFormatOptionTypeUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "ClaimFormatTypeUid", "ClaimFormatValueTypeTypeUid", "UserDefined" };
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		static readonly string[] attributes = { "ClaimFormatOptionTypeUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "ClaimFormatTypeUid", "ClaimFormatValueTypeTypeUid", "UserDefined" };
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// These names are the keys that GetRelationInfos registers, so the two must be changed
		/// together.
		/// </summary>
		static readonly String[] relations = new String[]{"ClaimFormatType"
            ,"ClaimFormatValueTypeType"
            ,"ClaimFormatOptionClaimFormatOptionType"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// No unique indexes, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new String[]{};
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// The first two entries list this entity as the child on ClaimFormatTypeUid and
		/// ClaimFormatValueTypeTypeUid. The third lists it as the parent of ClaimFormatOption on
		/// ClaimFormatOptionTypeUid, with Rule.None for update and delete. Parent and child order
		/// here matches the parent and child columns used in WriteRelations. The Hashtable capacity
		/// of 3 equals the number of entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var relationinfos = new Hashtable(3);
			relationinfos.Add("ClaimFormatType", new RelationInfo(this.Factory, typeof(ListClaimFormatType), typeof(ListClaimFormatOptionType), "ClaimFormatTypeUid", "ClaimFormatTypeUid"));
			relationinfos.Add("ClaimFormatValueTypeType", new RelationInfo(this.Factory, typeof(ListClaimFormatValueTypeType), typeof(ListClaimFormatOptionType), "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid"));
			relationinfos.Add("ClaimFormatOptionClaimFormatOptionType", new RelationInfo(this.Factory, typeof(ListClaimFormatOptionType), typeof(ClaimFormatOption), "ClaimFormatOptionTypeUid", "ClaimFormatOptionTypeUid", Rule.None, Rule.None));
			return relationinfos;
		}

		public ListClaimFormatOptionTypeMap()
		{
		}

		/// <summary>
		/// New objects get their key from a NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here must agree with GetPropertyType. ExternalID, Notes, LastModifiedByUid
		/// and ClaimFormatValueTypeTypeUid are exactly the columns that IsRequired reports as
		/// optional. Required columns keep the DataColumn default of AllowDBNull true, so the
		/// DataTable itself does not reject nulls in them. Only the key loses nulls, because it
		/// becomes the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// primary key
			DataColumn dc = table.Columns.Add("ClaimFormatOptionTypeUid", typeof(System.Guid));
			dc.Unique = true;

			// columns
			dc = table.Columns.Add("ExternalID", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Name", typeof(System.String));
			dc = table.Columns.Add("Notes", typeof(System.String));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid));
			dc = table.Columns.Add("ClaimFormatValueTypeTypeUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			// Stored as Int16 although GetPropertyTypeName reports TINYINT with precision 3.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
	
			// DataSet primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["ClaimFormatOptionTypeUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the other table
		/// is already in the DataSet. Whichever of the two tables has its relations written later
		/// creates the link, and a second call adds nothing. ChildKeyConstraint rules are set to
		/// Rule.None, so changing or deleting a parent row does not cascade to children. The
		/// lookups use the literal "ListClaimFormatOptionType", which must equal TableName.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListClaimFormatType*ListClaimFormatOptionType.ClaimFormatTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatType"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatType*ListClaimFormatOptionType.ClaimFormatTypeUid",new DataColumn[] {table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"]},new DataColumn[] {table.DataSet.Tables["ListClaimFormatOptionType"].Columns["ClaimFormatTypeUid"]});
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListClaimFormatValueTypeType*ListClaimFormatOptionType.ClaimFormatValueTypeTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatValueTypeType"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueTypeType*ListClaimFormatOptionType.ClaimFormatValueTypeTypeUid",new DataColumn[] {table.DataSet.Tables["ListClaimFormatValueTypeType"].Columns["ClaimFormatValueTypeTypeUid"]},new DataColumn[] {table.DataSet.Tables["ListClaimFormatOptionType"].Columns["ClaimFormatValueTypeTypeUid"]});
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListClaimFormatOptionType*ClaimFormatOption.ClaimFormatOptionTypeUid"] == null && table.DataSet.Tables.Contains("ClaimFormatOption"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatOptionType*ClaimFormatOption.ClaimFormatOptionTypeUid",new DataColumn[] {table.DataSet.Tables["ListClaimFormatOptionType"].Columns["ClaimFormatOptionTypeUid"]},new DataColumn[] {table.DataSet.Tables["ClaimFormatOption"].Columns["ClaimFormatOptionTypeUid"]});
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive linear search of the columns array.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Six names return true; any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "ClaimFormatOptionTypeUid": 
				return true;
			case "Name": 
				return true;
			case "Inactive": 
				return true;
			case "LastModifiedDate": 
				return true;
			case "ClaimFormatTypeUid": 
				return true;
			case "UserDefined": 
				return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		
		/// <summary>
		/// Only the two VARCHAR columns have sizes, 25 for ExternalID and 100 for Name; every other
		/// name, including the TEXT column Notes, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "ExternalID": 
				return 25;
			case "Name": 
				return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision (3); every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "UserDefined": 
				return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc, which matches the UTC storage in
		/// ListClaimFormatTypeBase.LastModifiedDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate": 
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "ClaimFormatOptionTypeUid": 
				return "UNIQUEIDENTIFIER";
			case "ExternalID": 
				return "VARCHAR";
			case "Name": 
				return "VARCHAR";
			case "Notes": 
				return "TEXT";
			case "Inactive": 
				return "BIT";
			case "LastModifiedDate": 
				return "DATETIME";
			case "LastModifiedByUid": 
				return "UNIQUEIDENTIFIER";
			case "ClaimFormatTypeUid": 
				return "UNIQUEIDENTIFIER";
			case "ClaimFormatValueTypeTypeUid": 
				return "UNIQUEIDENTIFIER";
			case "UserDefined": 
				return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "ClaimFormatOptionTypeUid": 
				return typeof(System.Guid);
			case "ExternalID": 
				return typeof(String);
			case "Name": 
				return typeof(String);
			case "Notes": 
				return typeof(String);
			case "Inactive": 
				return typeof(System.Boolean);
			case "LastModifiedDate": 
				return typeof(System.DateTime);
			case "LastModifiedByUid": 
				return typeof(System.Guid);
			case "ClaimFormatTypeUid": 
				return typeof(System.Guid);
			case "ClaimFormatValueTypeTypeUid": 
				return typeof(System.Guid);
			case "UserDefined": 
				return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns a new RelationInfo on each call for the two foreign-key columns, with the same
		/// arguments as GetRelationInfos; every other name, including the primary key, gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "ClaimFormatTypeUid": 
				return new RelationInfo(this.Factory, typeof(ListClaimFormatType), typeof(ListClaimFormatOptionType), "ClaimFormatTypeUid", "ClaimFormatTypeUid");
			case "ClaimFormatValueTypeTypeUid": 
				return new RelationInfo(this.Factory, typeof(ListClaimFormatValueTypeType), typeof(ListClaimFormatOptionType), "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid");
			}
			return null;
		}

		/// <summary>
		/// One dictionary is shared by every instance of this map and starts empty.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// The switch has no cases, so this throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// No class-map dictionary and, below, no class-map column are provided.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "";  } }

		public override string ClassMapColumn { get { return null; } }
	}
}
