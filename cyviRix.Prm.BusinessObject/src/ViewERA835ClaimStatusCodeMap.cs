/*
 * Describes to the Neo framework how ViewERA835ClaimStatusCode objects map onto a database view of
 * the same name, with eleven columns keyed by the Guid column ERACodeUid. The static arrays at the
 * bottom feed the key, column, attribute, relation, unique-index and large-property properties.
 * The switch-based methods answer per-property questions about whether a property is required, its
 * size, precision, date handling, SQL type name and CLR type. WriteBasicSchema builds the matching
 * DataTable, and CreateEntityList wraps loaded objects in a typed list. Names are matched by
 * exact, case-sensitive comparison, so a column added to the arrays must also be added to each
 * switch that should know about it.
 */
namespace cyviRix.Prm.BusinessObject
{

using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;











/// <summary>
/// EntityMap for ViewERA835ClaimStatusCode
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewERA835ClaimStatusCodeMap : EntityMap
{
    public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
    {
        EntityObjectList<ViewERA835ClaimStatusCode> eos = new EntityObjectList<ViewERA835ClaimStatusCode>();
        // A null sequence yields an empty list rather than null, so callers can enumerate the
        // result without checking it first.
        if( list != null ) eos.AddRange( list );
        return eos;
    }

    
    public override Type ObjectType
    {
        get { return typeof(ViewERA835ClaimStatusCode); }
    }

    public override Type ObjectTypeList
    {
        get { return typeof(EntityObjectList<ViewERA835ClaimStatusCode>); }
    }

    public override string TableName
    {
        get { return "ViewERA835ClaimStatusCode"; }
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

    public override IDictionary<object, Type> ClassMaps
    {
        get { return classMaps; }
    }

    /// <summary>
    /// The map is flagged as a view, and the three Custom*Command flags below are all false, so no
    /// custom insert, update or delete command is declared for it.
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

    public override string DatabaseSuffix
    {
        get { return ""; }
    }

    public override string ClassMapColumn
    {
        get { return null; }
    }

    public override string[] UniqueIndexes
    {
        get { return uniqueindexes; }
    }

    public override string[] GetUniqueIndexColumns( string uniqueIndex )
    {
        return null;
    }

    public override StringDictionary ExtendedProperties
    {
        get { return extendedProperties; }
    }

    /// <summary>
    /// No relations are mapped, so each call returns a new, empty Hashtable, in line with the empty
    /// relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
        IDictionary relationInfoHashtable	= new Hashtable(	0	);
		
        return relationInfoHashtable;
    }

    /// <summary>
    /// Each call hands out a new NewGuidPkInitializer; the single key column ERACodeUid is declared
    /// as a Guid in WriteBasicSchema.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
        return new NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema( DataTable table )
    {
            DataColumn col;

            // ERACodeUid is also made the primary key at the end of this method, and in ADO.NET
            // that additionally forbids nulls in the column.
            col = table.Columns.Add( "ERACodeUid", typeof(System.Guid) );
            col.Unique = true;

            col = table.Columns.Add( "ExternalID", typeof(System.String) );
			col.AllowDBNull = true;
            
            // Code, Type, Inactive, UserDefined and LastModifiedDate get no AllowDBNull line here;
            // IsRequired lists these same five plus ERACodeUid as required.
            col = table.Columns.Add( "Code", typeof(System.String) );
            
            col = table.Columns.Add( "Type", typeof(System.String) );
            
            col = table.Columns.Add( "StatementNote", typeof(System.String) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "InternalNote", typeof(System.String) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "Description", typeof(System.String) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "Notes", typeof(System.String) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "Inactive", typeof(System.Boolean) );
            
            // UserDefined is held as Int16 in the DataTable, while GetPropertyTypeName reports
            // TINYINT and GetPropertyPrecision gives 3; GetPropertyType returns Int16 to match
            // this column.
            col = table.Columns.Add( "UserDefined", typeof(System.Int16) );
            
            col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );
                    
            /*
			 * Primary Key
			 */ 
			table.PrimaryKey = new DataColumn[] 
							{
								table.Columns[ "ERACodeUid" ]
							};
        }
		// End of WriteBasicSchema
        
    #region Custom Schema Support
    
    public override bool HasColumn( string propName )
    {
        // Linear, case-sensitive scan of the columns array: HasColumn("Code") is true, while
        // HasColumn("code") finds no match and returns false.
        foreach( string col in columns ) if( col == propName ) return true;
        return false;
    }

    public override bool IsRequired( string propName )
    {
        
        // Any name not listed, including ExternalID and the four text columns, falls through to
        // false, as does a name that is not a column at all.
        switch( propName )
        {
            case "ERACodeUid": return true;

            case "Code": return true;

            case "Type": return true;

            case "Inactive": return true;

            case "UserDefined": return true;

            case "LastModifiedDate": return true;

            default: break;
                
        }
        
        return false;
    }

