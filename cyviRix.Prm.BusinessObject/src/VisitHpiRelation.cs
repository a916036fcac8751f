/*
 * Describes the VisitHpi table to the Neo object framework and gives typed access to its rows.
 * VisitHpiRelation wraps the VisitHpi objects linked to one entity through a named relation, and
 * VisitHpiFactory creates, reloads and queries VisitHpi objects in one ObjectContext. VisitHpiMap
 * holds the table metadata the framework reads: column names, key, required flags, sizes, SQL type
 * names, CLR types and links to CCSystem, ListHpi, ListHpiCategory, ListSymptom and Visit. The
 * same column list is repeated in the columns array, WriteBasicSchema, GetPropertyTypeName and
 * GetPropertyType, so adding or renaming a column means changing each of them. Each relation name
 * in the relations array must match a key built in GetRelationInfos.
 */
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	
	/// <summary>
	/// The VisitHpi objects linked to one entity through a named relation. Each Get method creates
	/// a fresh list through EntityMapFactory and lets the base class fill it, so every call returns
	/// a separate list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitHpiRelation : global::Neo.Framework.ObjectRelationBase<VisitHpi>
	{
	    /// <summary>
	    /// eo is the owning entity and aRelation the relation name. This form passes no update or
	    /// delete rules and leaves them to the base class.
	    /// </summary>
	    public VisitHpiRelation(global::Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
	    {
	    }
		
		/// <summary>
		/// Also takes System.Data.Rule values for update and delete and passes them to the base
		/// class with the owner and relation name.
		/// </summary>
		public VisitHpiRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Creates an empty typed list, then has the base class copy the related objects into it
		/// and mark it read-only.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<VisitHpi> GetReadOnlyList()
		{
		    global::Neo.Core.IEntityObjectList<VisitHpi> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitHpi>();
		    CopyToListAndMakeReadOnly(list);
		    return list;
		}
		
		/// <summary>
		/// Sorts by one property in direction dir. The name is a plain string, so a misspelled name
		/// is not caught at compile time.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<VisitHpi> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
		{
		    global::Neo.Core.IEntityObjectList<VisitHpi> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitHpi>();
		    CopyToListAndSort(list, propName, dir);
		    return list;
		}
		
		/// <summary>
		/// Like the single-name overload, but takes several property names, passed to the base in
		/// the given order.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<VisitHpi> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
		{
		    global::Neo.Core.IEntityObjectList<VisitHpi> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitHpi>();
		    CopyToListAndSort(list, propertyNames, dir);
		    return list;
		}
		
		/// <summary>
		/// Takes a caller-supplied IComparer, for orders that property names and one direction
		/// cannot express.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<VisitHpi> GetSortedList(global::System.Collections.IComparer comparer)
		{
		    global::Neo.Core.IEntityObjectList<VisitHpi> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitHpi>();
		    CopyToListAndSort(list, comparer);
		    return list;
		}
		
		/// <summary>
		/// Hides the base Find with a version typed to VisitHpi. The format and parameters reach
		/// the base unchanged and the result is cast, so a base result that is not a VisitHpi list
		/// throws InvalidCastException.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> Find(string qualifierFormat, params object[] parameters)
		{
		    return (global::Neo.Core.IEntityObjectList<VisitHpi>) base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Typed front for the generic table factory bound to one ObjectContext. Each member forwards
	/// to the base class or its context and returns VisitHpi types.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitHpiFactory : global::Neo.Framework.ObjectFactoryTable<VisitHpi>
	{
		public VisitHpiFactory(global::Neo.Core.ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Wraps the key in a one-element array because the base takes key values as an object
		/// array. The single value matches the map's one key column, VisitHpiUid.
		/// </summary>
		public VisitHpi CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Forwards to the base ReloadObject with key arg0. The public name differs from the base
		/// method it calls.
		/// </summary>
		public new VisitHpi ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// Looks up one VisitHpi by key. What comes back when no row matches is decided by the base
		/// FindObject.
		/// </summary>
		public new VisitHpi FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		/// <summary>
		/// Runs a Qualifier the caller has already built.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> Find(global::Neo.Core.Qualifier q)
		{
		    return base.Find(q);
		}
		
		/// <summary>
		/// Builds the Qualifier with Qualifier.Format from the format string and parameters, then
		/// runs the same query as the Qualifier overload.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> Find(string qualifierFormat, params object[] parameters)
		{
		    global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		    return base.Find(q);
		}
		
		/// <summary>
		/// Runs the stored procedure named sSPName with args through FindStoredProcedure and casts
		/// the result to a VisitHpi list.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> FetchEntityList(string sSPName, params object[] args)
		{
		    return (global::Neo.Core.IEntityObjectList<VisitHpi>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns every VisitHpi the base finds, cast to the typed list.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> FindAllObjects()
		{
		    return (global::Neo.Core.IEntityObjectList<VisitHpi>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory. Context.ReplaceEntityList runs the
		/// procedure sSPName with args, and the result is cast to a VisitHpi list.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> ReplaceEntityList(string sSPName, params object[] args)
		{
		    return (global::Neo.Core.IEntityObjectList<VisitHpi>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Formats the qualifier the same way as Find, then asks the base for at most limit
		/// matches.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<VisitHpi> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		    global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		    return (global::Neo.Core.IEntityObjectList<VisitHpi>)  base.FindWithLimit(limit, q);
		}
	}
	
	/// <summary>
	/// Static description of the VisitHpi table. The arrays are static readonly and returned by
	/// reference, so a caller that writes into one changes it for every instance.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitHpiMap : global::Neo.Framework.EntityMap
	{
		
	    /// <summary>
	    /// The only primary key column. New keys come from GetPkInitializer as fresh Guids.
	    /// </summary>
	    private static readonly string[] pkcolumns = new string[] {"VisitHpiUid"};
	    /// <summary>
	    /// Column names in the same order in which WriteBasicSchema adds them. HasColumn searches
	    /// this array.
	    /// </summary>
	    private static readonly string[] columns = new string[] {"VisitHpiUid","VisitUid","CCSystemUid","CCSymptomUid","HpiCategoryUid","HpiUid","CCSymptomName","HpiCategoryName","HpiName","CCSymptomDisplayOrder","HpiCategoryDisplayOrder","HpiDisplayOrder","Notes","AddendumNotes","FollowupFlag","NeedToReview","ProviderReviewed","Denies","IsDelete","IsAddendum","LastModifiedByUid","LastModifiedDate"};
	    /// <summary>
	    /// Property names, identical to the column names one for one, so each property maps to the
	    /// column of the same name.
	    /// </summary>
	    private static readonly string[] attributes = new string[] {"VisitHpiUid","VisitUid","CCSystemUid","CCSymptomUid","HpiCategoryUid","HpiUid","CCSymptomName","HpiCategoryName","HpiName","CCSymptomDisplayOrder","HpiCategoryDisplayOrder","HpiDisplayOrder","Notes","AddendumNotes","FollowupFlag","NeedToReview","ProviderReviewed","Denies","IsDelete","IsAddendum","LastModifiedByUid","LastModifiedDate"};
	    /// <summary>
	    /// Relation names. Each one needs a matching key in GetRelationInfos.
	    /// </summary>
	    private static readonly string[] relations = new string[] {"CCSystem","Hpi","HpiCategory","CCSymptom","Visit"};
	    /// <summary>
	    /// Empty, so the table declares no unique indexes, and GetUniqueIndexColumns returns null.
	    /// </summary>
	    private static readonly string[] uniqueindexes = new string[] {};
	    private static readonly string[] largeProperties = new string[] {};
	    /// <summary>
	    /// Empty dictionary shared by all instances and handed out directly by ExtendedProperties.
	    /// </summary>
	    private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary ();
	    /// <summary>
	    /// Null, in line with ClassMapColumn returning null.
	    /// </summary>
	    private static readonly global::System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;

        /// <summary>
        /// Builds a typed VisitHpi list from generic entity objects. A null input gives an empty
        /// list instead of an exception.
        /// </summary>
        public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
        {
            global::Neo.Framework.EntityObjectList<VisitHpi> returnList = new global::Neo.Framework.EntityObjectList<VisitHpi>();
            if (list != null)
            {
                returnList.AddRange(list);
            }
            return returnList;
        }

		public override global::System.Type ObjectType
		{
			get { return typeof(VisitHpi); }
		}

		public override global::System.Type ObjectTypeList
		{
			get { return typeof(global::Neo.Framework.EntityObjectList<VisitHpi>); }
		}

		public override string TableName
		{
			get { return "VisitHpi"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        public override global::System.Collections.Generic.IDictionary<object,System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

		/// <summary>
		/// Marks the table as a plain table: neither a view nor a user-defined-function view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

        /// <summary>
        /// The three Custom*Command flags are all false for this table.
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
			get { return ""; }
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
        /// Returns null for any index name, in line with the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
			    return extendedProperties;
			}
		}
		/// <summary>
		/// Builds the five relation descriptions, keyed by the names in the relations array; the
		/// initial capacity of 5 matches that count. In each RelationInfo the parent type comes
		/// first, then VisitHpi, then the parent column and the VisitHpi column, the same pairs
		/// WriteRelations links. CCSymptom is the only pair whose names differ:
		/// ListSymptom.SymptomUid links to VisitHpi.CCSymptomUid.
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			global::System.Collections.IDictionary infos = new global::System.Collections.Hashtable(5);
		    infos.Add("CCSystem", new global::Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(VisitHpi), "CCSystemUid", "CCSystemUid"));
		    infos.Add("Hpi", new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListHpi), typeof(VisitHpi), "HpiUid", "HpiUid"));
		    infos.Add("HpiCategory", new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListHpiCategory), typeof(VisitHpi), "HpiCategoryUid", "HpiCategoryUid"));
		    infos.Add("CCSymptom", new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListSymptom), typeof(VisitHpi), "SymptomUid", "CCSymptomUid"));
		    infos.Add("Visit", new global::Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(VisitHpi), "VisitUid", "VisitUid"));
			return infos;
		}

		/// <summary>
		/// Gives each new object a fresh Guid key through NewGuidPkInitializer.
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new global::Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array, then sets VisitHpiUid as the
		/// primary key. AllowDBNull is set to true on exactly the columns that IsRequired reports
		/// as optional.
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
            global::System.Data.DataColumn column;


			column = table.Columns.Add("VisitHpiUid", typeof(System.Guid));
			// The key column must hold distinct values within the table.
			column.Unique = true;

			column = table.Columns.Add("VisitUid", typeof(System.Guid));

			column = table.Columns.Add("CCSystemUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("CCSymptomUid", typeof(System.Guid));

			column = table.Columns.Add("HpiCategoryUid", typeof(System.Guid));

			column = table.Columns.Add("HpiUid", typeof(System.Guid));

			// These strings map to VARCHAR in GetPropertyTypeName, and their lengths come from
			// GetPropertyMaxSize.
			column = table.Columns.Add("CCSymptomName", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("HpiCategoryName", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("HpiName", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("CCSymptomDisplayOrder", typeof(System.Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("HpiCategoryDisplayOrder", typeof(System.Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("HpiDisplayOrder", typeof(System.Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("AddendumNotes", typeof(System.String));
			column.AllowDBNull = true;

			// FollowupFlag is a 16-bit integer (SMALLINT), not a bool like the flag columns that
			// follow.
			column = table.Columns.Add("FollowupFlag", typeof(System.Int16));
			column.AllowDBNull = true;

			column = table.Columns.Add("NeedToReview", typeof(bool));

			column = table.Columns.Add("ProviderReviewed", typeof(bool));

			column = table.Columns.Add("Denies", typeof(bool));

			column = table.Columns.Add("IsDelete", typeof(bool));

			column = table.Columns.Add("IsAddendum", typeof(bool));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Set last, once every column exists.
			table.PrimaryKey = new global::System.Data.DataColumn[] {table.Columns["VisitHpiUid"]};
		}

		/// <summary>
		/// Adds one DataRelation for each parent table already in the DataSet, and skips any
		/// relation name that is already registered. A second call therefore adds no duplicates,
		/// and a relation whose parent table is missing is not created. Names follow the form
		/// Parent*VisitHpi.Column.
		/// </summary>
		protected override void WriteRelations(global::System.Data.DataTable table)
		{
            global::System.Data.DataRelation relation;

            if (table.DataSet.Relations["CCSystem*VisitHpi.CCSystemUid"] == null && table.DataSet.Tables.Contains("CCSystem"))
            {
                relation = table.DataSet.Relations.Add("CCSystem*VisitHpi.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["VisitHpi"].Columns["CCSystemUid"]);
                // Rule.None for both rules: updating or deleting a CCSystem row takes no action on
                // its VisitHpi rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

            if (table.DataSet.Relations["ListHpi*VisitHpi.HpiUid"] == null && table.DataSet.Tables.Contains("ListHpi"))
            {
                relation = table.DataSet.Relations.Add("ListHpi*VisitHpi.HpiUid", table.DataSet.Tables["ListHpi"].Columns["HpiUid"], table.DataSet.Tables["VisitHpi"].Columns["HpiUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

            if (table.DataSet.Relations["ListHpiCategory*VisitHpi.HpiCategoryUid"] == null && table.DataSet.Tables.Contains("ListHpiCategory"))
            {
                relation = table.DataSet.Relations.Add("ListHpiCategory*VisitHpi.HpiCategoryUid", table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryUid"], table.DataSet.Tables["VisitHpi"].Columns["HpiCategoryUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

            if (table.DataSet.Relations["ListSymptom*VisitHpi.CCSymptomUid"] == null && table.DataSet.Tables.Contains("ListSymptom"))
            {
                // The parent column is SymptomUid, not CCSymptomUid, matching the CCSymptom
                // RelationInfo.
                relation = table.DataSet.Relations.Add("ListSymptom*VisitHpi.CCSymptomUid", table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], table.DataSet.Tables["VisitHpi"].Columns["CCSymptomUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

            if (table.DataSet.Relations["Visit*VisitHpi.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
            {
                relation = table.DataSet.Relations.Add("Visit*VisitHpi.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitHpi"].Columns["VisitUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // The only cascading delete: deleting a Visit row in the DataSet also deletes its
                // VisitHpi rows.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array. A relation name such as "Visit" is
		/// not a column, so it returns false.
		/// </summary>
		public override bool HasColumn(string propName)
    	{
            foreach (string name in columns)
            {
                if (name == propName)
                {
                    return true;
                }
            }
            return false;
    	}

		/// <summary>
		/// The properties that must have a value. Every other name, unknown ones included, counts
		/// as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "VisitHpiUid":
					return true;
				case "VisitUid":
					return true;
				case "CCSymptomUid":
					return true;
				case "HpiCategoryUid":
					return true;
				case "HpiUid":
					return true;
				case "NeedToReview":
					return true;
				case "ProviderReviewed":
					return true;
				case "Denies":
					return true;
				case "IsDelete":
					return true;
				case "IsAddendum":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}

		}
		
		/// <summary>
		/// No property is hidden, whatever the name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}

		}
		
		/// <summary>
		/// No property is treated as large, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Maximum lengths of 100, 100 and 255 for the three name columns. Any other property gets
		/// -1, Notes and AddendumNotes included.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "CCSymptomName":
					return 100;
				case "HpiCategoryName":
					return 100;
				case "HpiName":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Precision in digits: 10 for the Int32 display orders and 5 for the Int16 FollowupFlag,
		/// and -1 for any other name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "CCSymptomDisplayOrder":
					return 10;
				case "HpiCategoryDisplayOrder":
					return 10;
				case "HpiDisplayOrder":
					return 10;
				case "FollowupFlag":
					return 5;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Every property, LastModifiedDate included, gets DateTimeBehavior.None.
		/// </summary>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return global::Neo.Core.DateTimeBehavior.None;
				default:
					return global::Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// SQL type name for each column. Unlike most lookups here, an unknown name throws
		/// ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitHpiUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "CCSystemUid":
					return "UNIQUEIDENTIFIER";
				case "CCSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "HpiCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "HpiUid":
					return "UNIQUEIDENTIFIER";
				case "CCSymptomName":
					return "VARCHAR";
				case "HpiCategoryName":
					return "VARCHAR";
				case "HpiName":
					return "VARCHAR";
				case "CCSymptomDisplayOrder":
					return "INTEGER";
				case "HpiCategoryDisplayOrder":
					return "INTEGER";
				case "HpiDisplayOrder":
					return "INTEGER";
				case "Notes":
					return "TEXT";
				case "AddendumNotes":
					return "TEXT";
				case "FollowupFlag":
					return "SMALLINT";
				case "NeedToReview":
					return "BIT";
				case "ProviderReviewed":
					return "BIT";
				case "Denies":
					return "BIT";
				case "IsDelete":
					return "BIT";
				case "IsAddendum":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// CLR type for each column, matching WriteBasicSchema. An unknown name falls through to
		/// the base class instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitHpiUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "CCSystemUid":
					return typeof(System.Guid);
				case "CCSymptomUid":
					return typeof(System.Guid);
				case "HpiCategoryUid":
					return typeof(System.Guid);
				case "HpiUid":
					return typeof(System.Guid);
				case "CCSymptomName":
					return typeof(System.String);
				case "HpiCategoryName":
					return typeof(System.String);
				case "HpiName":
					return typeof(System.String);
				case "CCSymptomDisplayOrder":
					return typeof(System.Int32);
				case "HpiCategoryDisplayOrder":
					return typeof(System.Int32);
				case "HpiDisplayOrder":
					return typeof(System.Int32);
				case "Notes":
					return typeof(System.String);
				case "AddendumNotes":
					return typeof(System.String);
				case "FollowupFlag":
					return typeof(System.Int16);
				case "NeedToReview":
					return typeof(bool);
				case "ProviderReviewed":
					return typeof(bool);
				case "Denies":
					return typeof(bool);
				case "IsDelete":
					return typeof(bool);
				case "IsAddendum":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		
		/// <summary>
		/// The same five relations as GetRelationInfos, but keyed by the VisitHpi foreign key
		/// column instead of the relation name, and built fresh on each call. A property that is
		/// not one of those columns gets null.
		/// </summary>
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
		    switch(propName)
		    {
                case "CCSystemUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(VisitHpi), "CCSystemUid", "CCSystemUid");
                case "HpiUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListHpi), typeof(VisitHpi), "HpiUid", "HpiUid");
                case "HpiCategoryUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListHpiCategory), typeof(VisitHpi), "HpiCategoryUid", "HpiCategoryUid");
                case "CCSymptomUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListSymptom), typeof(VisitHpi), "SymptomUid", "CCSymptomUid");
                case "VisitUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(VisitHpi), "VisitUid", "VisitUid");
                default:
                    return null;
		    }
		}

		
		/// <summary>
		/// No case is listed, so every property name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
