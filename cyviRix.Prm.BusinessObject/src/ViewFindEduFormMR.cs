/*
 * Gives the Neo framework typed access to the ViewFindEduForm database view through a relation
 * wrapper, a factory and a schema map. ViewFindEduFormRelation and ViewFindEduFormFactory forward
 * list, lookup and stored-procedure calls to their framework bases and narrow the results to
 * ViewFindEduForm lists. ViewFindEduFormMap describes eighteen columns keyed on the single Guid
 * EduFormUid, with their sizes, database types and required flags, and reports the source as a
 * view. PatientCommunications is the one column the map gives an XML root name, and it is typed as
 * UidList.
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
#region ViewFindEduForm relation object

// Define some strongly typed version of the enumeration 
using ViewFindEduFormRelationBase = ObjectRelationBase<ViewFindEduForm>;

/// <summary>
/// Derives from ObjectRelationBase&lt;ViewFindEduForm&gt; through the alias declared above. Each
/// list method gets an empty typed list from the context's EntityMapFactory and lets the base fill
/// it, so every call returns a new list object.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindEduFormRelation : ViewFindEduFormRelationBase
{
    /// <summary>
    /// The second overload also passes update and delete rules to the base; this one leaves them to
    /// ObjectRelationBase.
    /// </summary>
    public ViewFindEduFormRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {}
    public ViewFindEduFormRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

    public IEntityObjectList<ViewFindEduForm> GetReadOnlyList()
    {
        IEntityObjectList<ViewFindEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEduForm>();
        CopyToListAndMakeReadOnly(newList);
        return newList;
    }
    public IEntityObjectList<ViewFindEduForm> GetSortedList(String propName, SortDirection dir)
    {
        IEntityObjectList<ViewFindEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEduForm>();
        CopyToListAndSort(newList, propName, dir);
        return newList;
    }
    public IEntityObjectList<ViewFindEduForm> GetSortedList(String[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<ViewFindEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEduForm>();
        CopyToListAndSort(newList, propertyNames, dir);
        return newList;
    }
    public IEntityObjectList<ViewFindEduForm> GetSortedList(IComparer comparer)
    {
        IEntityObjectList<ViewFindEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEduForm>();
        CopyToListAndSort(newList, comparer);
        return newList;
    }
    /// <summary>
    /// The direct cast throws InvalidCastException if the base returns another list type, whereas
    /// the factory's Find methods use as and return null.
    /// </summary>
    new public IEntityObjectList<ViewFindEduForm> Find(String qualifierFormat, params Object[] parameters)
    {
        return (IEntityObjectList<ViewFindEduForm>)base.Find(qualifierFormat, parameters);
    }
}
#endregion

#region ViewFindEduForm factory object

/// <summary>
/// Each method forwards to ObjectFactoryView or the context and narrows the result with as, so a
/// mismatched result type becomes null rather than an exception.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewFindEduFormFactory : ObjectFactoryView<ViewFindEduForm>
{
    public ViewFindEduFormFactory(ObjectContext context)
        : base(context)
    {
    }

    /// <summary>
    /// The Guid becomes a one-element key array because the map declares only EduFormUid as primary
    /// key. ReplaceObject goes through ReloadObject, while FindObject below uses the base lookup.
    /// </summary>
    public ViewFindEduForm ReplaceObject(System.Guid arg0)
    {
       return ReloadObject(new Object[] { arg0 });
    }

    public ViewFindEduForm FindObject(System.Guid arg0)
    {
       return base.FindObject(new Object[] { arg0 });
    }
    new public IEntityObjectList<ViewFindEduForm> Find(Qualifier q)
    {
        return base.Find(q) as IEntityObjectList<ViewFindEduForm>;
    }
    /// <summary>
    /// Formats the Qualifier from the string and parameters, then follows the same path as
    /// Find(Qualifier).
    /// </summary>
    new public IEntityObjectList<ViewFindEduForm> Find(String qualifierFormat, params Object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q) as IEntityObjectList<ViewFindEduForm>;
    }

    /// <summary>
    /// Uses the factory's FindStoredProcedure, while ReplaceEntityList below sends the procedure
    /// name and arguments to Context.ReplaceEntityList instead.
    /// </summary>
    new public IEntityObjectList<ViewFindEduForm> FetchEntityList(String sSPName, params Object[] args)
    {
        return FindStoredProcedure(sSPName, args) as IEntityObjectList<ViewFindEduForm>;
    }

    new public IEntityObjectList<ViewFindEduForm> FindAllObjects()
    {
        return base.FindAllObjects() as IEntityObjectList<ViewFindEduForm>;
    }


    new public IEntityObjectList<ViewFindEduForm> ReplaceEntityList(String sSPName, params object[] args)
    {
        return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewFindEduForm>;
    }
}
#endregion

#region ViewFindEduForm data map

[ExcludeFromCodeCoverage]
public class ViewFindEduFormMap : EntityMap, IEntityMap
{
    /// <summary>
    /// A null list gives back an empty typed list; otherwise all entries are added in the given
    /// order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        EntityObjectList<ViewFindEduForm> newList = new EntityObjectList<ViewFindEduForm>();
        if (list != null)
        {
            newList.AddRange(list);
        }
        return newList;
    }

    public override Type ObjectType
    {
        get { return typeof(ViewFindEduForm); }
    }

    public override Type ObjectTypeList
    {
        get { return typeof(EntityObjectList<ViewFindEduForm>); }
    }

	public override string TableName
	{
		get { return "ViewFindEduForm"; }
	}

	/// <summary>
	/// EduFormUid is the sole key column. The static arrays here are handed out directly and shared
	/// by all callers, so they must not be modified.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] {"EduFormUid"}; 
	public override string[] PrimaryKeyColumns
	{
		get { return pkcolumns; }
	}

	/// <summary>
	/// Eighteen names, identical in content and order to attributes. HasColumn searches this array,
	/// and WriteBasicSchema adds the columns in this order.
	/// </summary>
	private static readonly string[] columns = new string[] { "EduFormUid", "ExternalID", "Inactive", "Name", "Notes", "PQRIMeasureUid", "VendorID", "AttachmentUid", "XSLFileName", "PatientCommunications", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "LicenseCode", "LanguageUid", "Language", "DocumentMetadata", "ProcedureUid" }; 
	public override string[] Columns
	{
		get { return columns; }
	}

	private static readonly string[] attributes = new string[] { "EduFormUid", "ExternalID", "Inactive", "Name", "Notes", "PQRIMeasureUid", "VendorID", "AttachmentUid", "XSLFileName", "PatientCommunications", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "LicenseCode", "LanguageUid", "Language", "DocumentMetadata", "ProcedureUid" }; 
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
    /// No relations are declared, so this empty table, the empty relations array and the null from
    /// GetPropertyRelationInfo all agree.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        IDictionary infos = new Hashtable(0);
        return infos;
    }

	public override IPkInitializer GetPkInitializer() // NewGuidPkInitializer
	{
		return new NewGuidPkInitializer();
	}

    /// <summary>
    /// Column CLR types match GetPropertyType except PatientCommunications, which the table holds
    /// as String while the map reports UidList. Optional columns get AllowDBNull = true explicitly;
    /// the six required ones keep the DataColumn default, so their rule is kept by IsRequired
    /// rather than by the table.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn col;

        col = table.Columns.Add("EduFormUid", typeof(System.Guid));
        col.Unique = true;

        col = table.Columns.Add("ExternalID", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("Inactive", typeof(System.Boolean));

        col = table.Columns.Add("Name", typeof(System.String));

        col = table.Columns.Add("Notes", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("PQRIMeasureUid", typeof(System.Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("VendorID", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("AttachmentUid", typeof(System.Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("XSLFileName", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("PatientCommunications", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("UserDefined", typeof(System.Int16));

        col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

        col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        col.AllowDBNull = true;

        col = table.Columns.Add("LicenseCode", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("LanguageUid", typeof(System.Guid));

        col = table.Columns.Add("Language", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("DocumentMetadata", typeof(System.String));
        col.AllowDBNull = true;

        col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
        col.AllowDBNull = true;

        // Setting PrimaryKey makes the DataTable reject null or duplicate EduFormUid values.
        table.PrimaryKey = new DataColumn[] {
            table.Columns["EduFormUid"]
        };
    }


    /// <summary>
    /// Determine if the field exists in this table or not
    /// </summary>
    public override bool HasColumn(String propName)
    {
        // Case-sensitive ordinal match, so "Language" is found but "language" is not.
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
        // Six required columns: EduFormUid, Inactive, Name, UserDefined, LastModifiedDate and
        // LanguageUid. Any other name, known or not, returns false.
        switch(propName)
        {
            case "EduFormUid":
                return true;
            break;
            case "Inactive":
                return true;
            break;
            case "Name":
                return true;
            break;
            case "UserDefined":
                return true;
            break;
            case "LastModifiedDate":
                return true;
            break;
            case "LanguageUid":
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
        // ExternalID is limited to 25, Name and VendorID to 255, XSLFileName to 100, and
        // LicenseCode and Language to 50. Notes, PatientCommunications, DocumentMetadata and
        // unknown names get -1.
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
            case "VendorID":
            {
                return 255;
            }
            case "XSLFileName":
            {
                return 100;
            }
            case "LicenseCode":
            {
                return 50;
            }
            case "Language":
            {
                return 50;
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
        // Only UserDefined has a precision, 3, which fits its TINYINT database type even though
        // its CLR type is Int16.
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
        // Both paths return None, so LastModifiedDate is treated like every other property.
        if(propName == "LastModifiedDate")
        {
            return DateTimeBehavior.None;
        }
        return DateTimeBehavior.None;
    }

    /// <summary>
    /// return the db type for the given property name
    /// </summary>
    public override String GetPropertyTypeName(String propName)
    {
        // Unknown names throw ApplicationException, while GetPropertyType sends them to the base
        // class. PatientCommunications and DocumentMetadata are both reported as XML.
        switch(propName)
        {
            case "EduFormUid":
                return "UNIQUEIDENTIFIER";
            case "ExternalID":
                return "VARCHAR";
            case "Inactive":
                return "BIT";
            case "Name":
                return "VARCHAR";
            case "Notes":
                return "TEXT";
            case "PQRIMeasureUid":
                return "UNIQUEIDENTIFIER";
            case "VendorID":
                return "VARCHAR";
            case "AttachmentUid":
                return "UNIQUEIDENTIFIER";
            case "XSLFileName":
                return "VARCHAR";
            case "PatientCommunications":
                return "XML";
            case "UserDefined":
                return "TINYINT";
            case "LastModifiedDate":
                return "DATETIME";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "LicenseCode":
                return "VARCHAR";
            case "LanguageUid":
                return "UNIQUEIDENTIFIER";
            case "Language":
                return "VARCHAR";
            case "DocumentMetadata":
                return "XML";
            case "ProcedureUid":
                return "UNIQUEIDENTIFIER";
            default: throw new ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// Return the Type for the given property name
    /// </summary>
    public override Type GetPropertyType(String propName)
    {
        switch(propName)
        {
            case "EduFormUid":
                return typeof(System.Guid);
            case "ExternalID":
                return typeof(System.String);
            case "Inactive":
                return typeof(System.Boolean);
            case "Name":
                return typeof(System.String);
            case "Notes":
                return typeof(System.String);
            case "PQRIMeasureUid":
                return typeof(System.Guid);
            case "VendorID":
                return typeof(System.String);
            case "AttachmentUid":
                return typeof(System.Guid);
            case "XSLFileName":
                return typeof(System.String);
            case "PatientCommunications":
                return typeof(UidList);
            case "UserDefined":
                return typeof(System.Int16);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            case "LastModifiedByUid":
                return typeof(System.Guid);
            case "LicenseCode":
                return typeof(System.String);
            case "LanguageUid":
                return typeof(System.Guid);
            case "Language":
                return typeof(System.String);
            case "DocumentMetadata":
                return typeof(System.String);
            case "ProcedureUid":
                return typeof(System.Guid);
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
       
        // Only PatientCommunications has a root name, taken from UidListBase.RootName to fit its
        // UidList type. DocumentMetadata, though reported as XML by GetPropertyTypeName, falls to
        // default here and throws like an unknown name.
        switch (propName)
        {
            case "PatientCommunications":
                return UidListBase.RootName;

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
	/// Static, so one StringDictionary is shared by every ViewFindEduFormMap instance, and changes
	/// made through ExtendedProperties reach all of them.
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
