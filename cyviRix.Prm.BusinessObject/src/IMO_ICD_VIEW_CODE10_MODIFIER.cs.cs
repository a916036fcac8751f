/*
 * Read-only access to IMO_ICD_VIEW_CODE10_MODIFIER rows, mapped as a database view. The base
 * entity class reads its four columns from the underlying DataRow through GetRowValue, exposes
 * getters only, and reports per-column nulls and overall completeness. The relation and factory
 * classes forward framework calls and cast the results to typed lists; this factory derives from
 * the view-based factory and has no CreateObject. The map gives the schema: a Guid key, the
 * integers LEX_CODE and MODIFIER_CODE, and CODE10 as a string of at most 10 characters, all four
 * required, with IsView returning true.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core; using System; using System.Text; using System.Collections.Generic; using System.Text.RegularExpressions; using System.Data; using System.Data.SqlClient;using Neo.Framework; using System.Collections; using System.Collections.Specialized; namespace cyviRix.Prm.BusinessObject { [ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_CODE10_MODIFIERBase : EntityObject<IMO_ICD_VIEW_CODE10_MODIFIER>
    {
        /// <summary>
        /// The discard reads IsCreated once during construction; any effect comes from the base
        /// getter, since the value is dropped.
        /// </summary>
        public IMO_ICD_VIEW_CODE10_MODIFIERBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { _ = IsCreated;}

        /// <summary>
        /// Gets the value of the ICD_VIEW_CODE10_MODIFIER_UID property
        /// </summary>
        public virtual System.Guid ICD_VIEW_CODE10_MODIFIER_UID
        {
            get
            {
                // The key is the only getter that passes false as the second argument; the other
                // three pass true.
                return GetRowValue<System.Guid>("ICD_VIEW_CODE10_MODIFIER_UID", false);
            }
        }

        /// <summary>
        /// Gets the value of the LEX_CODE property
        /// </summary>
        public virtual System.Int32 LEX_CODE
        {
            get
            {
                // The return type is a non-nullable int, so GetProperty checks the row for DBNull
                // before it calls this getter.
                return GetRowValue<System.Int32>("LEX_CODE", true);
            }
        }

        /// <summary>
        /// Gets the value of the CODE10 property
        /// </summary>
        public virtual System.String CODE10
        {
            get
            {
                return GetRowValue<System.String>("CODE10", true);
            }
        }

        /// <summary>
        /// Gets the value of the MODIFIER_CODE property
        /// </summary>
        public virtual System.Int32 MODIFIER_CODE
        {
            get
            {
                return GetRowValue<System.Int32>("MODIFIER_CODE", true);
            }
        }

        /// <summary>
        /// The switch runs inside the context's read lock for this map's table name; names not
        /// listed return false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate()
                {
                    switch (propName)
                    {
                        // Compares the raw row value with DBNull.Value directly, without going
                        // through the typed getters.
                        case "ICD_VIEW_CODE10_MODIFIER_UID": return (this.Row["ICD_VIEW_CODE10_MODIFIER_UID"] == DBNull.Value);
                        case "LEX_CODE": return (this.Row["LEX_CODE"] == DBNull.Value);
                        case "CODE10": return (this.Row["CODE10"] == DBNull.Value);
                        case "MODIFIER_CODE": return (this.Row["MODIFIER_CODE"] == DBNull.Value);
                    }
                    return false;
                });
        }




        /// <summary>
        /// True only when none of the four columns is DBNull; a row whose CODE10 is DBNull, for
        /// example, gives false.
        /// </summary>
        public override bool IsComplete
        {
            get
            {

                if (this.Row["ICD_VIEW_CODE10_MODIFIER_UID"] == DBNull.Value) return false;
                if (this.Row["LEX_CODE"] == DBNull.Value) return false;
                if (this.Row["CODE10"] == DBNull.Value) return false;
                if (this.Row["MODIFIER_CODE"] == DBNull.Value) return false;


                return true;
            }
        }

        /// <summary>
        /// Returns boxed values, with null for DBNull columns; the key is returned without a DBNull
        /// check, and unknown names go to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ICD_VIEW_CODE10_MODIFIER_UID": return ICD_VIEW_CODE10_MODIFIER_UID;
                // The (object) cast boxes the int so that the conditional can yield either null or
                // the value.
                case "LEX_CODE": return (this.Row["LEX_CODE"] == DBNull.Value) ? null : (object)(LEX_CODE);
                case "CODE10": return (this.Row["CODE10"] == DBNull.Value) ? null : CODE10;
                case "MODIFIER_CODE": return (this.Row["MODIFIER_CODE"] == DBNull.Value) ? null : (object)(MODIFIER_CODE);
                default: return base.GetProperty(propName);
            }
        }

	}// end of class
	
	#region Relation

    /// <summary>
    /// Typed wrapper over a relation whose objects are IMO_ICD_VIEW_CODE10_MODIFIER entities.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_CODE10_MODIFIERRelation : ObjectRelationBase<IMO_ICD_VIEW_CODE10_MODIFIER>
{
	#region Constructors
		
		public IMO_ICD_VIEW_CODE10_MODIFIERRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public IMO_ICD_VIEW_CODE10_MODIFIERRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        #endregion
		
	#region Methods

		///<summary>
		/// Marks all the objects in the "child role" as readonly.  This is primarily useful for relationships that
		/// represent type tables, i.e. there is some use that needs all rows to be loaded into memory
		/// and never modified.  Type of usage could be look-ups, for example.
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> GetReadOnlyList()
		{
			// The list is created through the entity map factory and then filled and marked
			// read-only by the base helper.
			IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_CODE10_MODIFIER>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

        public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_CODE10_MODIFIER>();
            // The sorted objects come back in a newly created list, ordered by one property in the
            // given direction.
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }
        public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> GetSortedList(string[] propertyNames, SortDirection dir)
        {
                IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_CODE10_MODIFIER>();
            // Every listed property is sorted in the same single direction.
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> GetSortedList(System.Collections.IComparer comparer)
        {
                IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> newList = ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_CODE10_MODIFIER>();
            // Ordering comes from the caller's non-generic IComparer.
            CopyToListAndSort(newList, comparer);
            return newList;
        }
		
		public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> Find(string qualifierFormat, params object[] parameters) 
		{
						// The explicit cast throws InvalidCastException if the base result is not
						// the typed list.
						return (IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>)base.Find(qualifierFormat, parameters);
				}

		#endregion
} 
 #endregion
 /// <summary>
 /// The factory derives from ObjectFactoryView and offers only lookups and reloads, with no
 /// CreateObject.
 /// </summary>
 [ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_CODE10_MODIFIERFactory : ObjectFactoryView<IMO_ICD_VIEW_CODE10_MODIFIER>
{

	#region Constructors

		/// <summary>
		/// All calls below run against this context.
		/// </summary>
		public IMO_ICD_VIEW_CODE10_MODIFIERFactory(ObjectContext context) : base(context) {}

	#endregion
		
	#region Methods
        /// <summary>
        /// Despite its name, this calls the base ReloadObject with the view's Guid key.
        /// </summary>
        public IMO_ICD_VIEW_CODE10_MODIFIER ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

		
		///<summary>
		///  Finds an object in the database that has a identical primary key to that of the given object.   
		///</summary>
		/// 
		public IMO_ICD_VIEW_CODE10_MODIFIER FindObject(System.Guid arg0)
		{
						// Looks the entity up by ICD_VIEW_CODE10_MODIFIER_UID and casts the
						// untyped base result.
						return (IMO_ICD_VIEW_CODE10_MODIFIER)base.FindObject(arg0);
		}
		
		///<summary>
		///  Finds all objects using a qualifier. 
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> Find(Qualifier q)
		{
						// The caller passes a qualifier it has already built.
						return base.Find(q);
		}
		
		public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> Find(string qualifierFormat, params object[] parameters) 
		{
						// Qualifier.Format merges the format and parameters before the same base
						// Find runs.
						Qualifier q = Qualifier.Format(qualifierFormat, parameters);
						return base.Find(q);
		}
		
		///<summary>
		///  Returns a list of all objects by performing a stored procedure. 
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the result to the typed list.
			return (IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>)FindStoredProcedure(sSPName, args);
		}

        ///<summary>
        ///  Returns all objects. 
        ///</summary>
        public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> FindAllObjects()
        {
            // Returns every entity through the base call, cast to the typed list.
            return (IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>)base.FindAllObjects();
        }
		///<summary>
		///  Returns a list of all objects by performing a stored procedure creating the objects. 
		///</summary>
		public IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than a factory base method, then casts the result.
			return (IEntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>)(Context).ReplaceEntityList(sSPName, args);
		}

	#endregion
} 
 #region EntityMap
/// <summary>
/// Static schema for the view. Every member returns fixed arrays or switch results shared across
/// instances.
/// </summary>
[ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_CODE10_MODIFIERMap : EntityMap
{
    /// <summary>
    /// A single Guid key column, which WriteBasicSchema also sets as the DataTable primary key.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "ICD_VIEW_CODE10_MODIFIER_UID" };

    /// <summary>
    /// HasColumn searches these four names, and WriteBasicSchema adds them in the same order.
    /// </summary>
    private static readonly string[] columns = new string[] 
    { 
        "ICD_VIEW_CODE10_MODIFIER_UID"
        , "LEX_CODE"
        , "CODE10"
        , "MODIFIER_CODE"
    };

    /// <summary>
    /// Holds the same four names, in the same order, as columns.
    /// </summary>
    private static readonly string[] attributes = new string[] 
    { 
        "ICD_VIEW_CODE10_MODIFIER_UID"
        , "LEX_CODE"
        , "CODE10"
        , "MODIFIER_CODE"
    };

    /// <summary>
    /// No relations, which matches the empty hashtable from GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = new string[] 
    { 
    };

    private static readonly string[] uniqueindexes = new string[] 
    {     };

    
    private static readonly string[] largeProperties = new string[] {    }; 
    
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;


    /// <summary>
    /// A null input gives an empty typed list; otherwise the given entities are added in order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        EntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER> newList = new EntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>();
        if (list != null)
        {
            newList.AddRange(list);
        }
        return newList;
    }

    public override Type ObjectType
    {
        get { return typeof(IMO_ICD_VIEW_CODE10_MODIFIER); }
    }

    public override Type ObjectTypeList
    {
        get { return typeof(EntityObjectList<IMO_ICD_VIEW_CODE10_MODIFIER>); }
    }

    public override string TableName { get { return "IMO_ICD_VIEW_CODE10_MODIFIER"; } }

    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    public override string[] Columns { get { return columns; } }

    public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } } 

    /// <summary>
    /// true here, which matches the factory's ObjectFactoryView base; the IMO_ICD_VIEW map returns
    /// false.
    /// </summary>
    public override bool IsView { get { return true; } }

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

    protected override System.Collections.IDictionary GetRelationInfos()
    {
        IDictionary relations = new Hashtable(0);
        return relations;
    }

    public override IPkInitializer GetPkInitializer()
    {
        // Key generation still uses the new-Guid initializer, even though the entity is mapped as
        // a view.
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Only the key column gets explicit settings (Unique plus primary key); the other three keep
    /// the DataColumn defaults.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn column = table.Columns.Add("ICD_VIEW_CODE10_MODIFIER_UID", typeof(Guid));column.Unique = true;
        column = table.Columns.Add("LEX_CODE", typeof(int));
        column = table.Columns.Add("CODE10", typeof(string));
        column = table.Columns.Add("MODIFIER_CODE", typeof(int));
        table.PrimaryKey = new DataColumn[] { table.Columns["ICD_VIEW_CODE10_MODIFIER_UID"] };
    }

    /// <summary>
    /// Uses a case-sensitive ordinal comparison over the four names, so any other spelling returns
    /// false.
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
    /// All four columns are required, which matches IsComplete demanding that none of them is
    /// DBNull.
    /// </summary>
    public override bool IsRequired(string propName)
    {
        switch (propName)
        {
            case "ICD_VIEW_CODE10_MODIFIER_UID": return true;
            case "LEX_CODE": return true;
            case "CODE10": return true;
            case "MODIFIER_CODE": return true;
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
    /// CODE10 has a maximum size of 10; every other name gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
        switch (propName)
        {
        case "CODE10": return 10;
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
    /// Returns -1 for every name, including the two integer columns.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
        switch (propName)
        {
        default: return -1;
        }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        switch (propName)
        {
        default: return DateTimeBehavior.None;
        }
    }

    /// <summary>
    /// Unknown names throw ApplicationException, whereas GetPropertyType falls back to the base
    /// class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {

        switch (propName)
        {
        case "ICD_VIEW_CODE10_MODIFIER_UID": return "UNIQUEIDENTIFIER";
        case "LEX_CODE": return "INTEGER";
        case "CODE10": return "VARCHAR";
        case "MODIFIER_CODE": return "INTEGER";
        default: throw new System.ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// The four listed names map to Guid, int, string and int; anything else goes to
    /// base.GetPropertyType.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {

        switch (propName)
        {
            case "ICD_VIEW_CODE10_MODIFIER_UID": return typeof(Guid);
            case "LEX_CODE": return typeof(int);
            case "CODE10": return typeof(string);
            case "MODIFIER_CODE": return typeof(int);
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
    /// Throws for every name, because no XML root names are defined for this view.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
        throw new System.ApplicationException("Unable to find property " + propName);
    }

}
#endregion
} 
