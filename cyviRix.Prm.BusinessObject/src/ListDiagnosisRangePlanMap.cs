namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	

	///<summary>
	///Entity map for the ListDiagnosisRangePlan table
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisRangePlanMap : EntityMap
	{
		#region Static Lists

		/// <summary>
		/// The single key column, matching the PrimaryKey set at the end of WriteBasicSchema and
		/// the one Guid passed to the factory's CreateObject, ReplaceObject and FindObject.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"DiagnosisRangePlanUid"};

		/// <summary>
		/// Same names and order as the columns added in WriteBasicSchema; HasColumn checks against
		/// this list, so a column added there must be added here too.
		/// </summary>
		private static readonly string[] columns = new string[] {"DiagnosisRangePlanUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};

		/// <summary>
		/// Every column is also an attribute, so this list stays identical to columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {"DiagnosisRangePlanUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};

		/// <summary>
		/// Each name must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"ProviderDiagnosisRangePlan", "RelDiagnosisRangePlanDiagnosisRangePlan", "RelProviderDiagnosisRangePlanDiagnosisRangePlan"};

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null along with a null ClassMapColumn, so every row becomes a ListDiagnosisRangePlan and
		/// never a subtype.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		#endregion

		/// <summary>
		/// Creates a new Neo.Core.IEntityObjectList for this class
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a typed list, empty when the input is null, so callers never get null
			// back.
			EntityObjectList<ListDiagnosisRangePlan> newlist = new EntityObjectList<ListDiagnosisRangePlan>();
			
			if (list != null)
			{
				newlist.AddRange(list);
			}
			
			return newlist;
		}

		/// <summary>
		/// .NET type for the specific entity object
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListDiagnosisRangePlan); }
		}

		/// <summary>
		/// .NET type for a typed entity list
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListDiagnosisRangePlan>); }
		}

		/// <summary>
		/// Name of the table that this object represents
		/// </summary>
		public override string TableName
		{
			get { return "ListDiagnosisRangePlan"; }
		}
		
		/// <summary>
		/// Get the primary key column names
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The columns of this object
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// All the database attributes of this entity
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The relations for this object map
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}


		/// <summary>
		/// The large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A mapping of database values to entity types
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Whether this entity is a db view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this entity is a udfview
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this entity uses a custom update command instead of simply a SqlDataAdapter
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this entity uses a custom insert command instead of simply a SqlDataAdapter
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this entity uses a custom delete command instead of simply a SqlDataAdapter
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Data access layer exension, i.e. _Sql, _Odbc etc.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Column used to determine what type to create
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// All unique indexes for the table.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the columns in uniqueIndex
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Any extended properties that a certain datasource defines
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Maps all related objects to this entity
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 3 matches the three relation names in the relations array.
			IDictionary dic = new Hashtable(3);
			
			// Provider rows refer to a plan, but deleting a plan never removes providers
			// (Rule.None both ways).
			dic.Add(@"ProviderDiagnosisRangePlan", new RelationInfo(Factory, typeof(ListDiagnosisRangePlan), typeof(Provider), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid", Rule.None, Rule.None));
			// Cascade on delete: removing a plan also removes its RelDiagnosisRangePlan rows.
			dic.Add(@"RelDiagnosisRangePlanDiagnosisRangePlan", new RelationInfo(Factory, typeof(ListDiagnosisRangePlan), typeof(RelDiagnosisRangePlan), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid", Rule.None, Rule.Cascade));
			// Cascade on delete as well, so provider-specific link rows go with their plan.
			dic.Add(@"RelProviderDiagnosisRangePlanDiagnosisRangePlan", new RelationInfo(Factory, typeof(ListDiagnosisRangePlan), typeof(RelProviderDiagnosisRangePlan), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid", Rule.None, Rule.Cascade));

			return dic;
		}

		/// <summary>
		/// Gets the pk initializer
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Keys are new Guids made on the client, so a new row has its key before it is saved.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Writes the entity schema to a table
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			col = table.Columns.Add("DiagnosisRangePlanUid", typeof(System.Guid));
			// Unique is set here even though PrimaryKey is assigned below; the primary key
			// enforces uniqueness either way.
			col.Unique = true;
			
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			// No AllowDBNull line, so the DataColumn default (nullable) applies; IsRequired, not
			// the DataTable, marks Name as mandatory.
			col = table.Columns.Add("Name", typeof(System.String));
			
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			// Int16 holds the TINYINT database column; GetPropertyPrecision gives 3 digits, so
			// stored values fall in 0 to 255.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;



			// Set last because every column it names must already exist.
			table.PrimaryKey = new DataColumn[1] { table.Columns["DiagnosisRangePlanUid"] };
		}

		/// <summary>
		/// Writes the relations of an entity to a schema.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			// Relations are added only when the child table is already in the DataSet and the
			// relation is not yet there, so calling this again or loading tables in any order does
			// not fail on duplicates.
			if (table.DataSet.Relations["ListDiagnosisRangePlan*Provider.DiagnosisRangePlanUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("ListDiagnosisRangePlan*Provider.DiagnosisRangePlanUid", table.DataSet.Tables["ListDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"], table.DataSet.Tables["Provider"].Columns["DiagnosisRangePlanUid"]);
				// Rules repeat the ones in GetRelationInfos; change both together.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDiagnosisRangePlan*RelDiagnosisRangePlan.DiagnosisRangePlanUid"] == null && table.DataSet.Tables.Contains("RelDiagnosisRangePlan"))
			{
				rel = table.DataSet.Relations.Add("ListDiagnosisRangePlan*RelDiagnosisRangePlan.DiagnosisRangePlanUid", table.DataSet.Tables["ListDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"], table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListDiagnosisRangePlan*RelProviderDiagnosisRangePlan.DiagnosisRangePlanUid"] == null && table.DataSet.Tables.Contains("RelProviderDiagnosisRangePlan"))
			{
				rel = table.DataSet.Relations.Add("ListDiagnosisRangePlan*RelProviderDiagnosisRangePlan.DiagnosisRangePlanUid", table.DataSet.Tables["ListDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"], table.DataSet.Tables["RelProviderDiagnosisRangePlan"].Columns["DiagnosisRangePlanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}


		/// <summary>
		/// Whether this entity has a particular column
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match; a name that differs only in case gives false.
			foreach(string s in Columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Whether this entity property is required
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// Only the columns without AllowDBNull in WriteBasicSchema are required; ExternalID,
			// Notes and LastModifiedByUid are optional.
			switch (propName)
			{
				
				case "DiagnosisRangePlanUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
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
		/// Whether this entity property is hidden
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Whether this entity property is large
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// The maximum length of a property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				// Character limits for the VARCHAR columns. -1 means no limit is declared, which
				// covers the TEXT Notes column.
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}

		/// <summary>
		/// The scale of a property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// The precision of a property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				// Precision 3 follows from TINYINT, whose values run 0 to 255.
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the TimeStamp flag of a DateTime property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch (propName)
			{					
				// LastModifiedDate is the only timestamp column; all others report None.
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return  DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// The database type of a particular property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				
				case "DiagnosisRangePlanUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// An unknown name throws here, while GetPropertyType passes it on to the base
					// class instead.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The type of a particular property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
				
				case "DiagnosisRangePlanUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// No column maps to a single related object, so every name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// The name of the XML root of a specific entity property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				
				case "DiagnosisRangePlanUid":
					// No property has an XML root name, so every name, known or not, throws the
					// same error.
					throw new ApplicationException("Unable to find property " + propName);
				case "ExternalID":
					throw new ApplicationException("Unable to find property " + propName);
				case "Name":
					throw new ApplicationException("Unable to find property " + propName);
				case "Notes":
					throw new ApplicationException("Unable to find property " + propName);
				case "Inactive":
					throw new ApplicationException("Unable to find property " + propName);
				case "UserDefined":
					throw new ApplicationException("Unable to find property " + propName);
				case "LastModifiedDate":
					throw new ApplicationException("Unable to find property " + propName);
				case "LastModifiedByUid":
					throw new ApplicationException("Unable to find property " + propName);
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

	     /// <summary>
	     /// Represents the class
	     /// </summary>
	     public ListDiagnosisRangePlanMap() : base() {}
		
		
	}
	
	/// <summary>
	/// Represents a collection of ListDiagnosisRangePlan objects in the database
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisRangePlanRelation : ObjectRelationBase<ListDiagnosisRangePlan>
	{
		/// <summary>
		/// Represents a collection of ListDiagnosisRangePlan objects in the database
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public ListDiagnosisRangePlanRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Represents a collection of ListDiagnosisRangePlan objects in the database
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ListDiagnosisRangePlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Represents a read-only collection of ListDiagnosisRangePlan objects in the database
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisRangePlan> GetReadOnlyList()
		{
			// The list comes from the factory, not from CreateEntityList above, and is read-only
			// once filled.
			IEntityObjectList<ListDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisRangePlan>();
			
			CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// Returns a sorted list of ListDiagnosisRangePlan objects in the database
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisRangePlan> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisRangePlan>();
			
			// Sorting fills a new list; the relation's own order is left unchanged.
			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Returns a sorted list of ListDiagnosisRangePlan objects in the database
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisRangePlan> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisRangePlan>();
			
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
	     /// <summary>
	     /// Returns a sorted list of ListDiagnosisRangePlan objects in the database
	     /// </summary>
	     /// <param name="comparer"></param>
	     /// <returns></returns>
	     public IEntityObjectList<ListDiagnosisRangePlan> GetSortedList(IComparer comparer)
	     {
	         IEntityObjectList<ListDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisRangePlan>();
			
	         CopyToListAndSort(list, comparer);

	         return list;
	     }

		/// <summary>
		/// Finds a filtered list of objects in this relation
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
		public new IEntityObjectList<ListDiagnosisRangePlan> Find(string qualifierFormat, params object[] parameters)
		{
		     // Narrows the base result to the typed list; the base call must return an
		     // IEntityObjectList of this type, or the cast throws.
		     return (IEntityObjectList<ListDiagnosisRangePlan>) base.Find(qualifierFormat, parameters);
		}
	}


	/// <summary>
	/// Creates and finds entities of the ListDiagnosisRangePlan table in the database
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisRangePlanFactory : ObjectFactoryTable<ListDiagnosisRangePlan>
	{
		/// <param name="context"></param>
		public ListDiagnosisRangePlanFactory(ObjectContext context) : base(context) {}
		/// <param name="pkvalue"></param>
		public ListDiagnosisRangePlan CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single key column.
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <param name="arg0"></param>
		public ListDiagnosisRangePlan ReplaceObject(System.Guid arg0)
		{
			// Loads the row again from the database through ReloadObject, replacing the cached
			// values.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <param name="arg0"></param>
		public ListDiagnosisRangePlan FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		/// <param name="q"></param>
		public IEntityObjectList<ListDiagnosisRangePlan> Find(global::Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		public IEntityObjectList<ListDiagnosisRangePlan> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format and its parameters, then runs the same search
			// as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListDiagnosisRangePlan> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListDiagnosisRangePlan>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListDiagnosisRangePlan> FindAllObjects()
		{
		    return (IEntityObjectList<ListDiagnosisRangePlan>) base.FindAllObjects();
		}
		public IEntityObjectList<ListDiagnosisRangePlan> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListDiagnosisRangePlan>) Context.ReplaceEntityList(sSPName, args);
		}
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		public IEntityObjectList<ListDiagnosisRangePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit caps how many objects are returned for the qualifier.
			return (IEntityObjectList<ListDiagnosisRangePlan>) base.FindWithLimit(limit, q);
		}
	}

}
