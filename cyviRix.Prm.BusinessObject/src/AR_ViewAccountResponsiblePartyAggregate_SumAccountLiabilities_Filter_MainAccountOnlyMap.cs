namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Collections.Specialized;
	using System.Xml.Serialization;
    using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

    /// <summary>
    /// Class that defines the mapping info for the ar_viewaccountresponsiblepartyaggregate_sumaccountliabilities_filter_mainaccountonly table.
    /// This is used internally by the Neo Framework.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyMap : EntityMap
    {
      /// <summary>
      /// A null input gives an empty list, not null.
      /// </summary>
      public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
      {
        EntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> eolist = new EntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
        if(list != null) 
        {
          eolist.AddRange(list);
        }
        return eolist;
      }

      #region Basic Properties
      /// <summary>
      /// Must list the same columns, in the same order, as the key arrays passed by the factory's
      /// FindObject and ReplaceObject.
      /// </summary>
      private static readonly string[] pkcolumns = {"AccountResponsiblePartyUid"};
      /// <summary>
      /// <para>Gets an array of table column names that constitute the primary key for this type.</para>
      /// </summary>
      public override string[] PrimaryKeyColumns	{ get { return pkcolumns; } }
      /// <summary>
      /// <para>Gets the .NET Type of the ObjectBase class associated with this EntityMap.</para>
      /// </summary>
      public override Type ObjectType	{ get { return typeof(AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly);} }
      /// <summary>
      /// <para>Gets the .NET List Type of the ObjectBase class associated with this EntityMap.</para>
      /// </summary>
      public override Type ObjectTypeList	{ get { return typeof(EntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>);} }

      /// <summary>
      /// Columns and attributes must stay the same length and order as the columns added in
      /// WriteBasicSchema.
      /// </summary>
      private static readonly string[] columns = {"AccountResponsiblePartyUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance"};

      private static readonly string[] attributes = {"AccountResponsiblePartyUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance"};

      /// <summary>
      /// No relations are declared, so GetRelationInfos and GetPropertyRelationInfo have nothing to
      /// return.
      /// </summary>
      private static readonly string[] relations = {};

      private static readonly string[] uniqueindexes = {};

      private static readonly string[] largeProperties = {};

      private static readonly StringDictionary extendedProperties = new StringDictionary();	

      private static readonly IDictionary<object, Type> classMaps = null;

      /// <summary>
      /// <para>Gets the table name associated with this EntityMap.</para>
      /// </summary>
      public override string TableName { get { return "AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly"; } }
      /// <summary>
      /// <para>Gets the array of table column names.</para>
      /// </summary>
      public override string[] Columns { get { return columns; } }
      /// <summary>
      /// <para>Gets the array of attributes.</para>
      /// </summary>
      public override string[] Attributes { get { return attributes; } }
      /// <summary>
      /// <para>Gets an array of table relation names.</para>
      /// </summary>
      public override string[] Relations { get { return relations; } }
      /// <summary>
      /// <para>Gets an array of table unique index names.</para>
      /// </summary>
      public override string[] UniqueIndexes { get { return uniqueindexes; } }
      /// <summary>
      /// Gets map data for properties flagged as large
      /// </summary>
      public override string[]  LargeProperties	{ get { return largeProperties; } }
      /// <summary>
      /// <para>Gets the database object suffix for the EntityObject data.</para>
      /// </summary>
      public override string DatabaseSuffix { get { return ""; } }
      /// <summary>
      /// <para>Gets the ClassMaps for this type.</para>
      /// </summary>
      public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
      /// <summary>
      /// <para>Gets the interger value mapping of which column or relation defines the instance class type.</para>
      /// </summary>
      public override string ClassMapColumn { get { return null; } }
      /// <summary>
      /// <para>Gets a boolean value indicating whether or not this type is defined as a view.</para>
      /// </summary>
      public override bool IsView { get { return true; } }
      /// <summary>
      /// <para>Gets a boolean value indicating whether or not this type is defined as a table based user-defined function.</para>
      /// </summary>
      public override bool IsUDFView { get { return false; } }
      /// <summary>
      /// <para>Gets the unique index columns by index name.</para>
      /// </summary>
      /// <param name="uniqueIndex"></param>
      public override string[] GetUniqueIndexColumns( string uniqueIndex )
      {
        // There are no unique indexes, so no index name resolves to columns.
        return null;
      }
      /// <summary>
      /// <para>Whether or not the type has an update stored procedure hand writen and therefore needs to be called instead of internally generated sql.</para>
      /// </summary>
      public override bool CustomUpdateCommand { get { return false; } }
      /// <summary>
      /// <para>Whether or not the type has an insert stored procedure hand writen and therefore needs to be called instead of internally generated sql.</para>
      /// </summary>
      public override bool CustomInsertCommand { get { return false; } }
      /// <summary>
      /// <para>Whether or not the type has an delete stored procedure hand writen and therefore needs to be called instead of internally generated sql.</para>
      /// </summary>
      public override bool CustomDeleteCommand { get { return false; } }
      /// <summary>
      /// <para>Gets the PkInitializer instance that is associated with this entity map.</para>
      /// </summary>
      /// <returns>Returns the primary key initializer that is needed when objects are created in memory.</returns>
      public override IPkInitializer GetPkInitializer()
      {
        // A new-GUID initializer is declared, although as a view this type is only read.
        return new Neo.Framework.NewGuidPkInitializer();
      }
      /// <summary>
      /// <para>Gets the ExtendedProperties for this type.</para>
      /// </summary>
      public override StringDictionary ExtendedProperties{ get{ return extendedProperties; } }
      #endregion
      #region Bulk Retrieving and Saving Methods
      protected override IDictionary GetRelationInfos()
      {
        IDictionary relationInfos = new Hashtable(0);
        return relationInfos;
      }
      #endregion

      #region Helper Methods
      protected override void WriteBasicSchema(DataTable table)
      {
        DataColumn c;
        //Create the Columns
          c = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
          // Unique matches the single-column primary key set at the end of this method.
          c.Unique=true;
          c = table.Columns.Add("Liability", typeof(System.Decimal));
          // All money columns allow DBNull, which is why the Base class offers Null-returning
          // variants.
          c.AllowDBNull=true;
          c = table.Columns.Add("AssignedLiability", typeof(System.Decimal));
          c.AllowDBNull=true;
          c = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
          c.AllowDBNull=true;
          c = table.Columns.Add("AssignedLiabilityBalance", typeof(System.Decimal));
          c.AllowDBNull=true;

        //Create the primary key
          table.PrimaryKey = new DataColumn[] {table.Columns["AccountResponsiblePartyUid"]};
      }
      /// <summary>
      /// Linear scan over five names; matching is exact and case-sensitive.
      /// </summary>
      public override bool HasColumn(string propName)
      {
        foreach( string name in columns)
        {
          if(name == propName)
            return true;
        }
        return false;
      }

      /// <summary>
      /// Only the key is required; this matches IsComplete in the Base class.
      /// </summary>
      public override bool IsRequired( string propName )
      {
        if(propName == "AccountResponsiblePartyUid")
        {
          return true;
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
      public override int GetPropertyMaxSize(string propName)
      {
        switch(propName)
        {
          default:
            return -1;
        }
      }
      public override int GetPropertyScale(string propName)
      {
        switch(propName)
        {
          default:
            return -1;
        }
      }
      /// <summary>
      /// Precision 19 matches the MONEY SQL type reported by GetPropertyTypeName; the scale is left
      /// at -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
        switch(propName)
        {
          case "Liability":
            return 19;
          case "AssignedLiability":
            return 19;
          case "LiabilityBalance":
            return 19;
          case "AssignedLiabilityBalance":
            return 19;
          default:
            return -1;
        }
      }
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
        switch(propName)
        {
          default:
            return default(DateTimeBehavior);
        }
      }
      public override string GetPropertyTypeName(string propName)
      {
          switch (propName)
          {
              case "AccountResponsiblePartyUid":
                  return "UNIQUEIDENTIFIER";
              case "Liability":
                  return "MONEY";
              case "AssignedLiability":
                  return "MONEY";
              case "LiabilityBalance":
                  return "MONEY";
              case "AssignedLiabilityBalance":
                  return "MONEY";
              default:
                  // Unknown names throw here, while GetPropertyType falls back to the base class
                  // instead.
                  throw new ApplicationException("Unable to find property " + propName);
          }
      }
          public override Type GetPropertyType(string propName)
          {
              switch (propName)
              {
                  case "AccountResponsiblePartyUid":
                      return typeof(System.Guid);
                  case "Liability":
                      return typeof(System.Decimal);
                  case "AssignedLiability":
                      return typeof(System.Decimal);
                  case "LiabilityBalance":
                      return typeof(System.Decimal);
                  case "AssignedLiabilityBalance":
                      return typeof(System.Decimal);
                  default:
                      return base.GetPropertyType(propName);
              }
          }
          public override RelationInfo GetPropertyRelationInfo(string propName)
          {
              switch(propName)
              {
                
                default: 
                  return null;
              }
          }
          public override string GetXmlPropertyRootName(string propName)
          {
              switch(propName)
              {
                default: 
                  // No property has an XML root name, so every call throws.
                  throw new ApplicationException("Unable to find property " + propName);
              }
          }
      #endregion
    }
}
