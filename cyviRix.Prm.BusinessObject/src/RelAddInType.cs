using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed EntityObject list.
	/// Use this class as a return type or to access properties and relations as strongly typed.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAddInTypeRelation : Neo.Framework.ObjectRelationBase<RelAddInType>
	{
		public RelAddInTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RelAddInTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Returns a duplicate list that is encapsulated in a read-only IEntityObjectList instance.
		/// </summary>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> GetReadOnlyList()
		{
			// The copy is made read-only; the relation itself stays editable.
			Neo.Core.IEntityObjectList<RelAddInType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAddInType>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
	
		/// <summary>
		/// Returns a duplicate list that is sorted on the specified property and sort order.
		/// </summary>
		/// <param name="propName">Property to sort on.</param>
		/// <param name="dir">Sort order.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelAddInType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAddInType>();
			// Sorting is done on a copy, so the order of the relation itself is not changed.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a duplicate list that is sorted on the specified properties.
		/// </summary>
		/// <param name="propertyNames">Array of properties to sort on.</param>
		/// <param name="dir">Sort order.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelAddInType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAddInType>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a duplicate list that is sorted by the specified IComparer instance.
		/// </summary>
		/// <param name="comparer">IComparer instance to sort by.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelAddInType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelAddInType>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find a subset of elements from this collection.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier text.</param>
		/// <param name="parameters">Qualifier parameters to be merged into qualifier text.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public new Neo.Core.IEntityObjectList<RelAddInType> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelAddInType>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// EntityObject factory. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAddInTypeFactory : Neo.Framework.ObjectFactoryTable<RelAddInType>
	{
		public RelAddInTypeFactory(Neo.Core.ObjectContext context) : base(context) {}
		
		/// <summary>
		/// Creates a new RelAddInType object with the given primary key.
		/// </summary>
		/// <returns>New RelAddInType object.</returns>
		public RelAddInType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Reloads the RelAddInType with the given primary key.
		/// </summary>
		/// <returns>Reloaded RelAddInType object.</returns>
		public RelAddInType ReplaceObject(System.Guid arg0)		
		{
			// This reloads from storage through ReloadObject instead of using FindObject.
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// Gets RelAddInType in storage with the given primary column values.
		/// </summary>		
		public RelAddInType FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Find a subset of RelAddInType objects.
		/// </summary>
		/// <param name="q">Qualifier object.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
	
		/// <summary>
		/// Find a subset of RelAddInType objects.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier text.</param>
		/// <param name="parameters">Qualifier parameters to be merged into qualifier text.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are merged into the qualifier text by Qualifier.Format rather than by
			// string concatenation at the call site.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Perform a custom stored procedure and convert the resulting DataView into a list of RelAddInType objects.
		/// </summary>
		/// <param name="sSPName">Stored procedure name.</param>
		/// <param name="args">Stored procedure arguments.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelAddInType>)base.FindStoredProcedure(sSPName, args );
		}

		/// <summary>
		/// Returns a collection containing a RelAddInType Object that represents all RelAddInType objects in storage.
		/// </summary>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelAddInType>)base.FindAllObjects();
		}

		/// <summary>
		/// Remove existing objects from the context and creates a new list, populating it from a custom stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored procedure name.</param>
		/// <param name="args">Stored procedure arguments.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This runs through the context rather than through the factory base, unlike
			// FetchEntityList.
			return (Neo.Core.IEntityObjectList<RelAddInType>)base.Context.ReplaceEntityList(sSPName, args );
		}

		/// <summary>
		/// Find a subset of RelAddInType objects, with a limit on how many results are returned.
		/// </summary>
		/// <param name="limit">Result set limit.</param>
		/// <param name="qualifierFormat">Qualifier text.</param>
		/// <param name="parameters">Qualifier parameters to be merged into qualifier text.</param>
		/// <returns>IEntityObjectList&lt;RelAddInType&gt;</returns>
		public Neo.Core.IEntityObjectList<RelAddInType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of returned objects; the qualifier is built the same way
			// as in Find.
			return (Neo.Core.IEntityObjectList<RelAddInType>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// This class describes the RelAddInType EntityObject metadata.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAddInTypeMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Column order here matches WriteBasicSchema and the attribute list. A new column has to
		/// be added to all of these and to every switch statement below.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {	"RelAddInTypeUid"};
		private static readonly string[] columns = new string[] {	"RelAddInTypeUid",
			"AddInTypeUid",
			"AddInUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"};
		private static readonly string[] attributes = new string[] {	"RelAddInTypeUid",
			"AddInTypeUid",
			"AddInUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"};
		private static readonly string[] relations = new string[] {	"AddIn",
			"AddInType"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// This is null because the entity has no class map, consistent with ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<RelAddInType> l = new Neo.Framework.EntityObjectList<RelAddInType>();
			// A null source yields an empty typed list rather than null.
			if(list != null)
			{
				l.AddRange(list);
			}
			return l;
		}
		
		public override System.Type ObjectType { get { return typeof(RelAddInType); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<RelAddInType>); } }
		public override string TableName { get { return "RelAddInType"; } }
		public override string[] PrimaryKeyColumns { get { return RelAddInTypeMap.pkcolumns; } }
		public override string[] Columns { get { return RelAddInTypeMap.columns; } }
		public override string[] Attributes { get { return RelAddInTypeMap.attributes; } }
		public override string[] Relations { get { return RelAddInTypeMap.relations; } }
		public override string[] LargeProperties { get { return RelAddInTypeMap.largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return RelAddInTypeMap.classMaps; } }
		
		/// <summary>Indicates if this is a non-normal table.</summary>
		public override bool IsView { get { return false; } }
		/// <summary>Indicates if the database object supporting this EntityObject has UDFs.</summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>Indicates if this EO is using a special UPDATE command sp.</summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>Indicates if this EO is using a special INSERT command sp.</summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>Indicates if this EO is using a special DELETE command sp.</summary>
		public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>If there are multiple custom databases in the schema, this contains the Database suffix.</summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>The column name that is used to hold one of the class map values. Null if this entity map doesn't have an associated class map.</summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>Names of unique indexes.</summary>
		public override string [] UniqueIndexes { get { return RelAddInTypeMap.uniqueindexes; } }
		
		/// <summary>
		/// Returns array of columns names involved in the named unique index.
		/// </summary>
		/// <param name="uniqueIndex">Unique index.</param>
		/// <returns>Array of column names.</returns>
		public override string [] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared for this table, so there are no columns to return.
			return null;
		}
		
		/// <summary>
		/// Returns collection of extended properties for this entity,
		/// keyed by extended property name, valued by extended property value. This property may return null.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get	{ return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
			// The keys are the names in the relations array. RelAddInTypeBase looks them up by
			// these exact strings in its constructor.
			ht.Add("AddIn", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListAddIn), typeof(RelAddInType), "AddInUid", "AddInUid"));
			ht.Add("AddInType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListAddInType), typeof(RelAddInType), "AddInTypeUid", "AddInTypeUid"));
			return ht;
		}
		
		/// <summary>
		/// New rows get a fresh Guid key. RelAddInTypeBase also fills an empty key with
		/// Guid.NewGuid when the object is created.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer();  }
		
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Primary key field
			System.Data.DataColumn col = table.Columns.Add("RelAddInTypeUid", typeof(System.Guid));
			// This flag, together with the primary key set below, makes the DataTable reject a
			// second row with the same RelAddInTypeUid.
			col.Unique = true;
			col = table.Columns.Add("AddInTypeUid", typeof(System.Guid));
			col = table.Columns.Add("AddInUid", typeof(System.Guid));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// LastModifiedByUid is the only column marked nullable here, which matches IsRequired
			// listing every other column as required.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// In ADO.NET, setting the primary key also makes the key column non-nullable.
			table.PrimaryKey = new System.Data.DataColumn [] {
				table.Columns["RelAddInTypeUid"]			};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			
			// Relation ListAddIn*RelAddInType.AddInUid
			if(table.DataSet.Relations["ListAddIn*RelAddInType.AddInUid"] == null 
				&& table.DataSet.Tables.Contains("ListAddIn"))
			{
				// Each relation is added only when no relation of that name exists yet and the
				// parent table is already in the DataSet. Calling WriteRelations again, or before
				// ListAddIn is loaded, leaves the DataSet unchanged instead of failing on a
				// duplicate relation name.
				relation = table.DataSet.Relations.Add("ListAddIn*RelAddInType.AddInUid", 
					table.DataSet.Tables["ListAddIn"].Columns["AddInUid"], 
					table.DataSet.Tables["RelAddInType"].Columns["AddInUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a ListAddIn row cascades to its RelAddInType rows in the DataSet. The
				// None update rule means a change to the parent key is not copied into AddInUid
				// here.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// Relation ListAddInType*RelAddInType.AddInTypeUid
			if(table.DataSet.Relations["ListAddInType*RelAddInType.AddInTypeUid"] == null 
				&& table.DataSet.Tables.Contains("ListAddInType"))
			{
				relation = table.DataSet.Relations.Add("ListAddInType*RelAddInType.AddInTypeUid", 
					table.DataSet.Tables["ListAddInType"].Columns["AddInTypeUid"], 
					table.DataSet.Tables["RelAddInType"].Columns["AddInTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// These are the same rules as for the AddIn relation: deleting a ListAddInType row
				// removes its linking rows, and a key change on the parent is not propagated.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			// This is a case-sensitive ordinal match over the six column names.
			foreach(string colName in columns)
				if(colName == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Indicates if the specified property has a non-nullable constraint.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Flag to indicate if the property is non-nullable.</returns>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelAddInTypeUid":
					return true;
				case "AddInTypeUid":
					return true;
				case "AddInUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Indicates if the specified property is usually hidden from the user.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Flag to indicate if the property is usually hidden.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Indicates if a particular column contains large data.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Flag to indicate if the property is large.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Returns a DB specific property datatype hint.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Property datatype hint.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Returns a DB specific property datatype hint.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Property datatype hint.</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Returns a DB specific property datatype hint.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Property datatype hint.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					// UserDefined is a TINYINT in the database, so a precision of 3 digits covers
					// 0 to 255 even though the CLR type is Int16.
					return 3;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns a DB specific date/time behavior hint.
		/// (Applies to datetime columns only.)
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Date/time behavior hint.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					// Only LastModifiedDate is stored as UTC. The entity converts it to local time
					// on read and back to UTC on write, while any other datetime column keeps its
					// time zone unless it is listed here.
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelAddInTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AddInTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AddInUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// Unknown property names throw here, whereas GetPropertyType falls back to the base
			// class instead.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelAddInTypeUid":
					return typeof(System.Guid);
				case "AddInTypeUid":
					return typeof(System.Guid);
				case "AddInUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "AddInUid")
			{
				// This mirrors GetRelationInfos, so a property-level lookup and a relation-level
				// lookup resolve to the same parent type and columns.
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListAddIn), typeof(RelAddInType), "AddInUid", "AddInUid");
			}
			if(propName == "AddInTypeUid")
			{
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListAddInType), typeof(RelAddInType), "AddInTypeUid", "AddInTypeUid");
			}
			// Only the two foreign key columns carry relation info; every other property returns
			// null.
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	
}

namespace cyviRix.Prm.BusinessObject
{
	public class RelAddInType : RelAddInTypeBase
	{
		protected internal RelAddInType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
