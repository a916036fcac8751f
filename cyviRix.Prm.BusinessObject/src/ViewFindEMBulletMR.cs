/*
 * Maps the ViewFindEMBullet database view onto typed objects for the Neo framework.
 * ViewFindEMBulletBase reads its ten fields from the DataRow it wraps. It answers DBNull checks
 * under the context's read lock and reports completeness from the six columns the map marks as
 * required. ViewFindEMBulletRelation and ViewFindEMBulletFactory wrap framework list, lookup and
 * stored-procedure calls so callers get IEntityObjectList<ViewFindEMBullet> instead of untyped
 * results. ViewFindEMBulletMap holds the schema the other classes rely on: the column names, the
 * single Guid key RelEMKeyComponentBulletUid, per-column size, precision and database type, and
 * the flag marking the source as a view.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
#region Business Objects
#region ViewFindEMBulletBase business object

/// <summary>
/// The base class used by the ViewFindEMBullet object. Do not modify this class since any changes will be overwritten
/// the next time Neo is run. You should make all modifications to the ViewFindEMBullet class instead.
/// </summary>
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
[ExcludeFromCodeCoverage]
public class ViewFindEMBulletBase : EntityObject<ViewFindEMBullet>
{
    /// <summary>
    /// Hands the row and context to EntityObject; the IsCreated branch is empty, so a newly created
    /// object gets no extra setup here and behaves like a fetched one.
    /// </summary>
    public ViewFindEMBulletBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
   
        if (IsCreated)
        {
        }
    }

    /// <summary>
    /// Each getter below reads the column of the same name from the wrapped row through
    /// GetRowValue, so these names must match the entries of ViewFindEMBulletMap.columns exactly.
    /// </summary>
    public virtual System.Guid RelEMKeyComponentBulletUid
    {
        get { return GetRowValue<System.Guid>("RelEMKeyComponentBulletUid", false); }
    }

    public virtual System.Guid EMKeyComponentUid
    {
        get { return GetRowValue<System.Guid>("EMKeyComponentUid", false); }
    }

    public virtual System.Guid EMExaminationDescriptionUid
    {
        get { return GetRowValue<System.Guid>("EMExaminationDescriptionUid", false); }
    }

    public virtual System.Guid EMSystemBodyAreaUid
    {
        get { return GetRowValue<System.Guid>("EMSystemBodyAreaUid", false); }
    }

    public virtual System.Guid EMBulletUid
    {
        get { return GetRowValue<System.Guid>("EMBulletUid", false); }
    }

    public virtual System.String ExternalID
    {
        get { return GetRowValue<System.String>("ExternalID", false); }
    }

    public virtual System.String Name
    {
        get { return GetRowValue<System.String>("Name", true); }
    }

    public virtual System.String Notes
    {
        get { return GetRowValue<System.String>("Notes", false); }
    }

    public virtual System.Boolean Inactive
    {
        get { return GetRowValue<System.Boolean>("Inactive", true); }
    }

    public virtual System.Int16 UserDefined
    {
        get { return GetRowValue<System.Int16>("UserDefined", true); }
    }


    /// <summary>
    /// Return the IsDBNull value for the given property
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        // Runs the DBNull tests inside a read lock taken on the context's EntityObjectLock for
        // this map's table name, and returns the delegate's boolean as the method's result.
        EntityObjectLock entityLock = Context.EntityObjectLock;
        return entityLock.PerformUsingReadLock(emap.TableName, delegate()
        {
            // Names are matched case-sensitively; a name outside the ten columns, such as "name"
            // in lower case, falls to default and reports false rather than throwing.
            switch (propName)
            {
                case "RelEMKeyComponentBulletUid":
                    return base.Row["RelEMKeyComponentBulletUid"] == DBNull.Value;
                case "EMKeyComponentUid":
                    return base.Row["EMKeyComponentUid"] == DBNull.Value;
                case "EMExaminationDescriptionUid":
                    return base.Row["EMExaminationDescriptionUid"] == DBNull.Value;
                case "EMSystemBodyAreaUid":
                    return base.Row["EMSystemBodyAreaUid"] == DBNull.Value;
                case "EMBulletUid":
                    return base.Row["EMBulletUid"] == DBNull.Value;
                case "ExternalID":
                    return base.Row["ExternalID"] == DBNull.Value;
                case "Name":
                    return base.Row["Name"] == DBNull.Value;
                case "Notes":
                    return base.Row["Notes"] == DBNull.Value;
                case "Inactive":
                    return base.Row["Inactive"] == DBNull.Value;
                case "UserDefined":
                    return base.Row["UserDefined"] == DBNull.Value;
                default:
                    return false;
            }
        });   
    }


    /// <summary>
    /// Return the completeness for the business object
    /// </summary>
    public override bool IsComplete
    {
        get
        {
          
            // True only when all six required columns hold a value; EMExaminationDescriptionUid,
            // EMSystemBodyAreaUid, ExternalID and Notes may be DBNull. The six match the true
            // cases of ViewFindEMBulletMap.IsRequired, so a change to one should be made to the
            // other. Unlike IsDBNullValue, this reads the row without taking the entity lock.
            return base.Row["RelEMKeyComponentBulletUid"] != DBNull.Value &&
           base.Row["EMKeyComponentUid"] != DBNull.Value &&
           base.Row["EMBulletUid"] != DBNull.Value &&
           base.Row["Name"] != DBNull.Value &&
           base.Row["Inactive"] != DBNull.Value &&
           base.Row["UserDefined"] != DBNull.Value;
        }
    }

    public override object GetProperty(string propName)
    {
        // Returns each value boxed as object. The five Guid columns are read through their getters
        // with no DBNull check, while the other five return null when the row holds DBNull; for
        // example, a row with no Notes yields null without calling the Notes getter. Unknown names
        // go to EntityObject.GetProperty.
        switch (propName)
        {
                case "RelEMKeyComponentBulletUid":
                    return RelEMKeyComponentBulletUid;
                case "EMKeyComponentUid":
                    return EMKeyComponentUid;
                case "EMExaminationDescriptionUid":
                    return EMExaminationDescriptionUid;
                case "EMSystemBodyAreaUid":
                    return EMSystemBodyAreaUid;
                case "EMBulletUid":
                    return EMBulletUid;
                case "ExternalID":
                    return base.Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
                case "Name":
                    return base.Row["Name"] == DBNull.Value ? null : (object)Name;
                case "Notes":
                    return base.Row["Notes"] == DBNull.Value ? null : (object)Notes;
                case "Inactive":
                    return base.Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "UserDefined":
                    return base.Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
            default:
                return base.GetProperty(propName);
        }
    }




}
#endregion ViewFindEMBulletBase business object

#region ViewFindEMBullet relation object

/// <summary>
/// Typed wrapper over ObjectRelationBase for ViewFindEMBullet targets. Each list method asks the
/// context's EntityMapFactory for an empty typed list and lets the base class fill it, so every
/// call returns a new list object.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindEMBulletRelation : ObjectRelationBase<ViewFindEMBullet>
{
    /// <summary>
    /// The second overload also passes update and delete rules to the base; this one leaves them to
    /// ObjectRelationBase.
    /// </summary>
    public ViewFindEMBulletRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {}
    public ViewFindEMBulletRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

    public IEntityObjectList<ViewFindEMBullet> GetReadOnlyList()
    {
        IEntityObjectList<ViewFindEMBullet> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMBullet>();
        CopyToListAndMakeReadOnly(newList);
        return newList;
    }
    public IEntityObjectList<ViewFindEMBullet> GetSortedList(String propName, SortDirection dir)
    {
        IEntityObjectList<ViewFindEMBullet> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMBullet>();
        CopyToListAndSort(newList, propName, dir);
        return newList;
    }
    /// <summary>
    /// Sorts on several properties, all in the same direction dir.
    /// </summary>
    public IEntityObjectList<ViewFindEMBullet> GetSortedList(String[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<ViewFindEMBullet> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMBullet>();
        CopyToListAndSort(newList, propertyNames, dir);
        return newList;
    }
    public IEntityObjectList<ViewFindEMBullet> GetSortedList(IComparer comparer)
    {
        IEntityObjectList<ViewFindEMBullet> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMBullet>();
        CopyToListAndSort(newList, comparer);
        return newList;
    }
    /// <summary>
    /// Hides the base Find. The direct cast throws InvalidCastException if the base returns another
    /// list type, unlike the factory's Find methods, which use as and return null.
    /// </summary>
    new public IEntityObjectList<ViewFindEMBullet> Find(String qualifierFormat, params Object[] parameters)
    {
        return (IEntityObjectList<ViewFindEMBullet>)base.Find(qualifierFormat, parameters);
    }
}
#endregion

#region ViewFindEMBullet factory object

/// <summary>
/// Typed entry point for loading ViewFindEMBullet rows. Each method forwards to ObjectFactoryView
/// or the context and narrows the result with as, so a result of another type comes back as null.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindEMBulletFactory : ObjectFactoryView<ViewFindEMBullet>
{
    public ViewFindEMBulletFactory(ObjectContext context)
        : base(context)
    {
    }

    /// <summary>
    /// Packs the Guid into a one-element array to match the single primary-key column
    /// RelEMKeyComponentBulletUid declared in ViewFindEMBulletMap, then passes it to ReloadObject.
    /// </summary>
    public ViewFindEMBullet ReplaceObject(System.Guid arg0)
    {
       return ReloadObject(new Object[] { arg0 });
    }

    /// <summary>
    /// Uses the same one-element key as ReplaceObject, but through the base FindObject lookup.
    /// </summary>
    public ViewFindEMBullet FindObject(System.Guid arg0)
    {
       return base.FindObject(new Object[] { arg0 });
    }
    new public IEntityObjectList<ViewFindEMBullet> Find(Qualifier q)
    {
        return base.Find(q) as IEntityObjectList<ViewFindEMBullet>;
    }
    /// <summary>
    /// Builds a Qualifier from the format string and parameters first, then takes the same path as
    /// Find(Qualifier).
    /// </summary>
    new public IEntityObjectList<ViewFindEMBullet> Find(String qualifierFormat, params Object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q) as IEntityObjectList<ViewFindEMBullet>;
    }

    /// <summary>
    /// Runs the stored procedure named sSPName with args through FindStoredProcedure and narrows
    /// the resulting list.
    /// </summary>
    new public IEntityObjectList<ViewFindEMBullet> FetchEntityList(String sSPName, params Object[] args)
    {
        return FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewFindEMBullet>;
    }

    new public IEntityObjectList<ViewFindEMBullet> FindAllObjects()
    {
        return base.FindAllObjects() as IEntityObjectList<ViewFindEMBullet>;
    }


    /// <summary>
    /// Unlike FetchEntityList, this sends the procedure name and arguments to
    /// Context.ReplaceEntityList rather than to the factory base.
    /// </summary>
    new public IEntityObjectList<ViewFindEMBullet> ReplaceEntityList(String sSPName, params object[] args)
    {
        return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewFindEMBullet>;
    }
}
#endregion

#region ViewFindEMBullet data map

/// <summary>
/// Schema description for ViewFindEMBullet. Every per-property switch below uses the same ten names
/// as the columns array. A name outside it gets each method's default answer, except
/// GetPropertyTypeName and GetXmlPropertyRootName, which throw.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindEMBulletMap : EntityMap, IEntityMap
{
    /// <summary>
    /// A null list yields an empty typed list rather than null; otherwise every entry is added in
    /// the given order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        EntityObjectList<ViewFindEMBullet> newList = new EntityObjectList<ViewFindEMBullet>();
        if (list != null)
        {
            newList.AddRange(list);
        }
        return newList;
    }

    public override Type ObjectType
    {
        get { return typeof(ViewFindEMBullet); }
    }

    public override Type ObjectTypeList
    {
        get { return typeof(EntityObjectList<ViewFindEMBullet>); }
    }

	public override string TableName
	{
		get { return "ViewFindEMBullet"; }
	}

	/// <summary>
	/// Single-column key, which is why the factory's FindObject and ReplaceObject pass exactly one
	/// value. The static arrays in this class are returned directly, so one instance is shared by
	/// all callers and must not be written to.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] {"RelEMKeyComponentBulletUid"}; 
	public override string[] PrimaryKeyColumns
	{
		get { return pkcolumns; }
	}

	/// <summary>
	/// Same ten names in the same order as attributes; HasColumn searches this array.
	/// </summary>
	private static readonly string[] columns = new string[] { "RelEMKeyComponentBulletUid", "EMKeyComponentUid", "EMExaminationDescriptionUid", "EMSystemBodyAreaUid", "EMBulletUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined" }; 
	public override string[] Columns
	{
		get { return columns; }
	}

	private static readonly string[] attributes = new string[] { "RelEMKeyComponentBulletUid", "EMKeyComponentUid", "EMExaminationDescriptionUid", "EMSystemBodyAreaUid", "EMBulletUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined" }; 
	public override string[] Attributes
	{
		get { return attributes; }
	}

	private static readonly string[] relations = new string[] {  }; 
	public override string[] Relations
	{
		get { return relations; }
	}

    /// <summary>
    /// Empty because the view declares no relations, in line with the empty relations array and the
    /// null from GetPropertyRelationInfo.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        IDictionary infos = new Hashtable(0);
        return infos;
    }

	/// <summary>
	/// Returns a new initializer object on each call.
	/// </summary>
	public override IPkInitializer GetPkInitializer() // NewGuidPkInitializer
	{
		return new NewGuidPkInitializer();
	}

    /// <summary>
    /// Adds the columns in the same order as the columns array, with CLR types matching
    /// GetPropertyType. Only the optional columns get an explicit AllowDBNull = true. The rest keep
    /// the DataColumn default, so the required-value rule is kept by IsRequired and IsComplete
    /// rather than by the table.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn col;

        col = table.Columns.Add("RelEMKeyComponentBulletUid", typeof(System.Guid));
        col.Unique = true;

        col = table.Columns.Add("EMKeyComponentUid", typeof(System.Guid));

        col = table.Columns.Add("EMExaminationDescriptionUid", typeof(System.Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("EMSystemBodyAreaUid", typeof(System.Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("EMBulletUid", typeof(System.Guid));

        col = table.Columns.Add("ExternalID", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("Name", typeof(System.String));

        col = table.Columns.Add("Notes", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("Inactive", typeof(System.Boolean));

        col = table.Columns.Add("UserDefined", typeof(System.Int16));

        // Setting PrimaryKey makes the DataTable reject null or duplicate
        // RelEMKeyComponentBulletUid values, on top of the Unique flag set above.
        table.PrimaryKey = new DataColumn[] {
            table.Columns["RelEMKeyComponentBulletUid"]
        };
    }


    /// <summary>
    /// Determine if the field exists in this table or not
    /// </summary>
    public override bool HasColumn(String propName)
    {
        // Linear, case-sensitive ordinal search over the ten names; for example, "Name" returns
        // true and "NAME" returns false.
        foreach (string s in columns)
        {
            if (s == propName)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Determine if this field requires a value before calling Save()
    /// </summary>
    public override bool IsRequired(String propName)
    {
        // True for the same six columns that IsComplete tests; every other name, including unknown
        // ones, counts as optional.
        switch(propName)
        {
            case "RelEMKeyComponentBulletUid":
                return true;
            break;
            case "EMKeyComponentUid":
                return true;
            break;
            case "EMBulletUid":
                return true;
            break;
            case "Name":
                return true;
            break;
            case "Inactive":
                return true;
            break;
            case "UserDefined":
                return true;
            break;
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns true if the property is marked as a hidden property.  This property
    /// will not be displayed anywhere.
    /// </summary>
    public override bool IsHidden(String propName)
    {
        switch(propName)
        {
            default:
                return false;
        }
    }

	/// <summary>
	/// Returns true if the property is marked as a large property.
	/// </summary>
	public override bool IsLargeProperty(String propName)
	{
		switch(propName)
		{
			default:
				return false;
		}
	}
    /// <summary>
    /// return max size. -1 means no limit
    /// </summary>
    public override int GetPropertyMaxSize(String propName)
    {
        // ExternalID is limited to 25 and Name to 255; every other name, including Notes and
        // unknown ones, gets -1.
        switch(propName)
        {
            case "ExternalID":
            {
                return 25;
            }
            case "Name":
            {
                return 255;
            }
        }
        return -1;
    }

    /// <summary>
    /// return scale value.  -1 means n/a
    /// </summary>
    public override int GetPropertyScale(String propName)
    {
        switch(propName)
        {
        }
        return -1;
    }

    /// <summary>
    /// return precision value.  -1 means n/a
    /// </summary>
    public override int GetPropertyPrecision(String propName)
    {
        // UserDefined is the only column with a precision: 3 digits, enough for TINYINT values up
        // to 255, even though its CLR type is Int16.
        switch(propName)
        {
            case "UserDefined":
            {
                return 3;
            }
        }
        return -1;
    }


    /// <summary>
    /// return the DateTimeBehavior setting for the specified property
    /// </summary>
   public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
    {
        // Returns None for every property; this view has no date columns.
        return DateTimeBehavior.None;
    }

    /// <summary>
    /// return the db type for the given property name
    /// </summary>
    public override String GetPropertyTypeName(String propName)
    {
        // An unknown name throws ApplicationException here, whereas GetPropertyType hands it to
        // the base class.
        switch(propName)
        {
            case "RelEMKeyComponentBulletUid":
                return "UNIQUEIDENTIFIER";
            case "EMKeyComponentUid":
                return "UNIQUEIDENTIFIER";
            case "EMExaminationDescriptionUid":
                return "UNIQUEIDENTIFIER";
            case "EMSystemBodyAreaUid":
                return "UNIQUEIDENTIFIER";
            case "EMBulletUid":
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
            default: throw new ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// Return the Type for the given property name
    /// </summary>
    public override Type GetPropertyType(String propName)
    {
        // Matches the column types set in WriteBasicSchema.
        switch(propName)
        {
            case "RelEMKeyComponentBulletUid":
                return typeof(System.Guid);
            case "EMKeyComponentUid":
                return typeof(System.Guid);
            case "EMExaminationDescriptionUid":
                return typeof(System.Guid);
            case "EMSystemBodyAreaUid":
                return typeof(System.Guid);
            case "EMBulletUid":
                return typeof(System.Guid);
            case "ExternalID":
                return typeof(System.String);
            case "Name":
                return typeof(System.String);
            case "Notes":
                return typeof(System.String);
            case "Inactive":
                return typeof(System.Boolean);
            case "UserDefined":
                return typeof(System.Int16);
            default: return base.GetPropertyType(propName);
        }
    }

	/// <summary>
	/// If the property is a relation, then this function will return its RelationInfo info.  Otherwise null.
	/// </summary>
	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch(propName)
		{
			default: return null; // Property is not a relation
		}
	}


    /// <summary>
    /// Return the root name for the given 'Xml' property.  Throws exception 
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
       
        // No property of this view is declared as XML, so every name, known or not, throws
        // ApplicationException.
        switch (propName)
        {
            default: throw new ApplicationException("Unable to find property " + propName);
        }
    }

    private static readonly string[] uniqueindexes = new string[] { }; 
	public override string[] UniqueIndexes
	{
		get { return uniqueindexes; }
	}

	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		return null;
	}

	public override System.Collections.Specialized.StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}

	private static readonly string[] largeProperties = new string[] { };
	public override string[] LargeProperties
	{
		get { return largeProperties; }
	}

	/// <summary>
	/// Marks the source as a view; the three Custom*Command flags below are all false.
	/// </summary>
	public override bool IsView
	{
		get { return true; }
	}

	public override bool IsUDFView
	{
		get { return false; }
	}

	public override bool CustomUpdateCommand
	{
		get { return false; }
	}

	public override bool CustomInsertCommand
	{
		get { return false; }
	}

	public override bool CustomDeleteCommand
	{
		get { return false; }
	}

	/// <summary>
	/// Static, so one StringDictionary is shared by every instance of this map, and entries added
	/// through ExtendedProperties are visible to all of them.
	/// </summary>
	private static readonly StringDictionary extendedProperties = new StringDictionary();

	// Class Maps
	private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	/// <summary>
	/// ClassMaps and ClassMapColumn both return null for this map.
	/// </summary>
	public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
	{
		get { return classMaps; } 
	}

    public override string DatabaseSuffix
	{
		get { return ""; } 
	}

 	public override string ClassMapColumn
 	{
		get { return null; } 
	} 
} 
#endregion
#endregion
} // end namespace
