/*
 * Describes the GetFacilityActiveServiceSite view to the Neo framework: its key, column and
 * attribute names, SQL and CLR types, size limits and required properties. Static arrays hold the
 * names and are returned by reference from the getters, so every caller shares one array per map.
 * WriteBasicSchema builds the DataTable the entity rows live in, and the per-property switches
 * answer lookups by name. The map reports a UDF view with no relations, unique indexes, large
 * properties or class maps, and no custom insert, update or delete commands.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591


using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;



// 
// Base map class for GetFacilityActiveServiceSite
// 
[ExcludeFromCodeCoverage]
public class GetFacilityActiveServiceSiteMap : EntityMap

{
    /// <summary>
    /// Single key column. The factory's FindObject wraps one Guid to match it.
    /// </summary>
    private static readonly string[] pkcolumns = { "ServiceSiteUid" };
    /// <summary>
    /// Columns and attributes list the same 22 names in the same order. HasColumn scans this array,
    /// so a name left out of it reports false.
    /// </summary>
    private static readonly string[] columns = { "ServiceSiteUid", "FinancialCenterUid", "ServiceSiteTypeUid", "ExternalID", "Inactive", "Name", "InternalSite", "PrimaryContact", "SecondaryContact", "Address", "Phone1", "Phone2", "Phone3", "Phone4", "Email1", "Email2", "Notes", "FormalName", "TypeOfBill", "TimeZone", "LastModifiedDate", "LastModifiedByUid" };
    private static readonly string[] attributes = { "ServiceSiteUid", "FinancialCenterUid", "ServiceSiteTypeUid", "ExternalID", "Inactive", "Name", "InternalSite", "PrimaryContact", "SecondaryContact", "Address", "Phone1", "Phone2", "Phone3", "Phone4", "Email1", "Email2", "Notes", "FormalName", "TypeOfBill", "TimeZone", "LastModifiedDate", "LastModifiedByUid" };
    private static readonly string[] relations = { };
    private static readonly string[] uniqueindexes = { };
    private static readonly string[] largeProperties = { };
    /// <summary>
    /// Holds the IsUDFView flag as the string "true", alongside the IsUDFView property, which
    /// returns true.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary()
{
{ "IsUDFView", "true" }
};
    /// <summary>
    /// Null rather than an empty dictionary, so callers of ClassMaps get null; ClassMapColumn is
    /// null as well.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Wraps the given entities in a new typed list, and a null argument yields an empty list.
    /// AddRange is called through EntityObjectCollection, so that cast must succeed on the new
    /// list.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
    {
        EntityObjectList<GetFacilityActiveServiceSite> newList = new EntityObjectList<GetFacilityActiveServiceSite>();
        if (list != null) ((EntityObjectCollection<GetFacilityActiveServiceSite>) newList).AddRange(list);
        return newList;
    }

    public override Type ObjectType { 
        get {
            return typeof(GetFacilityActiveServiceSite);
        }
    }
    public override Type ObjectTypeList { 
        get {
            return typeof(EntityObjectList<GetFacilityActiveServiceSite>);
        }
    }
    public override string TableName { 
        get {
            return "GetFacilityActiveServiceSite";
        }
    }

    public override string[] PrimaryKeyColumns { 
        get {
            return pkcolumns;
        }
    }

    public override string[] Columns { 
        get {
            return columns;
        }
    }
	
    public override string[] Attributes { 
        get {
            return attributes;
        }
    }
    public override string[] Relations {
        get {
            return relations;
        }
    }

	public override string[] LargeProperties
	{
		get
		{
			return largeProperties;
		}
	}

    public override IDictionary<object, Type> ClassMaps
    {
        get
        {
            return classMaps;
        }
    }

    public override bool IsView { 
        get {
            return true;
        }
    }

	public override bool IsUDFView
	{
        get {
            return true;
        }
	}

    public override bool CustomUpdateCommand {
        get {
            return false;
        }
    }

    public override bool CustomInsertCommand {
        get {
            return false;
        }
    }

    public override bool CustomDeleteCommand {
        get {
            return false;
        }
    }

    public override string DatabaseSuffix {
        get {
            return "";
        }
    }

    public override string ClassMapColumn {
        get {
            return null;
        }
    }

    public override string[] UniqueIndexes {
        get {
            return uniqueindexes;
        }
    }

    /// <summary>
    /// Returns null for any name, in line with the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
        return null;
    }

	public override System.Collections.Specialized.StringDictionary ExtendedProperties
	{
		get
		{
			return extendedProperties;
		}
	}
	
    /// <summary>
    /// Returns an empty Hashtable created with capacity 0, because no relations are defined.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
        System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
        return relationInfos;
    }

    /// <summary>
    /// Supplies a NewGuidPkInitializer as this map's primary-key initializer.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds one DataColumn for each entry in columns, in the same order. Address and Phone1 to
    /// Phone4 are string columns holding the text that the entity's Validate writes from Serialize.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn column;
        column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
        // Marks the key column unique. Assigning PrimaryKey below also makes it non-null in the
        // DataTable.
        column.Unique = true;
        column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
        column.AllowDBNull = true;
        column = table.Columns.Add("ServiceSiteTypeUid", typeof(System.Guid));
        column = table.Columns.Add("ExternalID", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Inactive", typeof(System.Boolean));
        column = table.Columns.Add("Name", typeof(System.String));
        column = table.Columns.Add("InternalSite", typeof(System.Boolean));
        column = table.Columns.Add("PrimaryContact", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("SecondaryContact", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Address", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Phone1", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Phone2", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Phone3", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Phone4", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Email1", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Email2", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("Notes", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("FormalName", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("TypeOfBill", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("TimeZone", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        column.AllowDBNull = true;

        // create the primary key 
        table.PrimaryKey = new DataColumn[] {
            table.Columns["ServiceSiteUid"]
        };
    }

    // Properties
    public override bool HasColumn(string propName)
    {
        // Linear, case-sensitive scan of columns. For example, "Name" returns true while "name"
        // returns false.
        foreach (string col in columns) {
	        if (col == propName)
		        return true;	
		    }
        return false;
    }

    public override bool IsRequired(string propName)
    {
        // Six properties are required: the five checked by the entity's IsComplete, plus
        // LastModifiedDate. Every other name, including unknown ones, gives false.
        switch (propName) {
	        case ("ServiceSiteUid"):
	        {
	            return true;
	        }
	        case ("ServiceSiteTypeUid"):
	        {
	            return true;
	        }
	        case ("Inactive"):
	        {
	            return true;
	        }
	        case ("Name"):
	        {
	            return true;
	        }
	        case ("InternalSite"):
	        {
	            return true;
	        }
	        case ("LastModifiedDate"):
	        {
	            return true;
	        }
	        default:
	        {
		        return false;
	        }
        }
    }

    public override bool IsHidden(string propName)
    {
        return false;
    }

    public override bool IsLargeProperty(string propName)
    {
        return false;
    }

    /// <summary>
    /// Get the maximum size of the property.
    /// </summary>
    /// <remarks>
    /// Returns -1 if there is no maximum size for the property.
    /// </remarks>
    public override int GetPropertyMaxSize(string propName)
    {
        // Character limits for the text columns; for example, "TypeOfBill" returns 5. Notes, the
        // XML columns and non-text columns fall to the default of -1, meaning no maximum.
        switch (propName)
        {
            case "ExternalID" : { return 25; }
            case "Name" : { return 50; }
            case "PrimaryContact" : { return 100; }
            case "SecondaryContact" : { return 100; }
            case "Email1" : { return 100; }
            case "Email2" : { return 100; }
            case "FormalName" : { return 50; }
            case "TypeOfBill" : { return 5; }
            case "TimeZone" : { return 30; }
            default: { return -1; }
        }
    }
        
    /// <summary>
    /// Get the scale of the property. Only applies to some types of properties.
    /// </summary>
    /// <remarks>
    /// Returns -1 if the scale does not apply to the property.
    /// </remarks>
    public override int GetPropertyScale(string propName)
    {
        // No property has a scale, so every name gives -1.
        switch (propName)
        {
            default: { return -1; }
        }
    }

    /// <summary>
    /// Get the precision of the property. Only applies to some types of properties.
    /// </summary>
    /// <remarks>
    /// Returns -1 if the precision does not apply to the property.
    /// </remarks>
    public override int GetPropertyPrecision(string propName)
    {
        switch (propName)
        {
            default: { return -1; }
        }
    }

    /// <summary>
    /// Gets datetime behaviors for the specified property name.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        // Both branches return None, so LastModifiedDate gets no special handling from this
        // lookup. The entity's getter applies ToLocalTime by itself.
        switch (propName)
        {
            case ("LastModifiedDate") : { return DateTimeBehavior.None; }
            default : { return DateTimeBehavior.None; }
        }
    }
    
    /// <summary>
    /// SQL type name for each property: Address and the Phone columns report XML, and Notes reports
    /// TEXT. Unlike GetPropertyType, an unknown name throws ApplicationException instead of falling
    /// back to the base map.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
        switch (propName)
        {
            case ("ServiceSiteUid"):
            {
			    return "UNIQUEIDENTIFIER";
			}
            case ("FinancialCenterUid"):
            {
			    return "UNIQUEIDENTIFIER";
			}
            case ("ServiceSiteTypeUid"):
            {
			    return "UNIQUEIDENTIFIER";
			}
            case ("ExternalID"):
            {
			    return "VARCHAR";
			}
            case ("Inactive"):
            {
			    return "BIT";
			}
            case ("Name"):
            {
			    return "VARCHAR";
			}
            case ("InternalSite"):
            {
			    return "BIT";
			}
            case ("PrimaryContact"):
            {
			    return "VARCHAR";
			}
            case ("SecondaryContact"):
            {
			    return "VARCHAR";
			}
            case ("Address"):
            {
			    return "XML";
			}
            case ("Phone1"):
            {
			    return "XML";
			}
            case ("Phone2"):
            {
			    return "XML";
			}
            case ("Phone3"):
            {
			    return "XML";
			}
            case ("Phone4"):
            {
			    return "XML";
			}
            case ("Email1"):
            {
			    return "VARCHAR";
			}
            case ("Email2"):
            {
			    return "VARCHAR";
			}
            case ("Notes"):
            {
			    return "TEXT";
			}
            case ("FormalName"):
            {
			    return "VARCHAR";
			}
            case ("TypeOfBill"):
            {
			    return "VARCHAR";
			}
            case ("TimeZone"):
            {
			    return "VARCHAR";
			}
            case ("LastModifiedDate"):
            {
			    return "DATETIME";
			}
            case ("LastModifiedByUid"):
            {
			    return "UNIQUEIDENTIFIER";
			}
            default : 
            {
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
    /// <summary>
    /// CLR type for each property. The composite columns report Address and Phone, which match what
    /// the entity getters return, rather than the string type used in WriteBasicSchema. Unknown
    /// names defer to base.GetPropertyType.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
        switch (propName)
        {
            case ("ServiceSiteUid"):
            {
			    return typeof(System.Guid);
			}
            case ("FinancialCenterUid"):
            {
			    return typeof(System.Guid);
			}
            case ("ServiceSiteTypeUid"):
            {
			    return typeof(System.Guid);
			}
            case ("ExternalID"):
            {
			    return typeof(System.String);
			}
            case ("Inactive"):
            {
			    return typeof(System.Boolean);
			}
            case ("Name"):
            {
			    return typeof(System.String);
			}
            case ("InternalSite"):
            {
			    return typeof(System.Boolean);
			}
            case ("PrimaryContact"):
            {
			    return typeof(System.String);
			}
            case ("SecondaryContact"):
            {
			    return typeof(System.String);
			}
            case ("Address"):
            {
			    return typeof(Address);
			}
            case ("Phone1"):
            {
			    return typeof(Phone);
			}
            case ("Phone2"):
            {
			    return typeof(Phone);
			}
            case ("Phone3"):
            {
			    return typeof(Phone);
			}
            case ("Phone4"):
            {
			    return typeof(Phone);
			}
            case ("Email1"):
            {
			    return typeof(System.String);
			}
            case ("Email2"):
            {
			    return typeof(System.String);
			}
            case ("Notes"):
            {
			    return typeof(System.String);
			}
            case ("FormalName"):
            {
			    return typeof(System.String);
			}
            case ("TypeOfBill"):
            {
			    return typeof(System.String);
			}
            case ("TimeZone"):
            {
			    return typeof(System.String);
			}
            case ("LastModifiedDate"):
            {
			    return typeof(System.DateTime);
			}
            case ("LastModifiedByUid"):
            {
			    return typeof(System.Guid);
			}
            default : 
            {
                return base.GetPropertyType(propName);
            }
        }
    }
    
    /// <summary>
    /// Get the RelationInfo of the property name, or null if there is no relation info.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
        // No property has relation info, so every name gets null.
        return null;
    }


    /// <summary>
    /// Root element name for the five XML properties, taken from AddressBase and PhoneBase. Any
    /// other name, including the plain columns, throws ApplicationException.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
        switch (propName)
        {
            case ("Address"):
            {
                return AddressBase.RootName;
            }
            case ("Phone1"):
            {
                return PhoneBase.RootName;
            }
            case ("Phone2"):
            {
                return PhoneBase.RootName;
            }
            case ("Phone3"):
            {
                return PhoneBase.RootName;
            }
            case ("Phone4"):
            {
                return PhoneBase.RootName;
            }
            default : 
            {
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
    #pragma warning restore 1591
}