    public override bool IsHidden( string propName )
    {
        return false;
    }

    public override bool IsLargeProperty( string propName )
    {
        return false;
    }

    public override int GetPropertyMaxSize( string propName )
    {
        // Only the three VARCHAR columns have a size limit (ExternalID 25, Code 30, Type 25);
        // every other name, known or not, gets -1.
        switch( propName )
        {
            case "ExternalID": return 25;

            case "Code": return 30;

            case "Type": return 25;

            default: break;
        }
        
        return -1;
    }

    public override int GetPropertyScale( string propName )
    {
        
        // No column has a scale, so the empty switch always falls through to -1.
        switch( propName )
        {
            default: break;
        }
        
        return -1;
    }

    public override int GetPropertyPrecision( string propName )
    {
            
        switch( propName )
        {

            // Only UserDefined reports a precision, 3; all other names return -1.
            case "UserDefined": return 3;

            default: break;
        }
        
        return -1;
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
    {
        
        // The default label comes first, but C# matches case labels regardless of their order, so
        // LastModifiedDate still returns Utc and every other name gets None.
        switch( propName )
        {
            default: break;
            
            case "LastModifiedDate": return DateTimeBehavior.Utc;
        }
        return DateTimeBehavior.None;
    }

    public override string GetPropertyTypeName( string propName )
    {
        
        // Unlike GetPropertyType, an unknown name is not passed to the base class; it raises
        // ApplicationException, for example "Unable to find property Foo".
        switch( propName )
        {
            case "ERACodeUid": return "UNIQUEIDENTIFIER";

            case "ExternalID": return "VARCHAR";

            case "Code": return "VARCHAR";

            case "Type": return "VARCHAR";

            case "StatementNote": return "TEXT";

            case "InternalNote": return "TEXT";

            case "Description": return "TEXT";

            case "Notes": return "TEXT";

            case "Inactive": return "BIT";

            case "UserDefined": return "TINYINT";

            case "LastModifiedDate": return "DATETIME";

            default: break;
        }
        throw new ApplicationException("Unable to find property " + propName);
    }

    public override Type GetPropertyType( string propName )
    {
        
        switch( propName )
        {
            case "ERACodeUid": return typeof( System.Guid );

            case "ExternalID": return typeof( System.String );

            case "Code": return typeof( System.String );

            case "Type": return typeof( System.String );

            case "StatementNote": return typeof( System.String );

            case "InternalNote": return typeof( System.String );

            case "Description": return typeof( System.String );

            case "Notes": return typeof( System.String );

            case "Inactive": return typeof( System.Boolean );

            case "UserDefined": return typeof( System.Int16 );

            case "LastModifiedDate": return typeof( System.DateTime );

            default: break;
        }
        // Names outside the eleven columns are left to the base EntityMap implementation.
        return base.GetPropertyType( propName );
    }

    public override RelationInfo GetPropertyRelationInfo( string propName )
    {
        // Always null, since this map declares no relations.
        return null;
    }
    public override string GetXmlPropertyRootName( string propName )
    {
        // No name has an XML root name here, so every call throws ApplicationException naming the
        // requested property.
        throw new ApplicationException("Unable to find property " + propName);
    }
    
    #endregion





	/// <summary>
	/// Read by PrimaryKeyColumns; it names the same column that WriteBasicSchema sets as the
	/// DataTable primary key.
	/// </summary>
	private static readonly string[] pkcolumns = 
	{ 
		"ERACodeUid"
	};
	
	/// <summary>
	/// Same order in which WriteBasicSchema adds the columns; HasColumn searches this array.
	/// </summary>
	private static readonly string[] columns = 
	{
		
		"ERACodeUid",
		
		"ExternalID",
		
		"Code",
		
		"Type",
		
		"StatementNote",
		
		"InternalNote",
		
		"Description",
		
		"Notes",
		
		"Inactive",
		
		"UserDefined",
		
  		"LastModifiedDate"
	};
	
	/// <summary>
	/// Holds the same names as columns, so every column is also exposed as an attribute.
	/// </summary>
	private static readonly string[] attributes = 
	{
		
		"ERACodeUid",
		
		"ExternalID",
		
		"Code",
		
		"Type",
		
		"StatementNote",
		
		"InternalNote",
		
		"Description",
		
		"Notes",
		
		"Inactive",
		
		"UserDefined",
		
			"LastModifiedDate"
	};
	
	private static readonly string[] relations = 
	{
	};

	private static readonly string[] uniqueindexes = 
	{
	};
	
	private static readonly string[] largeProperties =
	{
	};

	private static readonly StringDictionary extendedProperties = new StringDictionary();
	
	

	/// <summary>
	/// Null rather than an empty dictionary, so callers of ClassMaps receive null; ClassMapColumn
	/// is null as well.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = null;
    }
}
