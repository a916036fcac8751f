namespace cyviRix.Prm.BusinessObject
{
   using System.Diagnostics.CodeAnalysis;
   using System;
   using System.Collections.Generic;
   using System.Data;
   using System.Collections;
   using System.Collections.Specialized;
   using Neo.Core.Util;
   using Neo.Core;
   using Neo.Framework;

   /// <summary>
   ///  C# ViewFindPEParentSystemMap for ViewFindPEParentSystem class
   ///  SQL Table = ViewFindPEParentSystem
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewFindPEParentSystemMap : EntityMap
   {
      /// <summary>
      /// There is one key column and it must also appear in columns, since WriteBasicSchema builds
      /// the primary key from it.
      /// </summary>
      private static readonly String[] pkcolumns = {"RelPETemplateParentSystemUid"};
      /// <summary>
      /// Order and names must match WriteBasicSchema and the switch statements below; HasColumn
      /// searches only this array.
      /// </summary>
      private static readonly String[] columns = {
         "RelPETemplateParentSystemUid","PETemplateUid","PEParentSystemUid","AgeGroupUid",
         "DisplayOrder","GenderUid","ColorID","UserDefined","ParentSystemClinicCenterOverride","ParentSystemProviderOverride",
         "ExternalID","Name","Notes","TemplateName","TemplateClinicCenterOverride",
         "TemplateProviderOverride","Inactive"
      };
      /// <summary>
      /// Attribute names equal the column names one to one, so a renamed column must be renamed
      /// here too.
      /// </summary>
      private static readonly String[] attributes = {
         "RelPETemplateParentSystemUid","PETemplateUid","PEParentSystemUid","AgeGroupUid",
         "DisplayOrder","GenderUid","ColorID","UserDefined","ParentSystemClinicCenterOverride","ParentSystemProviderOverride",
         "ExternalID","Name","Notes","TemplateName","TemplateClinicCenterOverride",
         "TemplateProviderOverride","Inactive"
      };
      private static readonly String[] relations = {
      };
      private static readonly String[] uniqueindexes = {
      };
      private static readonly String[] largeProperties = {
      };
      private static readonly StringDictionary extendedProperties = new StringDictionary();
      /// <summary>
      /// Null because the view has no class map column; ClassMapColumn also returns null.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
      /// <summary>
      /// Creates List of ViewFindPEParentSystem
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
          EntityObjectList<ViewFindPEParentSystem> retList = new EntityObjectList<ViewFindPEParentSystem>();
          // A null list yields an empty list rather than an exception.
          if (list != null) retList.AddRange(list);
          return retList;
      }
      /// <summary>
      /// Returns Type of ViewFindPEParentSystem
      /// </summary>
      public override Type ObjectType
      {
          get { return typeof(ViewFindPEParentSystem); }
      }
      /// <summary>
      /// Returns Type of EntityObjectList<ViewFindPEParentSystem>
      /// </summary>
      public override Type ObjectTypeList
      {
          get { return typeof(EntityObjectList<ViewFindPEParentSystem>); }
      }
      /// <summary>
      /// Returns ViewFindPEParentSystem
      /// </summary>
      public override String TableName
      {
          get { return "ViewFindPEParentSystem"; }
      }
      /// <summary>
      /// Returns the Primary key columns of ViewFindPEParentSystem
      /// </summary>
      public override String[] PrimaryKeyColumns
      {
          get { return pkcolumns; }
      }
      /// <summary>
      /// Returns the column names
      /// </summary>
      public override String[] Columns
      {
          get { return columns; }
      }
      /// <summary>
      /// Returns the attribute names
      /// </summary>
      public override String[] Attributes
      {
          get { return attributes; }
      }
      /// <summary>
      /// Returns the relation names
      /// </summary>
      public override String[] Relations
      {
          get { return relations; }
      }
      /// <summary>
      /// Returns the large Properties of "large" property names
      /// </summary>
      public override String[] LargeProperties
      {
          get { return largeProperties; }
      }
      /// <summary>
      /// Returns the classMaps
      /// </summary>
      public override IDictionary<object, Type> ClassMaps
      {
          get { return classMaps; }
      }
      /// <summary>
      /// Returns <code>true</code> if this is a read-only table
      /// </summary>
      public override bool IsView
      {
          // True marks the view read-only, which is why the custom insert, update and delete flags
          // below are all false.
          get { return true; }
      }
      /// <summary>
      /// Returns <code>True</code> if this is a UDF read-only table
      /// </summary>
      public override bool IsUDFView
      {
          get { return false; }
      }
      /// <summary>
      /// Returns <code>true</code> if this class has custom update provider
      /// </summary>
      public override bool CustomUpdateCommand
      {
          get { return false; }
      }
      /// <summary>
      /// Returns <code>true</code> if this class has custom insert provider
      /// </summary>
      public override bool CustomInsertCommand
      {
          get { return false; }
      }
      /// <summary>
      /// Returns <code>true</code> if this class has custom delete provider
      /// </summary>
      public override bool CustomDeleteCommand
      {
          get { return false; }
      }
      /// <summary>
      /// Returns the database suffix
      /// </summary>
      public override string DatabaseSuffix
      {
         get { return ""; }
      }
      /// <summary>
      /// Returns the class map column
      /// </summary>
      public override string ClassMapColumn
      {
          get { return null; }
      }
      /// <summary>
      /// Returns  the unique indexes
      /// </summary>
      public override string[] UniqueIndexes
      {
         get { return uniqueindexes; }
      }
      /// <summary>
      /// Returns  the unique index columns
      /// </summary>
      /// <param name="uniqueIndex">Unique index name</param>
      public override String[] GetUniqueIndexColumns(string uniqueIndex)
      {
       // There are no unique indexes, so every name gives null, not an empty array.
       return null;
      }
      /// <summary>
      /// Returns any extended properties
      /// </summary>
       public override System.Collections.Specialized.StringDictionary ExtendedProperties
       {
           get { return extendedProperties; }
       }
      /// <summary>
      /// Returns IDictionary of  RelationInfos 
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
       // Hashtable of capacity 0 because the view has no relations.
       IDictionary retRelInfos = new Hashtable(0);
       return retRelInfos;
      }
      /// <summary>
      /// Returns the IPkInitializer object
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
       // New keys are generated as Guids, matching the Guid type of RelPETemplateParentSystemUid.
       return new NewGuidPkInitializer();
      }
      /// <summary>
      /// Write the (ViewFindPEParentSystem) schema into given data only DataTable
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
          DataColumn column = table.Columns.Add("RelPETemplateParentSystemUid", typeof(System.Guid));
          // Unique is set before PrimaryKey is assigned at the end; the primary key needs the
          // column to hold no duplicates.
          column.Unique = true;
          column = table.Columns.Add("PETemplateUid", typeof(System.Guid));
          column = table.Columns.Add("PEParentSystemUid", typeof(System.Guid));
          column = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
          // AllowDBNull applies to the column just added; columns that never set it keep the
          // DataColumn default.
          column.AllowDBNull = true;
          column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
          column = table.Columns.Add("GenderUid", typeof(System.Guid));
          column.AllowDBNull = true;
          column = table.Columns.Add("ColorID", typeof(System.Int16));
          column = table.Columns.Add("UserDefined", typeof(System.Int16));
          // The four override columns are strings in the DataTable but map to KdbOverride in
          // GetPropertyType and to XML in GetPropertyTypeName.
          column = table.Columns.Add("ParentSystemClinicCenterOverride", typeof(System.String));
          column.AllowDBNull = true;
          column = table.Columns.Add("ParentSystemProviderOverride", typeof(System.String));
          column.AllowDBNull = true;
          column = table.Columns.Add("ExternalID", typeof(System.String));
          column.AllowDBNull = true;
          column = table.Columns.Add("Name", typeof(System.String));
          column = table.Columns.Add("Notes", typeof(System.String));
          column.AllowDBNull = true;
          column = table.Columns.Add("TemplateName", typeof(System.String));
          column = table.Columns.Add("TemplateClinicCenterOverride", typeof(System.String));
          column.AllowDBNull = true;
          column = table.Columns.Add("TemplateProviderOverride", typeof(System.String));
          column.AllowDBNull = true;
          column = table.Columns.Add("Inactive", typeof(System.Boolean));
          // The primary key is set last, after every column exists.
          table.PrimaryKey = new DataColumn[] {table.Columns["RelPETemplateParentSystemUid"]};
      }
      /// <summary>
      /// This method checks whether the class contains specific Property
      /// </summary>
      /// <param name="propName"> Property Name to be checked </param>
      /// <returns> returns true, if the specific property exists in the class else false </returns>
      public override bool HasColumn(string propName)
      {
         for (int i = 0; i < columns.Length; i++)
         {
            // The comparison is exact and case-sensitive, so "name" does not match "Name".
            if (columns[i] == propName) return true;
         }
         return false;
      }
      /// <summary>
      /// Returns <code>true</code> if the property is required
      /// </summary>
      public override bool IsRequired(string propName)
      {
         // Matches the columns that WriteBasicSchema leaves without AllowDBNull = true.
         switch (propName)
         {
         case "RelPETemplateParentSystemUid": return true;
         case "PETemplateUid": return true;
         case "PEParentSystemUid": return true;
         case "DisplayOrder": return true;
         case "ColorID": return true;
         case "UserDefined": return true;
         case "Name": return true;
         case "TemplateName": return true;
         case "Inactive": return true;
         default: return false;
         }
      }
      /// <summary>
      /// Returns <code>true</code> if the property is hidden property
      /// </summary>
      public override bool IsHidden(string propName)
      {
         return false;
      }
      /// <summary>
      /// Returns <code>true</code> if the property is large type property
      /// </summary>
      public override bool IsLargeProperty(string propName)
      {
         return false;
      }
      /// <summary>
      /// Returns maximum size of property
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch (propName)
         {
         // Sizes are character lengths of the VARCHAR columns; -1 means no size is given, as for
         // XML and TEXT.
         case "ExternalID": return 25;
         case "Name": return 100;
         case "TemplateName": return 100;
         default: return -1;
         }
      }
      /// <summary>
      /// Returns scale of property
      /// </summary>
      public override int GetPropertyScale(string propName)
      {
         switch (propName)
         {
         default: return -1;
         }
      }
      /// <summary>
      /// Returns precision of property
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         switch (propName)
         {
         // Precision follows the SQL type: INTEGER 10 digits, SMALLINT 5, TINYINT 3, even though
         // UserDefined is read as Int16.
         case "DisplayOrder": return 10;
         case "ColorID": return 5;
         case "UserDefined": return 3;
         default: return -1;
         }
      }
      /// <summary>
      /// Returns datetimebehavior of property
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
         // No column is a date, so every name falls through to SmallDateTime.
         default: return DateTimeBehavior.None;
         }
      }
      /// <summary>
      /// Returns property DB type name
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
         case "RelPETemplateParentSystemUid": return "UNIQUEIDENTIFIER";
         case "PETemplateUid": return "UNIQUEIDENTIFIER";
         case "PEParentSystemUid": return "UNIQUEIDENTIFIER";
         case "AgeGroupUid": return "UNIQUEIDENTIFIER";
         case "DisplayOrder": return "INTEGER";
         case "GenderUid": return "UNIQUEIDENTIFIER";
         case "ColorID": return "SMALLINT";
         case "UserDefined": return "TINYINT";
         case "ParentSystemClinicCenterOverride": return "XML";
         case "ParentSystemProviderOverride": return "XML";
         case "ExternalID": return "VARCHAR";
         case "Name": return "VARCHAR";
         case "Notes": return "TEXT";
         case "TemplateName": return "VARCHAR";
         case "TemplateClinicCenterOverride": return "XML";
         case "TemplateProviderOverride": return "XML";
         case "Inactive": return "BIT";
         // An unknown name throws here, whereas GetPropertyType passes unknown names to the base
         // class.
         default: throw new ApplicationException("Unable to find property " + propName);
         }
      }
      /// <summary>
      /// Returns Type of the given property
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
         switch (propName)
         {
         case "RelPETemplateParentSystemUid": return typeof(System.Guid);
         case "PETemplateUid": return typeof(System.Guid);
         case "PEParentSystemUid": return typeof(System.Guid);
         case "AgeGroupUid": return typeof(System.Guid);
         case "DisplayOrder": return typeof(System.Int32);
         case "GenderUid": return typeof(System.Guid);
         case "ColorID": return typeof(System.Int16);
         case "UserDefined": return typeof(System.Int16);
         case "ParentSystemClinicCenterOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
         case "ParentSystemProviderOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
         case "ExternalID": return typeof(System.String);
         case "Name": return typeof(System.String);
         case "Notes": return typeof(System.String);
         case "TemplateName": return typeof(System.String);
         case "TemplateClinicCenterOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
         case "TemplateProviderOverride": return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
         case "Inactive": return typeof(System.Boolean);
         default: return base.GetPropertyType(propName);
         }
      }
      /// <summary>
      /// Returns JoinPropertyInfo of  the given property
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch (propName)
         {
         default: return null;
         }
      }
      /// <summary>
      /// Returns xml property root name
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
         switch (propName)
         {
         // Only the four override columns have an XML root; any other name throws.
         case "ParentSystemClinicCenterOverride": return KdbOverrideBase.RootName;
         case "ParentSystemProviderOverride": return KdbOverrideBase.RootName;
         case "TemplateClinicCenterOverride": return KdbOverrideBase.RootName;
         case "TemplateProviderOverride": return KdbOverrideBase.RootName;
         default: throw new ApplicationException("Unable to find property " + propName);
         }
      }
   }
}
