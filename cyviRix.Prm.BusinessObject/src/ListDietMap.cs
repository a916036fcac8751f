using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ListDietRelation
	/// <summary>
	/// Represents the relationship to <see cref="ListDiet"/>. Contains methods
	/// unique to singular entities. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDietRelation : ObjectRelationBase<ListDiet>
	{
		public ListDietRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }

		public ListDietRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

			/// <summary>Gets EntityObjectList of ListDiet, this list will control ReadOnly status.</summary>
			public IEntityObjectList<ListDiet> GetReadOnlyList()
			{
				// The list comes from the context's map factory, so it is the same typed list type
				// that ListDietMap.CreateEntityList produces.
				IEntityObjectList<ListDiet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiet>();
				CopyToListAndMakeReadOnly(list);
				return list;
			}

			/// <summary>Sorts children entity list. Pass string property name, it may start with Reverse, "Reverse<Some property name>".
			/// This operation doesn't sort data in the database.</summary>
			public IEntityObjectList<ListDiet> GetSortedList(string propName, SortDirection dir)
			{
				IEntityObjectList<ListDiet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiet>();
				// Sorting works on a copy in memory. The relation's own order and the database are
				// left unchanged.
				CopyToListAndSort(list, propName, dir);
				return list;
			}
			/// <summary>Sorts children entity list. </summary>
			public IEntityObjectList<ListDiet> GetSortedList(string[] propertyNames, SortDirection dir)
			{
				IEntityObjectList<ListDiet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiet>();
				CopyToListAndSort(list, propertyNames, dir);
				return list;
			}
			/// <summary>Sorts children entity list. </summary>
			public IEntityObjectList<ListDiet> GetSortedList(IComparer comparer)
			{
				IEntityObjectList<ListDiet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiet>();
				CopyToListAndSort(list, comparer);
				return list;
			}
			/// <summary>Finds children list by qualifier statement string and parameters. Format like MakeQualifier's method. </summary>
			public IEntityObjectList<ListDiet> Find(string qualifierFormat, params object[] parameters)
			{
				// If the base result is not a typed ListDiet list, the "as" cast gives null
				// instead of throwing.
				return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListDiet>;
			}
		}
	#endregion
	#region ListDietFactory
	/// <summary>Provides methods to create, fetch or clone <see cref="ListDiet"/> objects.</summary>
	[ExcludeFromCodeCoverage]
	public class ListDietFactory : ObjectFactoryTable<ListDiet>
	{
		public ListDietFactory(ObjectContext context) : base(context) { }

		
		/// <summary>
		/// Creates a instance of ListDiet.
		/// </summary>
		public ListDiet CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column, DietUid.
			return CreateObject(new object[] { pkvalue });
		}    
		/// <summary>
		/// Reloads a instance of ListDiet from the database.
		/// </summary>
		public ListDiet ReplaceObject(System.Guid arg0)
		{
			// This reloads from the database and replaces any copy held in the context, while
			// FindObject gives null when nothing is found.
			return ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Grabs a instance of ListDiet from the database. If not found, It will return a <see langword="null" /> value.
		/// </summary>
		public ListDiet FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListDiet> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>Finds ListDiet instances by string qualifier statement and parameters. Same format as common string formatting. </summary>
		public IEntityObjectList<ListDiet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters go to Qualifier.Format, which builds the
			// qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		public IEntityObjectList<ListDiet> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure has to return rows shaped like the ListDiet table, or the cast
			// gives null.
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<ListDiet>;
		}
		
		public IEntityObjectList<ListDiet> FindAllObjects() 
		{ 
			return base.FindAllObjects() as IEntityObjectList<ListDiet>;
		}

		public IEntityObjectList<ListDiet> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListDiet>;
		}

		public IEntityObjectList<ListDiet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows are fetched for the qualifier.
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListDiet>;
		}
	}
	#endregion
	#region ListDietMap
	/// <summary>
	/// Stores schema information and other details about a <see cref="ListDiet"/> object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDietMap : EntityMap
	{
		/// <summary>
		/// Creates the entity list implementation.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListDiet> typedList = new EntityObjectList<ListDiet>();
			// A null source gives an empty typed list, not null.
			if (list != null)
			{
				typedList.AddRange(list);
			}
			return typedList;
		}
		
		/// <summary>
		/// Gets object type. Type of ListDiet
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListDiet); }
		}
		/// <summary>
		/// Gets entity list object type.  Type of EntityObjectList&lt;ListDiet&gt;.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListDiet>); }
		}
		/// <summary>
		/// Gets table name. Name of "ListDiet" Table.
		/// </summary>
		public override string TableName
		{
			get { return "ListDiet"; }
		}
		/// <summary>
		/// This holds exactly one entry, matching the single-key array built by the factory's
		/// CreateObject, ReplaceObject and FindObject.
		/// </summary>
		readonly static string[] pkcolumns = new string[] {  "DietUid" };
		/// <summary>
		/// Gets PrimaryKeyColumns, these columns are array of the primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// The order here follows the order of columns added in WriteBasicSchema. Any new column
		/// has to be added to both this array and attributes.
		/// </summary>
		readonly static string[] columns = new string[] {  "DietUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Gets Columns, these columns are array of the table columns.
		/// </summary>
		public override string[] Columns { get { return columns; } }
		readonly static string[] attributes = new string[] {  "DietUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		/// <summary>
		/// Gets Attributes, these columns are array of the table columns.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		readonly static string[] relations = new string[] {  "CppDietDiet", "VisitDietDiet" };
		/// <summary>
		/// Gets Relations, these columns are array of the table columns.
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// The array is empty, so GetUniqueIndexColumns always returns null.
		/// </summary>
		readonly static string[] uniqueindexes = new string[] { };
		/// <summary>
		/// Gets UniqueIndexes, these columns are array of the table columns.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Get the columns of unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		readonly static string[] largeProperties = new string[] {  };

		/// <summary>
		/// Gets LargeProperties, these columns are array of the table columns.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Gets a map (of class name to Type) of all concrete classes that extend this map's class.
		/// </summary>
		readonly static System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Gets a bool that returns if the table for this map object is actually view.
		/// </summary>
		public override bool IsView { get { return false; } }
		/// <summary>
		/// Gets a bool that returns if the table for this map object is an UDF view.
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Gets a boolean that returns if this EntityObject declares a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Gets a boolean that returns if this EntityObject declares a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Gets a boolean that returns if this EntityObject declares a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Gets name of the database suffix.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// Gets name of the class map column.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Gets extended properties.
		/// </summary>
		readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
	 
		#region WriteSchema Methods
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new Hashtable(2);
			// Both relations join on DietUid and use Rule.None, so updating or deleting a diet
			// neither cascades to nor nulls out CppDiet or VisitDiet rows.
			relations.Add("CppDietDiet", new RelationInfo(Factory, typeof(ListDiet), typeof(CppDiet), "DietUid", "DietUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("VisitDietDiet", new RelationInfo(Factory, typeof(ListDiet), typeof(VisitDiet), "DietUid", "DietUid", System.Data.Rule.None, System.Data.Rule.None));
			return relations;
		}

		/// <summary>PkInitializer creates a primary key value for you. If you don't want to influce,
		/// It is suggested you use this. Then you prevent yuorself from extra code for setting
		/// primary key value. This happens when you create ListDiet.</summary>
		public override IPkInitializer GetPkInitializer()
		{
			// This matches the constructor, which also fills in a new Guid when DietUid is DBNull.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn columnDietUid = table.Columns.Add("DietUid", typeof(System.Guid));
			// Name, Inactive, UserDefined and LastModifiedDate keep the DataColumn default of
			// AllowDBNull true. Their required status is enforced only through IsRequired and the
			// constructor defaults.
			columnDietUid.Unique = true;
			DataColumn columnExternalID = table.Columns.Add("ExternalID", typeof(System.String));
			columnExternalID.AllowDBNull = true;
			DataColumn columnName = table.Columns.Add("Name", typeof(System.String));
			DataColumn columnNotes = table.Columns.Add("Notes", typeof(System.String));
			columnNotes.AllowDBNull = true;
			DataColumn columnInactive = table.Columns.Add("Inactive", typeof(System.Boolean));
			DataColumn columnUserDefined = table.Columns.Add("UserDefined", typeof(System.Int16));
			DataColumn columnLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			columnLastModifiedByUid.AllowDBNull = true;
			DataColumn columnLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["DietUid"] };
		}
		protected override void WriteRelations(DataTable table)
		{
			// Each relation is added only once per DataSet, and only after the child table has
			// been loaded. Both checks are needed because calling Relations.Add with a name that
			// already exists throws.
			if (table.DataSet.Relations["ListDiet*CppDiet.DietUid"] == null && table.DataSet.Tables.Contains("CppDiet"))
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListDiet*CppDiet.DietUid",
				table.DataSet.Tables["ListDiet"].Columns["DietUid"],
				table.DataSet.Tables["CppDiet"].Columns["DietUid"]);
				// Rule.None leaves child rows alone when a parent key changes or the parent is
				// deleted.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListDiet*VisitDiet.DietUid"] == null && table.DataSet.Tables.Contains("VisitDiet"))
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListDiet*VisitDiet.DietUid",
				table.DataSet.Tables["ListDiet"].Columns["DietUid"],
				table.DataSet.Tables["VisitDiet"].Columns["DietUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion

		/// <summary>
		/// Gets a bool that returns if a property with this name exists.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The lookup is a case-sensitive linear scan over Columns.
			foreach (string str in Columns)
				if (str == propName) return true;
			return false;
		}
		/// <summary>
		/// Gets a boolean that indicates if a value for the property is required to save.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "DietUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default:
				return false;
			}
		}
		/// <summary>
		/// Gets a bool that returns if the property should never be visible in the UI.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Return true if property stored as blob - e.g. can be fetched later with EntityObject.FetchLargeProperty method 
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Gets the maximum size of a property value.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// These limits are in characters, matching the VARCHAR lengths. -1 means no limit
				// is declared.
				case "ExternalID": return 25;
				case "Name": return 100;
				default:
				return -1;
			}
		}
		/// <summary>
		/// For decimal properties, gets the number of digits after the decimal point.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// For numeric properties, gets the total number of digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
						switch (propName)
			{
				// The column is TINYINT, which holds 0 to 255, even though the property is Int16.
				// Values outside that range pass SetProperty and fail only in the database.
				case "UserDefined": return 3;
				default:
				return -1;
			}
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// With ApplicationStampsUtcTime, the application is expected to write the stamp in
				// UTC, which fits the UTC storage used by the property setter.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default:
				return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Gets the database type name for a property by property name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "DietUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default:
				// Unlike GetPropertyType, an unknown name here throws instead of deferring to the
				// base class.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Gets the type for a property by property name.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "DietUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Gets the name of the XML root name for a property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, because no property of this entity has an XML root.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public ListDietMap() : base() { }
	}
	#endregion
}
