/*
 * Typed access and schema metadata for IMO_ICD_VIEW entities, built on the Neo object framework.
 * The relation class copies its related objects into a new typed list and then either makes them
 * read-only or sorts them. The factory forwards lookups by Guid key, qualifier, stored procedure
 * or row limit to its table-based base class, and casts each result to the typed list. The map
 * holds the static schema: fifteen columns, ICD_UID as the primary key filled by a new-Guid
 * initializer, CLR and SQL types, sizes, precisions and required flags. IsView returns false, so
 * the entity is described as a table rather than a view.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core; using System; using System.Text; using System.Collections.Generic; using System.Text.RegularExpressions; using System.Data; using System.Data.SqlClient;using Neo.Framework; using System.Collections; using System.Collections.Specialized; namespace cyviRix.Prm.BusinessObject { 
 [ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEWRelation : ObjectRelationBase<IMO_ICD_VIEW>
{
	#region Constructors
		
		public IMO_ICD_VIEWRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public IMO_ICD_VIEWRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        #endregion
		
	#region Methods

		///<summary>
		/// Marks all the objects in the "child role" as readonly.  This is primarily useful for relationships that
		/// represent type tables, i.e. there is some use that needs all rows to be loaded into memory
		/// and never modified.  Type of usage could be look-ups, for example.
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW> GetReadOnlyList()
		{
			// The empty typed list comes from the context's entity map factory, not from a direct
			// constructor call; the base helper fills it on the next line.
			IEntityObjectList<IMO_ICD_VIEW> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW>();
			// Copies this relation's objects into newList and marks them read-only, so callers get
			// the list that was made read-only.
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

        /// <summary>
        /// Sorts on a single property in the given direction; the sorted objects come back in a
        /// newly created list.
        /// </summary>
        public IEntityObjectList<IMO_ICD_VIEW> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<IMO_ICD_VIEW> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }
        /// <summary>
        /// Every name in propertyNames is sorted in the same single direction; there is no
        /// per-property direction.
        /// </summary>
        public IEntityObjectList<IMO_ICD_VIEW> GetSortedList(string[] propertyNames, SortDirection dir)
        {
                IEntityObjectList<IMO_ICD_VIEW> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <summary>
        /// Orders the copy with a caller-supplied non-generic IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<IMO_ICD_VIEW> GetSortedList(System.Collections.IComparer comparer)
        {
                IEntityObjectList<IMO_ICD_VIEW> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }
		
		public IEntityObjectList<IMO_ICD_VIEW> Find(string qualifierFormat, params object[] parameters) 
		{
						// The base Find takes the raw format and parameters; if the base result
						// does not implement the typed list interface, the explicit cast throws
						// InvalidCastException.
						return (IEntityObjectList<IMO_ICD_VIEW>)base.Find(qualifierFormat, parameters);
				}

		#endregion
} 
 [ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEWFactory : ObjectFactoryTable<IMO_ICD_VIEW>
{

	#region Constructors

		/// <summary>
		/// Every lookup below runs against the ObjectContext given here.
		/// </summary>
		public IMO_ICD_VIEWFactory(ObjectContext context) : base(context) {}

    #endregion
		
    #region Methods
    /// <summary>
    /// Creates a new entity whose ICD_UID is the Guid supplied by the caller.
    /// </summary>
    public IMO_ICD_VIEW CreateObject(System.Guid pkvalue)
    {
        return base.CreateObject(pkvalue);
    }
        /// <summary>
        /// Despite its name, this calls the base ReloadObject with the ICD_UID key.
        /// </summary>
        public IMO_ICD_VIEW ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

		
		public IMO_ICD_VIEW FindObject(System.Guid arg0)
		{
						// The base lookup returns an untyped entity, so the cast narrows it to
						// IMO_ICD_VIEW.
						return (IMO_ICD_VIEW)base.FindObject(arg0);
		}
		
		///<summary>
		///  Finds all objects using a qualifier. 
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW> Find(Qualifier q)
		{
						// Takes a qualifier the caller has already built; the string overload
						// below ends in the same base call.
						return base.Find(q);
		}
		
		public IEntityObjectList<IMO_ICD_VIEW> Find(string qualifierFormat, params object[] parameters) 
		{
						// Qualifier.Format combines the format string and its parameters into a
						// Qualifier before the base Find runs.
						Qualifier q = Qualifier.Format(qualifierFormat, parameters);
						return base.Find(q);
		}
		
		///<summary>
		///  Returns a list of all objects by performing a stored procedure. 
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW> FetchEntityList(string sSPName, params object[] args)
		{
			// FindStoredProcedure runs the named procedure with args in order, and its result is
			// cast to the typed list.
			return (IEntityObjectList<IMO_ICD_VIEW>)FindStoredProcedure(sSPName, args);
		}

        ///<summary>
        ///  Returns all objects. 
        ///</summary>
        public IEntityObjectList<IMO_ICD_VIEW> FindAllObjects()
        {
            // Returns every IMO_ICD_VIEW entity through the base call, cast to the typed list.
            return (IEntityObjectList<IMO_ICD_VIEW>)base.FindAllObjects();
        }

		///<summary>
		///  Returns a list of all objects by performing a stored procedure creating the objects. 
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of
			// a factory base method.
			return (IEntityObjectList<IMO_ICD_VIEW>)(Context).ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// limit is passed to the base FindWithLimit together with a qualifier built the same way
		/// as in Find.
		/// </summary>
		public IEntityObjectList<IMO_ICD_VIEW> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IMO_ICD_VIEW>)base.FindWithLimit(limit, q);
		}
	#endregion
} 
 #region EntityMap
/// <summary>
/// Static description of the IMO_ICD_VIEW table. Every getter returns fixed arrays or switch
/// results, so no per-instance state exists.
/// </summary>
[ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEWMap : EntityMap
{
    /// <summary>
    /// One key column; WriteBasicSchema also marks it Unique and makes it the DataTable primary
    /// key.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "ICD_UID" };

    /// <summary>
    /// HasColumn searches this array, and WriteBasicSchema adds the same fifteen names in the same
    /// order.
    /// </summary>
    private static readonly string[] columns = new string[] 
    { 
        "ICD_UID"
        , "ICD_LEXICALS_TEXT_IMO_CODE"
        , "ICD_IMO_CODE"
        , "ICD_BASE_TEXT_CODE"
        , "PREF_BASE_FLAG"
        , "PREF_LEXICALS_TEXT_IMO_FLAG"
        , "ICD_LONG_FORM"
        , "ICD_SHORT_FORM"
        , "PATIENT_TRANSLATION_FLAG"
        , "CLINICIAN_TRANSLATION_FLAG"
        , "ICD_GLOBAL_CODE"
        , "POST_COORD_MAP_FLAG"
        , "POST_COORD_LEX_TEXT_IMO_CODE"
        , "LASTMODIFIEDBYUID"
        , "LASTMODIFIEDDATE"
    };

    /// <summary>
    /// Holds the same fifteen names, in the same order, as columns.
    /// </summary>
    private static readonly string[] attributes = new string[] 
    { 
        "ICD_UID"
        , "ICD_LEXICALS_TEXT_IMO_CODE"
        , "ICD_IMO_CODE"
        , "ICD_BASE_TEXT_CODE"
        , "PREF_BASE_FLAG"
        , "PREF_LEXICALS_TEXT_IMO_FLAG"
        , "ICD_LONG_FORM"
        , "ICD_SHORT_FORM"
        , "PATIENT_TRANSLATION_FLAG"
        , "CLINICIAN_TRANSLATION_FLAG"
        , "ICD_GLOBAL_CODE"
        , "POST_COORD_MAP_FLAG"
        , "POST_COORD_LEX_TEXT_IMO_CODE"
        , "LASTMODIFIEDBYUID"
        , "LASTMODIFIEDDATE"
    };

    /// <summary>
    /// Empty, which matches GetRelationInfos returning an empty hashtable and
    /// GetPropertyRelationInfo returning null.
    /// </summary>
    private static readonly string[] relations = new string[] 
    { 
    };

    private static readonly string[] uniqueindexes = new string[] 
    {     };

    
    /// <summary>
    /// Empty, which agrees with IsLargeProperty returning false for every name.
    /// </summary>
    private static readonly string[] largeProperties = new string[] {    }; 
    
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, along with ClassMapColumn returning null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;


    /// <summary>
    /// A null input produces an empty typed list rather than an exception; otherwise every item is
    /// added in order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        EntityObjectList<IMO_ICD_VIEW> newList = new EntityObjectList<IMO_ICD_VIEW>();
        if (list != null)
        {
            newList.AddRange(list);
        }
        return newList;
    }

    public override Type ObjectType
    {
        get { return typeof(IMO_ICD_VIEW); }
    }

    public override Type ObjectTypeList
    {
        get { return typeof(EntityObjectList<IMO_ICD_VIEW>); }
    }

    public override string TableName { get { return "IMO_ICD_VIEW"; } }

    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    public override string[] Columns { get { return columns; } }

    public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } } 

    /// <summary>
    /// false here, which matches the factory deriving from ObjectFactoryTable.
    /// </summary>
    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix { get { return string.Empty; } }

    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes
    {
        get
        {
            return uniqueindexes;
        }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
        // we supply this only for those relations we support, so we can return null for all other values.
        return null;
    }

    public override StringDictionary ExtendedProperties
    {
        get
        {
            return extendedProperties;
        }
    }

    /// <summary>
    /// Built with capacity 0 and returned empty, because the map declares no relations.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        IDictionary relations = new Hashtable(0);
        return relations;
    }

    public override IPkInitializer GetPkInitializer()
    {
        // Each new entity key is produced by the new-Guid initializer.
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the columns in the same order as the columns array. Every column after the key sets
    /// AllowDBNull = true except LASTMODIFIEDDATE, which keeps the DataColumn default.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        // Unique is set here, and the same column becomes the primary key at the end of this
        // method.
        DataColumn column = table.Columns.Add("ICD_UID", typeof(Guid));column.Unique = true;
        column = table.Columns.Add("ICD_LEXICALS_TEXT_IMO_CODE", typeof(int));column.AllowDBNull = true;
        column = table.Columns.Add("ICD_IMO_CODE", typeof(int));column.AllowDBNull = true;
        column = table.Columns.Add("ICD_BASE_TEXT_CODE", typeof(string));column.AllowDBNull = true;
        column = table.Columns.Add("PREF_BASE_FLAG", typeof(short));column.AllowDBNull = true;
        column = table.Columns.Add("PREF_LEXICALS_TEXT_IMO_FLAG", typeof(bool));column.AllowDBNull = true;
        column = table.Columns.Add("ICD_LONG_FORM", typeof(bool));column.AllowDBNull = true;
        column = table.Columns.Add("ICD_SHORT_FORM", typeof(bool));column.AllowDBNull = true;
        column = table.Columns.Add("PATIENT_TRANSLATION_FLAG", typeof(bool));column.AllowDBNull = true;
        column = table.Columns.Add("CLINICIAN_TRANSLATION_FLAG", typeof(bool));column.AllowDBNull = true;
        column = table.Columns.Add("ICD_GLOBAL_CODE", typeof(int));column.AllowDBNull = true;
        column = table.Columns.Add("POST_COORD_MAP_FLAG", typeof(short));column.AllowDBNull = true;
        column = table.Columns.Add("POST_COORD_LEX_TEXT_IMO_CODE", typeof(int));column.AllowDBNull = true;
        column = table.Columns.Add("LASTMODIFIEDBYUID", typeof(Guid));column.AllowDBNull = true;
        column = table.Columns.Add("LASTMODIFIEDDATE", typeof(DateTime));
        // The primary key is assigned only after all columns exist, so the lookup by name finds
        // ICD_UID.
        table.PrimaryKey = new DataColumn[] { table.Columns["ICD_UID"] };
    }

    /// <summary>
    /// Uses a linear, ordinal, case-sensitive comparison, so "ICD_UID" returns true and "icd_uid"
    /// returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
        foreach (var c in columns)
        {
            if (c == propName)
            return true;
        }
        return false;
    }

    /// <summary>
    /// Only ICD_UID and LASTMODIFIEDDATE are required; every other name, including unknown ones,
    /// gives false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
        switch (propName)
        {
            case "ICD_UID": return true;
            case "LASTMODIFIEDDATE": return true;
            default: return false;
        }
    }

    public override bool IsHidden(string propName)
    {
        switch (propName)
        {
            
            default: return false;
        }
    }

    public override bool IsLargeProperty(string propName)
    {
        switch (propName)
        {
        default: return false;
        }
    }

    /// <summary>
    /// Only ICD_BASE_TEXT_CODE has a size, 10; every other name gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
        switch (propName)
        {
        case "ICD_BASE_TEXT_CODE": return 10;
        default: return -1;
        }
    }

    public override int GetPropertyScale(string propName)
    {
        switch (propName)
        {
        default: return -1;
        }
    }

    /// <summary>
    /// Integer columns report 10 and the two short flag columns report 3; bit, Guid, string and
    /// date columns get -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
        switch (propName)
        {
        case "ICD_LEXICALS_TEXT_IMO_CODE": return 10;
        case "ICD_IMO_CODE": return 10;
        case "PREF_BASE_FLAG": return 3;
        case "ICD_GLOBAL_CODE": return 10;
        case "POST_COORD_MAP_FLAG": return 3;
        case "POST_COORD_LEX_TEXT_IMO_CODE": return 10;
        default: return -1;
        }
    }

    /// <summary>
    /// Both branches return None, so LASTMODIFIEDDATE behaves like any other name here.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        switch (propName)
        {
        case "LASTMODIFIEDDATE": return DateTimeBehavior.None;
        default: return DateTimeBehavior.None;
        }
    }

    /// <summary>
    /// Unknown names throw ApplicationException here, while GetPropertyType falls back to the base
    /// class instead.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {

        switch (propName)
        {
        case "ICD_UID": return "UNIQUEIDENTIFIER";
        case "ICD_LEXICALS_TEXT_IMO_CODE": return "INTEGER";
        case "ICD_IMO_CODE": return "INTEGER";
        case "ICD_BASE_TEXT_CODE": return "VARCHAR";
        // The SQL name is TINYINT while GetPropertyType and WriteBasicSchema use short for this
        // column; POST_COORD_MAP_FLAG follows the same pattern.
        case "PREF_BASE_FLAG": return "TINYINT";
        case "PREF_LEXICALS_TEXT_IMO_FLAG": return "BIT";
        case "ICD_LONG_FORM": return "BIT";
        case "ICD_SHORT_FORM": return "BIT";
        case "PATIENT_TRANSLATION_FLAG": return "BIT";
        case "CLINICIAN_TRANSLATION_FLAG": return "BIT";
        case "ICD_GLOBAL_CODE": return "INTEGER";
        case "POST_COORD_MAP_FLAG": return "TINYINT";
        case "POST_COORD_LEX_TEXT_IMO_CODE": return "INTEGER";
        case "LASTMODIFIEDBYUID": return "UNIQUEIDENTIFIER";
        // Reported as DATE, while the DataTable column is DateTime and GetPropertyType returns
        // NeoDate.
        case "LASTMODIFIEDDATE": return "DATE";
        default: throw new System.ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// Names that match no case fall through to base.GetPropertyType.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {

        switch (propName)
        {
            case "ICD_UID": return typeof(Guid);
            case "ICD_LEXICALS_TEXT_IMO_CODE": return typeof(int);
            case "ICD_IMO_CODE": return typeof(int);
            case "ICD_BASE_TEXT_CODE": return typeof(string);
            case "PREF_BASE_FLAG": return typeof(short);
            case "PREF_LEXICALS_TEXT_IMO_FLAG": return typeof(bool);
            case "ICD_LONG_FORM": return typeof(bool);
            case "ICD_SHORT_FORM": return typeof(bool);
            case "PATIENT_TRANSLATION_FLAG": return typeof(bool);
            case "CLINICIAN_TRANSLATION_FLAG": return typeof(bool);
            case "ICD_GLOBAL_CODE": return typeof(int);
            case "POST_COORD_MAP_FLAG": return typeof(short);
            case "POST_COORD_LEX_TEXT_IMO_CODE": return typeof(int);
            case "LASTMODIFIEDBYUID": return typeof(Guid);
            // NeoDate is returned here, unlike the DateTime used for the same column in
            // WriteBasicSchema.
            case "LASTMODIFIEDDATE": return typeof(NeoDate);
        }
        return base.GetPropertyType(propName);
    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
        switch (propName)
        {
            default: return null;
        }
    }

    /// <summary>
    /// Throws for every name, because this map defines no XML root names.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
        throw new System.ApplicationException("Unable to find property " + propName);
    }

}
#endregion
} 
