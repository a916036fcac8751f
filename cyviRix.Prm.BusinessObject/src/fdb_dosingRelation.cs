/*
 * Describes the fdb_dosing database table to the Neo object-relational layer and gives typed
 * access to its rows as fdb_dosing objects. fdb_dosingMap holds the table's static metadata:
 * column names, a single Guid primary key, one unique index, and each column's SQL type, CLR type,
 * size, precision and scale. It also builds the in-memory DataTable schema that holds rows.
 * fdb_dosingFactory and fdb_dosingRelation are thin typed wrappers: they pack arguments for their
 * generic Neo base classes and cast the untyped results back to fdb_dosing lists. The entity
 * declares no relations, so every relation lookup in the map yields an empty or null result.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed view over a related set of fdb_dosing objects owned by another entity object. Every
    /// member delegates to ObjectRelationBase and only adds the fdb_dosing element type to what it
    /// returns.
    /// </summary>
    public class fdb_dosingRelation : Neo.Framework.ObjectRelationBase<fdb_dosing>
    {
        /// <summary>
        /// eo is the owning entity object and aRelation the relation name; both pass to the base
        /// class unchanged.
        /// </summary>
        public fdb_dosingRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// Overload that also forwards the System.Data.Rule values for update and delete to the
        /// base class unchanged.
        /// </summary>
        public fdb_dosingRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
    
        /// <summary>
        /// Asks the entity map factory for a new, empty typed list, then lets the base class copy
        /// the relation's members into it and make it read-only. Each call allocates its own list
        /// object.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<fdb_dosing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<fdb_dosing>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Same pattern as GetReadOnlyList, except the base class sorts the copied members by one
        /// property name in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<fdb_dosing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<fdb_dosing>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Multi-key sort: the property names go to the base as an array, in the order the caller
        /// gives them.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<fdb_dosing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<fdb_dosing>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer, for orderings that a property name
        /// cannot express.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<fdb_dosing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<fdb_dosing>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The new modifier hides the base Find so callers get an fdb_dosing list. The cast throws
        /// InvalidCastException if the base returns any other list type.
        /// </summary>
        public new Neo.Core.IEntityObjectList<fdb_dosing> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<fdb_dosing>)base.Find(qualifierFormat, parameters);
        }
	}

    /// <summary>
    /// Typed entry point for creating, loading and querying fdb_dosing objects within one
    /// ObjectContext. Each method packs its arguments for the generic ObjectFactoryTable base and,
    /// where the base returns an untyped list, casts it.
    /// </summary>
    public class fdb_dosingFactory : Neo.Framework.ObjectFactoryTable<fdb_dosing>
    {
        /// <summary>
        /// The context given here is the one every lookup and creation through this factory works
        /// against.
        /// </summary>
        public fdb_dosingFactory(Neo.Core.ObjectContext context) : base(context) { }


        /// <summary>
        /// The Guid is wrapped in a one-element object array because the base takes keys as arrays.
        /// fdb_dosingMap declares exactly one primary key column, PK, so a single value fills the
        /// key.
        /// </summary>
        public fdb_dosing CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

        /// <summary>
        /// Goes through the base ReloadObject rather than FindObject, using the same one-element
        /// key array.
        /// </summary>
        public fdb_dosing ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });       
        }

        /// <summary>
        /// Looks up by primary key through the base FindObject; what comes back when nothing
        /// matches is decided there.
        /// </summary>
        public fdb_dosing FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Passes an already built Qualifier straight to the base query.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters first, so this overload and
		/// Find(Qualifier) end on the same base query.
		/// </summary>
		public Neo.Core.IEntityObjectList<fdb_dosing> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);

		}
        /// <summary>
        /// Runs the named stored procedure with args through the base FindStoredProcedure. The cast
        /// throws InvalidCastException if the base returns any other list type.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<fdb_dosing>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Returns whatever the base FindAllObjects yields for this entity, cast to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<fdb_dosing>)base.FindAllObjects();
        }
        /// <summary>
        /// Unlike FetchEntityList, this calls ReplaceEntityList on the shared Context rather than a
        /// factory base method. The untyped result is cast the same way.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<fdb_dosing>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Builds the Qualifier the same way as Find(string, params), then hands it with limit to
        /// the base FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<fdb_dosing> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<fdb_dosing>)base.FindWithLimit(limit, q);
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Schema description of the fdb_dosing table. All arrays and the property bag are static, so
	/// every map instance shares them, and the per-column lookups below are switches over the same
	/// column names.
	/// </summary>
	public class fdb_dosingMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single key column; the factory's one-element key arrays correspond to this entry.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PK"};
		/// <summary>
		/// Database column names, in the same order in which WriteBasicSchema adds the DataTable
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"PK", "concepttype", "conceptid", "agelowindays", "agehighindays", "doserouteid", "dosetypeid", "fdbdx", "hittype", "doselow", "doselowunits", "dosehigh", "dosehighunits", "doseformlow", "doseformlowunits", "doseformhigh", "doseformhighunits", "maxsingledose", "maxsingledoseunits", "maxsingledoseform", "maxsingledoseformunits", "maxdailydose", "maxdailydoseunits", "maxdailydoseform", "maxdailydoseformunits", "maxlifetimedose", "maxlifetimedoseunits", "maxlifetimedoseform", "maxlifetimedoseformunits", "loweliminationhalflife", "higheliminationhalflife", "halflifeunits", "frequencylow", "frequencyhigh", "durationlow", "durationhigh", "maxduration", "hepaticimpairmentind", "renalimpairmentind", "crclthreshhold", "crclthreshholdunits", "weightrequiredind", "bsarequiredind", "warningcode", "doseratelow", "doseratelowunits", "doseratehigh", "doseratehighunits", "doseformratelow", "doseformratelowunits", "doseformratehigh", "doseformratehighunits", "maxsingledoserate", "maxsingledoserateunits", "maxsingledoseformrate", "maxsingledoseformrateunits", "maxdailydoserate", "maxdailydoserateunits", "maxdailydoseformrate", "maxdailydoseformrateunits", "dxid", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Identical in content and order to columns, so each property name is the same string as
		/// its column name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PK", "concepttype", "conceptid", "agelowindays", "agehighindays", "doserouteid", "dosetypeid", "fdbdx", "hittype", "doselow", "doselowunits", "dosehigh", "dosehighunits", "doseformlow", "doseformlowunits", "doseformhigh", "doseformhighunits", "maxsingledose", "maxsingledoseunits", "maxsingledoseform", "maxsingledoseformunits", "maxdailydose", "maxdailydoseunits", "maxdailydoseform", "maxdailydoseformunits", "maxlifetimedose", "maxlifetimedoseunits", "maxlifetimedoseform", "maxlifetimedoseformunits", "loweliminationhalflife", "higheliminationhalflife", "halflifeunits", "frequencylow", "frequencyhigh", "durationlow", "durationhigh", "maxduration", "hepaticimpairmentind", "renalimpairmentind", "crclthreshhold", "crclthreshholdunits", "weightrequiredind", "bsarequiredind", "warningcode", "doseratelow", "doseratelowunits", "doseratehigh", "doseratehighunits", "doseformratelow", "doseformratelowunits", "doseformratehigh", "doseformratehighunits", "maxsingledoserate", "maxsingledoserateunits", "maxsingledoseformrate", "maxsingledoseformrateunits", "maxdailydoserate", "maxdailydoserateunits", "maxdailydoseformrate", "maxdailydoseformrateunits", "dxid", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Empty, which matches the empty Hashtable from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[0];
		/// <summary>
		/// The only unique index name; GetUniqueIndexColumns resolves it to its columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {"IX_fdb_dosing"};
		/// <summary>
		/// Nothing in this class adds entries, so callers see an empty bag unless code elsewhere
		/// fills it. StringDictionary treats keys case-insensitively.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Wraps any sequence of entity objects in a typed fdb_dosing list. A null sequence yields
        /// an empty list rather than an exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<fdb_dosing> result = new Neo.Framework.EntityObjectList<fdb_dosing>();
			if( list != null ) result.AddRange(list);
			return result;
		}

		/// <summary>
		/// CreateInstance compares ConcreteObjectType against this type to choose its direct
		/// construction path.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(fdb_dosing); } }
		
        /// <summary>
        /// Names the same list type that CreateEntityList builds.
        /// </summary>
        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<fdb_dosing>); } }
		
		public override string TableName { get { return "fdb_dosing"; } }
		
		/// <summary>
		/// These properties return the static arrays themselves, not copies, so a caller that
		/// writes into one changes it for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns;  } }
		
		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }
		
		/// <summary>
		/// Marks this as a real table rather than a view; none of the three Custom command flags
		/// below is set either.
		/// </summary>
		public override bool IsView { get { return false; } }
		
		public override bool IsUDFView { get { return false; } }
		
        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }
		
        public override string DatabaseSuffix { get { return ""; } }
		
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// Matches by exact, case-sensitive name. "IX_fdb_dosing" returns a newly allocated array
		/// of eight columns on each call; any other name, null included, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if( uniqueIndex == "IX_fdb_dosing" )
				return new string[] {"concepttype", "conceptid", "agelowindays", "agehighindays", "doserouteid", "dosetypeid", "fdbdx", "hittype"};
		return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Returns an empty Hashtable created with capacity zero, consistent with the empty
        /// relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
        	System.Collections.IDictionary h = new System.Collections.Hashtable(0);
		return h;
        }
		
		/// <summary>
		/// A new initializer instance is made on each call; it serves this entity's single
		/// Guid-typed PK column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// When ConcreteObjectType is exactly fdb_dosing, the row and context go straight to the
		/// fdb_dosing constructor. For any other concrete type, the base class creates the
		/// instance.
		/// </summary>
		public override Neo.Core.IEntityObject CreateInstance(System.Data.DataRow row, Neo.Core.ObjectContext context)
		{
			if(ConcreteObjectType != this.ObjectType)
			{
				return base.CreateInstance(row, context);
			}
			return new fdb_dosing(row, context);
		}

        /// <summary>
        /// Adds the DataTable columns with CLR types that agree, name for name, with
        /// GetPropertyType.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;
			// PK is made unique here, and the PrimaryKey assignment at the end also marks it as
			// the key column.
			c = table.Columns.Add("PK", typeof(System.Guid));
			c.Unique = true;
			// From concepttype through hittype, no column sets AllowDBNull; these are exactly the
			// names IsRequired reports as required.
			c = table.Columns.Add("concepttype", typeof(short));
			c = table.Columns.Add("conceptid", typeof(int));
			c = table.Columns.Add("agelowindays", typeof(int));
			c = table.Columns.Add("agehighindays", typeof(int));
			c = table.Columns.Add("doserouteid", typeof(string));
			c = table.Columns.Add("dosetypeid", typeof(string));
			c = table.Columns.Add("fdbdx", typeof(string));
			c = table.Columns.Add("hittype", typeof(short));
			// From doselow through LastModifiedByUid, every column explicitly allows DBNull, and
			// IsRequired returns false for each of them.
			c = table.Columns.Add("doselow", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doselowunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("dosehigh", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("dosehighunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformlow", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformlowunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformhigh", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformhighunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledose", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoseunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoseform", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoseformunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydose", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoseunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoseform", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoseformunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxlifetimedose", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxlifetimedoseunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxlifetimedoseform", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxlifetimedoseformunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("loweliminationhalflife", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("higheliminationhalflife", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("halflifeunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("frequencylow", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("frequencyhigh", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("durationlow", typeof(int));  c.AllowDBNull = true;
			c = table.Columns.Add("durationhigh", typeof(int));  c.AllowDBNull = true;
			c = table.Columns.Add("maxduration", typeof(int));  c.AllowDBNull = true;
			c = table.Columns.Add("hepaticimpairmentind", typeof(short));  c.AllowDBNull = true;
			c = table.Columns.Add("renalimpairmentind", typeof(short));  c.AllowDBNull = true;
			c = table.Columns.Add("crclthreshhold", typeof(short));  c.AllowDBNull = true;
			c = table.Columns.Add("crclthreshholdunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("weightrequiredind", typeof(short));  c.AllowDBNull = true;
			c = table.Columns.Add("bsarequiredind", typeof(short));  c.AllowDBNull = true;
			c = table.Columns.Add("warningcode", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("doseratelow", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doseratelowunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("doseratehigh", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doseratehighunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformratelow", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformratelowunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformratehigh", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("doseformratehighunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoserate", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoserateunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoseformrate", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxsingledoseformrateunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoserate", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoserateunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoseformrate", typeof(decimal));  c.AllowDBNull = true;
			c = table.Columns.Add("maxdailydoseformrateunits", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("dxid", typeof(string));  c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));  c.AllowDBNull = true;
			// LastModifiedDate skips the AllowDBNull assignment, unlike LastModifiedByUid just
			// above, and IsRequired treats it as required.
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// With the key set, rows in this table can be looked up by their PK Guid through
			// DataRowCollection.Find.
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["PK"]};
		}

		// Returns whether a column with the given name exists.
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the shared columns array. A null propName returns
			// false because no entry is null.
			foreach(string s in columns)
				if( s == propName ) return true;
			return false;
		}

		// Maps a column name to a boolean indicating whether the column is required
    	public override bool IsRequired(string propName)
    	{
			// Ten names return true. Any other string, unknown or misspelled names included, falls
			// to default and reads as optional rather than failing.
			switch(propName )
			{
					case "PK":
					return true;
					case "concepttype":
					return true;
					case "conceptid":
					return true;
					case "agelowindays":
					return true;
					case "agehighindays":
					return true;
					case "doserouteid":
					return true;
					case "dosetypeid":
					return true;
					case "fdbdx":
					return true;
					case "hittype":
					return true;
					case "LastModifiedDate":
					return true;

				default:
				return false;

			}
		}

		// Maps a column name to a boolean indicating whether the column is hidden
    	public override bool IsHidden(string propName)
    	{
			switch(propName )
			{
					
				// The switch has only a default branch, so every name, known or not, gives false.
				default:
				return false;
			} // end switch
		}

		// Maps a column name to a column max size
    	public override int GetPropertyMaxSize(string propName)
    	{
			// Lengths are listed only for VARCHAR columns; non-string columns and unknown names
			// both get -1. For example, dosetypeid takes at most 2 characters, fdbdx 9, and every
			// units column 30.
			switch(propName )
			{
					case "doserouteid":
					return 3;
					case "dosetypeid":
					return 2;
					case "fdbdx":
					return 9;
					case "doselowunits":
					return 30;
					case "dosehighunits":
					return 30;
					case "doseformlowunits":
					return 30;
					case "doseformhighunits":
					return 30;
					case "maxsingledoseunits":
					return 30;
					case "maxsingledoseformunits":
					return 30;
					case "maxdailydoseunits":
					return 30;
					case "maxdailydoseformunits":
					return 30;
					case "maxlifetimedoseunits":
					return 30;
					case "maxlifetimedoseformunits":
					return 30;
					case "halflifeunits":
					return 30;
					case "crclthreshholdunits":
					return 30;
					case "warningcode":
					// warningcode holds at most one character.
					return 1;
					case "doseratelowunits":
					return 30;
					case "doseratehighunits":
					return 30;
					case "doseformratelowunits":
					return 30;
					case "doseformratehighunits":
					return 30;
					case "maxsingledoserateunits":
					return 30;
					case "maxsingledoseformrateunits":
					return 30;
					case "maxdailydoserateunits":
					return 30;
					case "maxdailydoseformrateunits":
					return 30;
					case "dxid":
					return 8;

				default:
				return -1;
			} // end switch
		}

		// Maps a column name to a column scale
    	public override int GetPropertyScale(string propName)
    	{
			// Every DECIMAL column has scale 6. With the precision of 16 given below, that leaves
			// 10 digits before the point, so 9999999999.999999 is the largest magnitude that fits.
			// A value such as 0.1234567 carries more fractional digits than this scale allows.
			switch(propName )
			{
					case "doselow":
					return 6;
					case "dosehigh":
					return 6;
					case "doseformlow":
					return 6;
					case "doseformhigh":
					return 6;
					case "maxsingledose":
					return 6;
					case "maxsingledoseform":
					return 6;
					case "maxdailydose":
					return 6;
					case "maxdailydoseform":
					return 6;
					case "maxlifetimedose":
					return 6;
					case "maxlifetimedoseform":
					return 6;
					case "loweliminationhalflife":
					return 6;
					case "higheliminationhalflife":
					return 6;
					case "frequencylow":
					return 6;
					case "frequencyhigh":
					return 6;
					case "doseratelow":
					return 6;
					case "doseratehigh":
					return 6;
					case "doseformratelow":
					return 6;
					case "doseformratehigh":
					return 6;
					case "maxsingledoserate":
					return 6;
					case "maxsingledoseformrate":
					return 6;
					case "maxdailydoserate":
					return 6;
					case "maxdailydoseformrate":
					return 6;

				default:
				return -1;
			} // end switch
		}

		// Maps a column name to a column precision
    	public override int GetPropertyPrecision(string propName)
    	{
			// SMALLINT columns get 5 because 32767 has five digits, and INTEGER columns get 10
			// because 2147483647 has ten. DECIMAL columns get 16. Strings, Guids, the date and
			// unknown names get -1.
			switch(propName )
			{
					case "concepttype":
					return 5;
					case "conceptid":
					return 10;
					case "agelowindays":
					return 10;
					case "agehighindays":
					return 10;
					case "hittype":
					return 5;
					case "doselow":
					return 16;
					case "dosehigh":
					return 16;
					case "doseformlow":
					return 16;
					case "doseformhigh":
					return 16;
					case "maxsingledose":
					return 16;
					case "maxsingledoseform":
					return 16;
					case "maxdailydose":
					return 16;
					case "maxdailydoseform":
					return 16;
					case "maxlifetimedose":
					return 16;
					case "maxlifetimedoseform":
					return 16;
					case "loweliminationhalflife":
					return 16;
					case "higheliminationhalflife":
					return 16;
					case "frequencylow":
					return 16;
					case "frequencyhigh":
					return 16;
					case "durationlow":
					return 10;
					case "durationhigh":
					return 10;
					case "maxduration":
					return 10;
					case "hepaticimpairmentind":
					return 5;
					case "renalimpairmentind":
					return 5;
					case "crclthreshhold":
					return 5;
					case "weightrequiredind":
					return 5;
					case "bsarequiredind":
					return 5;
					case "doseratelow":
					return 16;
					case "doseratehigh":
					return 16;
					case "doseformratelow":
					return 16;
					case "doseformratehigh":
					return 16;
					case "maxsingledoserate":
					return 16;
					case "maxsingledoseformrate":
					return 16;
					case "maxdailydoserate":
					return 16;
					case "maxdailydoseformrate":
					return 16;

				default:
				return -1;
			} // end switch
		}

		// Maps a column name to a column DateTimeBehvaior
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    	{
			// Both branches return None, so every property, LastModifiedDate included, gets
			// DateTimeBehavior.None.
			if(propName == "LastModifiedDate")
			{
				return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		
        /// <summary>
        /// SQL type name per column. Unlike the other lookups, this one throws ApplicationException
        /// for any name not listed, so callers should pass names taken from Columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch(propName)
			{
					case "PK":
					return "UNIQUEIDENTIFIER";
					case "concepttype":
					return "SMALLINT";
					case "conceptid":
					return "INTEGER";
					case "agelowindays":
					return "INTEGER";
					case "agehighindays":
					return "INTEGER";
					case "doserouteid":
					return "VARCHAR";
					case "dosetypeid":
					return "VARCHAR";
					case "fdbdx":
					return "VARCHAR";
					case "hittype":
					return "SMALLINT";
					case "doselow":
					return "DECIMAL";
					case "doselowunits":
					return "VARCHAR";
					case "dosehigh":
					return "DECIMAL";
					case "dosehighunits":
					return "VARCHAR";
					case "doseformlow":
					return "DECIMAL";
					case "doseformlowunits":
					return "VARCHAR";
					case "doseformhigh":
					return "DECIMAL";
					case "doseformhighunits":
					return "VARCHAR";
					case "maxsingledose":
					return "DECIMAL";
					case "maxsingledoseunits":
					return "VARCHAR";
					case "maxsingledoseform":
					return "DECIMAL";
					case "maxsingledoseformunits":
					return "VARCHAR";
					case "maxdailydose":
					return "DECIMAL";
					case "maxdailydoseunits":
					return "VARCHAR";
					case "maxdailydoseform":
					return "DECIMAL";
					case "maxdailydoseformunits":
					return "VARCHAR";
					case "maxlifetimedose":
					return "DECIMAL";
					case "maxlifetimedoseunits":
					return "VARCHAR";
					case "maxlifetimedoseform":
					return "DECIMAL";
					case "maxlifetimedoseformunits":
					return "VARCHAR";
					case "loweliminationhalflife":
					return "DECIMAL";
					case "higheliminationhalflife":
					return "DECIMAL";
					case "halflifeunits":
					return "VARCHAR";
					case "frequencylow":
					return "DECIMAL";
					case "frequencyhigh":
					return "DECIMAL";
					case "durationlow":
					return "INTEGER";
					case "durationhigh":
					return "INTEGER";
					case "maxduration":
					return "INTEGER";
					case "hepaticimpairmentind":
					return "SMALLINT";
					case "renalimpairmentind":
					return "SMALLINT";
					case "crclthreshhold":
					return "SMALLINT";
					case "crclthreshholdunits":
					return "VARCHAR";
					case "weightrequiredind":
					return "SMALLINT";
					case "bsarequiredind":
					return "SMALLINT";
					case "warningcode":
					return "VARCHAR";
					case "doseratelow":
					return "DECIMAL";
					case "doseratelowunits":
					return "VARCHAR";
					case "doseratehigh":
					return "DECIMAL";
					case "doseratehighunits":
					return "VARCHAR";
					case "doseformratelow":
					return "DECIMAL";
					case "doseformratelowunits":
					return "VARCHAR";
					case "doseformratehigh":
					return "DECIMAL";
					case "doseformratehighunits":
					return "VARCHAR";
					case "maxsingledoserate":
					return "DECIMAL";
					case "maxsingledoserateunits":
					return "VARCHAR";
					case "maxsingledoseformrate":
					return "DECIMAL";
					case "maxsingledoseformrateunits":
					return "VARCHAR";
					case "maxdailydoserate":
					return "DECIMAL";
					case "maxdailydoserateunits":
					return "VARCHAR";
					case "maxdailydoseformrate":
					return "DECIMAL";
					case "maxdailydoseformrateunits":
					return "VARCHAR";
					case "dxid":
					return "VARCHAR";
					case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
					case "LastModifiedDate":
					return "DATETIME";

				default:
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
        /// <summary>
        /// CLR type per column, matching the types WriteBasicSchema uses. Unknown names go to the
        /// base class instead of throwing, unlike GetPropertyTypeName.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
			switch(propName)
			{
					case "PK":
					return typeof(System.Guid);
					case "concepttype":
					return typeof(short);
					case "conceptid":
					return typeof(int);
					case "agelowindays":
					return typeof(int);
					case "agehighindays":
					return typeof(int);
					case "doserouteid":
					return typeof(string);
					case "dosetypeid":
					return typeof(string);
					case "fdbdx":
					return typeof(string);
					case "hittype":
					return typeof(short);
					case "doselow":
					return typeof(decimal);
					case "doselowunits":
					return typeof(string);
					case "dosehigh":
					return typeof(decimal);
					case "dosehighunits":
					return typeof(string);
					case "doseformlow":
					return typeof(decimal);
					case "doseformlowunits":
					return typeof(string);
					case "doseformhigh":
					return typeof(decimal);
					case "doseformhighunits":
					return typeof(string);
					case "maxsingledose":
					return typeof(decimal);
					case "maxsingledoseunits":
					return typeof(string);
					case "maxsingledoseform":
					return typeof(decimal);
					case "maxsingledoseformunits":
					return typeof(string);
					case "maxdailydose":
					return typeof(decimal);
					case "maxdailydoseunits":
					return typeof(string);
					case "maxdailydoseform":
					return typeof(decimal);
					case "maxdailydoseformunits":
					return typeof(string);
					case "maxlifetimedose":
					return typeof(decimal);
					case "maxlifetimedoseunits":
					return typeof(string);
					case "maxlifetimedoseform":
					return typeof(decimal);
					case "maxlifetimedoseformunits":
					return typeof(string);
					case "loweliminationhalflife":
					return typeof(decimal);
					case "higheliminationhalflife":
					return typeof(decimal);
					case "halflifeunits":
					return typeof(string);
					case "frequencylow":
					return typeof(decimal);
					case "frequencyhigh":
					return typeof(decimal);
					case "durationlow":
					return typeof(int);
					case "durationhigh":
					return typeof(int);
					case "maxduration":
					return typeof(int);
					case "hepaticimpairmentind":
					return typeof(short);
					case "renalimpairmentind":
					return typeof(short);
					case "crclthreshhold":
					return typeof(short);
					case "crclthreshholdunits":
					return typeof(string);
					case "weightrequiredind":
					return typeof(short);
					case "bsarequiredind":
					return typeof(short);
					case "warningcode":
					return typeof(string);
					case "doseratelow":
					return typeof(decimal);
					case "doseratelowunits":
					return typeof(string);
					case "doseratehigh":
					return typeof(decimal);
					case "doseratehighunits":
					return typeof(string);
					case "doseformratelow":
					return typeof(decimal);
					case "doseformratelowunits":
					return typeof(string);
					case "doseformratehigh":
					return typeof(decimal);
					case "doseformratehighunits":
					return typeof(string);
					case "maxsingledoserate":
					return typeof(decimal);
					case "maxsingledoserateunits":
					return typeof(string);
					case "maxsingledoseformrate":
					return typeof(decimal);
					case "maxsingledoseformrateunits":
					return typeof(string);
					case "maxdailydoserate":
					return typeof(decimal);
					case "maxdailydoserateunits":
					return typeof(string);
					case "maxdailydoseformrate":
					return typeof(decimal);
					case "maxdailydoseformrateunits":
					return typeof(string);
					case "dxid":
					return typeof(string);
					case "LastModifiedByUid":
					return typeof(System.Guid);
					case "LastModifiedDate":
					return typeof(System.DateTime);

				default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, since the switch has only a default branch; this agrees
		/// with the empty relations array.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			// No relations for this entity	
				default:
				return null;
			}
		}
		
		/// <summary>
		/// Throws ApplicationException for every property name, so no XML root name can be obtained
		/// from this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}

}
