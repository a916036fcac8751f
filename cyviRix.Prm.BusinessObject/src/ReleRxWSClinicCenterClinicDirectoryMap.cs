using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// <para> Table/View Name : ReleRxWSClinicCenterClinicDirectory </para>
  /// </summary>
  /// <remarks>
  /// <para> Target Table : <c>ReleRxWSClinicCenterClinicDirectory</c> . </para>
  /// </remarks>
  [ExcludeFromCodeCoverage]
  public  class ReleRxWSClinicCenterClinicDirectoryMap : Neo.Framework.EntityMap
  {
    #region Instantiating Methods

    /// <summary>
    /// Build an EOList of type IEntityObject
    /// </summary>
    /// <returns>Returns a newly created EO collection.</returns>
    public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
    {
      // A null input yields an empty typed list rather than null, so callers can always iterate
      // the result.
      Neo.Framework.EntityObjectList<ReleRxWSClinicCenterClinicDirectory> list2 = new Neo.Framework.EntityObjectList<ReleRxWSClinicCenterClinicDirectory>();
      if (list != null) list2.AddRange( list );
      return list2;
    }

    #endregion
    #region Map Info

    /// <summary>
    /// <para> Class name of target EO class. </para>
    /// </summary>
    public override System.Type ObjectType
    {
    get { return typeof( ReleRxWSClinicCenterClinicDirectory ); }
    }

    /// <summary>
    /// <para> Class name of target List EO class. </para>
    /// </summary>
    public override System.Type ObjectTypeList
    {
    get { return typeof( Neo.Framework.EntityObjectList<ReleRxWSClinicCenterClinicDirectory> ); }
    }

    /// <summary>
    /// <para> Target Database Table/View name (with prefix). </para>
    /// </summary>
    public override String TableName { get { return "ReleRxWSClinicCenterClinicDirectory"; } }

    /// <summary>
    /// <para> Primary Keys Columns name of the target Table/View. </para>
    /// </summary>
    public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

    /// <summary>
    /// <para> Columns name of the target Table/View. </para>
    /// </summary>
    public override String[] Columns { get { return columns; } }

    /// <summary>
    /// <para> Attribute Property name of the target Table/View. </para>
    /// </summary>
    public override String[] Attributes { get { return attributes; } }

    /// <summary>
    /// <para> Relation Property name of the target Table/View. </para>
    /// </summary>
    public override String[] Relations { get { return relations; } }

    /// <summary>
    /// <para> Large Property name of the target Table/View. </para>
    /// </summary>
    public override string[] LargeProperties { get { return largeProperties; } }

    /// <summary>
    /// <para> Class name of the target Table/View. </para>
    /// </summary>
    public override IDictionary<object, Type> ClassMaps { get { return classMaps ; } }

    /// <summary>
    /// <para> Target is a View. </para>
    /// </summary>
    public override bool IsView { get { return false ; } }

    /// <summary>
    /// <para> Target is a UDF View. </para>
    /// </summary>
    public override bool IsUDFView { get { return false ; } }

    /// <summary>
    /// <para> Custom update trigger/stored procedure is exists. </para>
    /// </summary>
    public override bool CustomUpdateCommand { get { return false ; } }

    /// <summary>
    /// <para> Custom insert trigger/stored procedure is exists. </para>
    /// </summary>
    public override bool CustomInsertCommand { get { return false ; } }

    /// <summary>
    /// <para> Custom delete trigger/stored procedure is exists. </para>
    /// </summary>
    public override bool CustomDeleteCommand { get { return false ; } }

    /// <summary>
    /// <para> Database sufix. </para>
    /// </summary>
    public override string DatabaseSuffix { get { return @"" ; } }

    /// <summary>
    /// <para> Definition of class maping column name. </para>
    /// </summary>
    public override string ClassMapColumn { get { return null ; } }

    /// <summary>
    /// <para> Unique Indexes of the target Table. </para>
    /// </summary>
    public override String[] UniqueIndexes { get { return uniqueindexes; } }

    /// <summary>
    /// <para> Get all columns that make up the target unique index. </para>
    /// </summary>
    /// <param name="uniqueIndex"><c>UniqueIndex</c> name.</param>
    /// <returns>Target columns name, or null if <paramref name="uniqueIndex"/> is not found in Uniq Indexes.</returns>
    public override String[] GetUniqueIndexColumns( string uniqueIndex )
    {
      // The two columns of this unique index mean a clinic directory and clinic center pair can
      // appear only once. Any other index name returns null, so callers must handle null.
      if ( uniqueIndex == "IX_ReleRxWSClinicCenterClinicDirectory" ) return new String[] { "eRxWSClinicDirectoryUid", "eRxWSClinicCenterUid" };
      return null;
    }

    /// <summary>
    /// <para> Get Extended Properties in the target table. </para>
    /// </summary>
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    #endregion
    #region Instantiating Method

    /// <summary>
    /// <para> Create Relations Dictionary </para>
    /// </summary>
    /// <returns> An Object contains Relation Information. </returns>
    protected override IDictionary GetRelationInfos()
    {
      // The keys here must match the names in the relations array, because properties are looked
      // up by those strings.
      Hashtable table = new Hashtable( 2 ) ;
      table.Add( "eRxWSClinicCenter", new Neo.Core.Util.RelationInfo( base.Factory, typeof(Prm.BusinessObject.ListeRxWSClinicCenter), typeof(Prm.BusinessObject.ReleRxWSClinicCenterClinicDirectory), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" ) );
      table.Add( "eRxWSClinicDirectory", new Neo.Core.Util.RelationInfo( base.Factory, typeof(Prm.BusinessObject.ListeRxWSClinicDirectory), typeof(Prm.BusinessObject.ReleRxWSClinicCenterClinicDirectory), "eRxWSClinicDirectoryUid", "eRxWSClinicDirectoryUid" ) );
      return table;
    }

    /// <summary>
    /// <para> Create Primary Key Initializer. </para>
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      // New rows get a fresh Guid as their primary key, so no database round trip is needed before
      // insert.
      return new Neo.Framework.NewGuidPkInitializer();
    }

    #endregion
    #region Schema

    /// <summary>
    /// <para> Write Schema columns information. </para>
    /// </summary>
    /// <param name="table">Target <see cref="DataTable"/> Schema.</param>
    protected override void WriteBasicSchema( DataTable table )
    {
      // The Uid column is both unique and the primary key, so two rows with the same Uid cannot be
      // added to the DataTable.
      table.Columns.Add( "ReleRxWSClinicCenterClinicDirectoryUid", typeof( System.Guid ) ).Unique = true ;
      table.Columns.Add( "eRxWSClinicDirectoryUid", typeof( System.Guid ) ) ;
      table.Columns.Add( "eRxWSClinicCenterUid", typeof( System.Guid ) ) ;
      table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) ) ;
      // LastModifiedByUid is the only column that allows null here. This matches IsRequired, which
      // leaves it out.
      table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) ).AllowDBNull = true ;
      // PrimaryKey must be set after the columns exist, because it refers to the column by name.
      table.PrimaryKey = new DataColumn[] { table.Columns[ "ReleRxWSClinicCenterClinicDirectoryUid" ] } ;
    }

    #endregion
    #region Relation

    /// <summary>
    /// <para> Write Schema columns relation information. </para>
    /// </summary>
    /// <param name="table">Target <see cref="DataTable"/> Schema.</param>
    protected override void WriteRelations( DataTable table ) 
    {
      // A relation is added only if it is not already in the DataSet and the parent table has been
      // loaded. This keeps repeated schema writes from throwing on a duplicate name, and keeps a
      // missing parent table from throwing either.
      if ( table.DataSet.Relations[ "ListeRxWSClinicCenter*ReleRxWSClinicCenterClinicDirectory.eRxWSClinicCenterUid" ] == null
       && table.DataSet.Tables.Contains( "ListeRxWSClinicCenter" ) )
      {
        DataRelation relation = table.DataSet.Relations.Add( "ListeRxWSClinicCenter*ReleRxWSClinicCenterClinicDirectory.eRxWSClinicCenterUid",
              table.DataSet.Tables[ "ListeRxWSClinicCenter" ].Columns[ "eRxWSClinicCenterUid" ], 
              table.DataSet.Tables[ "ReleRxWSClinicCenterClinicDirectory" ].Columns[ "eRxWSClinicCenterUid" ] );
        // Rule.None means a change to a parent key, or a deleted parent row, is not cascaded to
        // these rows. Dependent rows must be handled by the caller.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // The same guard applies to the directory relation. Each relation is checked on its own, so
      // one may exist without the other.
      if ( table.DataSet.Relations[ "ListeRxWSClinicDirectory*ReleRxWSClinicCenterClinicDirectory.eRxWSClinicDirectoryUid" ] == null
       && table.DataSet.Tables.Contains( "ListeRxWSClinicDirectory" ) )
      {
        DataRelation relation = table.DataSet.Relations.Add( "ListeRxWSClinicDirectory*ReleRxWSClinicCenterClinicDirectory.eRxWSClinicDirectoryUid",
              table.DataSet.Tables[ "ListeRxWSClinicDirectory" ].Columns[ "eRxWSClinicDirectoryUid" ], 
              table.DataSet.Tables[ "ReleRxWSClinicCenterClinicDirectory" ].Columns[ "eRxWSClinicDirectoryUid" ] );
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    #endregion
    #region Property & Columns

    /// <summary>
    /// Check Column Name in the target Table/View.
    /// </summary>
    /// <param name="propName">Property name.</param>
    /// <returns>True or False</returns>
    public override bool HasColumn( string propName )
    {
      // This is an exact, case sensitive match against the columns array, so a relation name such
      // as "eRxWSClinicCenter" returns false.
      foreach ( string i in columns ) if ( i == propName ) return true ;
      return false ;
    }

    /// <summary>
    /// <para> Is  Not Null Allowed? </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    /// <returns>True or False.</returns>
    public override bool IsRequired( string propName )
    {
      // Any name not listed, including LastModifiedByUid and unknown names, counts as optional.
      switch( propName )
      {
        case "ReleRxWSClinicCenterClinicDirectoryUid" : return true ;
        case "eRxWSClinicDirectoryUid" : return true ;
        case "eRxWSClinicCenterUid" : return true ;
        case "LastModifiedDate" : return true ;
        default: return false ;
      }
    }

    /// <summary>
    /// <para> Is Supposed To Hide? </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override bool IsHidden( string propName )
    {
      switch( propName )
      {
        default: return false ;
      }
    }

    /// <summary>
    /// <para> Is Supposed to Check Large Data? </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override bool IsLargeProperty( string propName )
    {
      switch( propName )
      {
        default: return false ;
      }
    }

    /// <summary>
    /// <para> Get Supposed Property Max Size </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override int GetPropertyMaxSize(string propName)
    {
      switch( propName )
      {
        default: return -1 ;
      }
    }

    /// <summary>
    /// <para> Get Supposed Property Scale </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override int GetPropertyScale(string propName)
    {
      switch( propName )
      {
        default: return -1 ;
      }
    }

    /// <summary>
    /// <para> Get Supposed Property Precision </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override int GetPropertyPrecision(string propName)
    {
      switch( propName )
      {
        default: return -1 ;
      }
    }

    /// <summary>
    /// <para> Get Control Behavior While Write to Table. </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch( propName )
      {
        // LastModifiedDate is set from the server clock on save. All other properties are treated
        // as ReadOnly for date handling.
        case "LastModifiedDate" : return DateTimeBehavior.None ;
        default: return DateTimeBehavior.None ;
      }
    }

    /// <summary>
    /// <para> Get Column SQL Type </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    /// <exception cref="ApplicationException"> condition. <paramref name="propName" /> is not defined. </exception>
    public override string GetPropertyTypeName( string propName )
    {
      switch( propName )
      {
        case "ReleRxWSClinicCenterClinicDirectoryUid" : return "UNIQUEIDENTIFIER" ;
        case "eRxWSClinicDirectoryUid" : return "UNIQUEIDENTIFIER" ;
        case "eRxWSClinicCenterUid" : return "UNIQUEIDENTIFIER" ;
        case "LastModifiedDate" : return "DATETIME" ;
        case "LastModifiedByUid" : return "UNIQUEIDENTIFIER" ;
        // An unknown name throws, unlike GetPropertyType, which falls back to the base class.
        default: throw new ApplicationException( "Unable to find property " + propName ) ;
      }
    }

    /// <summary>
    /// <para> Get Supposed Property Type </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    public override Type GetPropertyType( string propName )
    {
      switch( propName )
      {
        case "ReleRxWSClinicCenterClinicDirectoryUid" : return typeof( System.Guid ) ;
        case "eRxWSClinicDirectoryUid" : return typeof( System.Guid ) ;
        case "eRxWSClinicCenterUid" : return typeof( System.Guid ) ;
        case "LastModifiedDate" : return typeof( System.DateTime ) ;
        case "LastModifiedByUid" : return typeof( System.Guid ) ;
        default: return base.GetPropertyType( propName ) ;
      }
    }

    /// <summary>
    /// <para> Get Supposed Property Relation Information </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    /// <returns><see cref="Neo.Core.Util.RelationInfo" />, if exists or else it will returns null.</returns>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
    {
      // A new RelationInfo is built on each call, and it must describe the same relation as the
      // entry in GetRelationInfos. Names other than the two foreign keys return null.
      if ( propName == "eRxWSClinicCenterUid" ) return new Neo.Core.Util.RelationInfo( base.Factory, typeof(Prm.BusinessObject.ListeRxWSClinicCenter), typeof(Prm.BusinessObject.ReleRxWSClinicCenterClinicDirectory), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" ) ;
      if ( propName == "eRxWSClinicDirectoryUid" ) return new Neo.Core.Util.RelationInfo( base.Factory, typeof(Prm.BusinessObject.ListeRxWSClinicDirectory), typeof(Prm.BusinessObject.ReleRxWSClinicCenterClinicDirectory), "eRxWSClinicDirectoryUid", "eRxWSClinicDirectoryUid" ) ;
      return null ;
    }

    /// <summary>
    /// <para> Gets the actual name of the property type for which <paramref name="propName" /> is the 
    /// <see langword="XmlSerializer" /> corresponding <see langword="XmlRoot" />.
    /// </para>
    /// </summary>
    /// <param name="propName">Property or Column name, depends on your perspective.</param>
    /// <returns>The actual property type name of the target XmlSerilizer Root, if exists or else it will throws an 
    /// <see langword="ApplicationException" />.</returns>
    /// <exception cref="ApplicationException"> condition. Property not Found. </exception>
    public override String GetXmlPropertyRootName( string propName ) 
    {
      // No property of this entity maps to an XML root, so every name throws.
      throw new ApplicationException( "Unable to find property " + propName ) ;
    }

    #endregion
    #region Constants

    private static readonly string[] pkcolumns = new string[] {
      "ReleRxWSClinicCenterClinicDirectoryUid"
    } ;

    /// <summary>
    /// The order should match WriteBasicSchema, and the attributes array repeats this same list.
    /// </summary>
    private static readonly string[] columns = new string[] {
      "ReleRxWSClinicCenterClinicDirectoryUid",
      "eRxWSClinicDirectoryUid",
      "eRxWSClinicCenterUid",
      "LastModifiedDate",
      "LastModifiedByUid"
    } ;

    private static readonly string[] attributes = new string[] {
      "ReleRxWSClinicCenterClinicDirectoryUid",
      "eRxWSClinicDirectoryUid",
      "eRxWSClinicCenterUid",
      "LastModifiedDate",
      "LastModifiedByUid"
    } ;

    private static readonly string[] relations = new string[] {
      "eRxWSClinicCenter",
      "eRxWSClinicDirectory"
    } ;

    private static readonly string[] uniqueindexes = new string[] {
      "IX_ReleRxWSClinicCenterClinicDirectory"
    } ;

    private static readonly string[] largeProperties = new string[] {
    } ;

    private static readonly StringDictionary extendedProperties = new StringDictionary() ;

    /// <summary>
    /// This is null because the table has no class mapping column, which agrees with ClassMapColumn
    /// returning null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null ;

    #endregion
  }
}
