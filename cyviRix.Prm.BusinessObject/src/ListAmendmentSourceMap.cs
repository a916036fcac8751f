using Neo.Core;
using Neo.Core.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// 
    /// This class is used to create new listamendmentsource objects.
    /// 
    /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListAmendmentSourceMap : EntityMap {
    /// <summary>
    /// 
    /// This is a helper function used to create a list of listamendmentsources from a underlying list of entities.
    /// 
    /// </summary>
     public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
       // An empty list is returned rather than null when the input is null, so callers can always
       // enumerate the result.
       EntityObjectList<ListAmendmentSource> o = new EntityObjectList<ListAmendmentSource>();
       if(list != null) { 
         ((EntityObjectCollection<ListAmendmentSource>)o).AddRange(list);
       }
       return o;
    }
     /// <summary>
     /// The key column must also appear in columns and attributes, and it must match the key set in
     /// WriteBasicSchema and the initializer in GetPkInitializer.
     /// </summary>
     private static readonly String[] pkcolumns = {"AmendmentSourceUid"};
     /// <summary>
     /// The columns and attributes arrays are parallel, so an entry added to one must be added at
     /// the same position in the other.
     /// </summary>
     private static readonly String[] columns = { "AmendmentSourceUid","ExternalID","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
     private static readonly String[] attributes = { "AmendmentSourceUid","ExternalID","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
     /// <summary>
     /// These empty arrays mean the table has no relations, unique indexes or large properties;
     /// GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty agree with that.
     /// </summary>
     private static readonly String[] relations = {};
     private static readonly String[] uniqueindexes = {};
     private static readonly String[] largeProperties = {};
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
     /// <summary>
     /// Null means there is no class-per-row mapping, so every row loads as ListAmendmentSource;
     /// ClassMapColumn is null to match.
     /// </summary>
     private static readonly IDictionary<object,Type> classMaps = null;
      /// <summary>
      /// 
      /// Returns the type of this object.
      /// 
      /// </summary>
      public override Type ObjectType { 
        get { return  typeof(ListAmendmentSource); }
      }
      /// <summary>
      /// 
      /// Returns the type of the ListAmendmentSource list object.
      /// 
      /// </summary>
      public override Type ObjectTypeList { 
        get { return  typeof(EntityObjectList<ListAmendmentSource>); }
      }
   
      /// <summary>
      /// 
      /// Returns the name of the table this entity object is mapped to.
      /// 
      /// </summary>
      public override String TableName { 
        get { return "ListAmendmentSource"; }
      }
      /// <summary>
      /// 
      /// Returns the primary keys of this entity object.
      /// 
      /// </summary>
      public override String[] PrimaryKeyColumns { 
        get { return pkcolumns; }
      }
      /// <summary>
      /// 
      /// Returns the field names of this entity object.
      /// 
      /// </summary>
      public override String[] Columns {
        get { return columns; }
      }
      /// <summary>
      /// 
      /// Returns the attributes of this entity object.
      /// 
      /// </summary>
      public override String[] Attributes {
        get { return attributes; }
      }
      /// <summary>
      /// 
      /// Returns the list of relations for, the underlying DataTable.
      /// 
      /// </summary>
      public override String[] Relations {
        get { return relations; }
      }
      /// <summary>
      /// 
      /// Returns the list of large columns for, the underlying DataTable.
      /// 
      /// </summary>
       public override string[] LargeProperties {
       get { return largeProperties; }
      }
      /// <summary>
      /// 
      /// Returns a IDictionary<object, Type> of class maps for this entity.
      ///
      /// This makes it possible to determine the object type based on column values. This is used by 
      /// EntityObjectLoader by ReadFromReader function to determine which EntityObject instance, the row shohuld
      /// be created as.
      /// 
      /// </summary>
      public override IDictionary<object, Type> ClassMaps { 
        get {return classMaps;} 
      }
      /// <summary>
      /// 
      /// Returns true if, this class represents a database view.
      /// 
      /// </summary>
       public override bool IsView { 
        get { return false;}
       }

      /// <summary>
      /// 
      /// Returns true if, this class represents a user defined database view.
      /// 
      /// </summary>
       public override bool IsUDFView { 
        get { return false;}
       }


      /// <summary>
      /// 
      /// Returns true if, this class has a custom update command.
      /// If this is true you are required to define  
      /// 
      /// public override SqlCommand GetUpdateCommand(List<string> columnNames, EntityContext ctx, byte[] version)
      ///
      /// </summary>
       public override bool CustomUpdateCommand { 
        get { return false;}
       }
      /// <summary>
      /// 
      /// Returns true if, this class has a custom insert command.
      /// If this is true you are required to define  
      /// 
      /// public override SqlCommand GetInsertCommand(List<string> columnNames, EntityContext ctx)
      ///
      /// </summary>
       public override bool CustomInsertCommand { 
        get { return false;}
       }


      /// <summary>
      /// 
      /// Returns true if, this class has a custom delete command.
      /// If this is true you are required to define  
      ///
      /// public override SqlCommand GetDeleteCommand(EntityContext ctx)
      ///
      /// </summary>
       public override bool CustomDeleteCommand { 
        get { return false;}
       }

      public override string DatabaseSuffix {
        get { return "";}
      }

      /// <summary>
      /// 
      /// Returns the column used to compare object types.
      /// 
      /// </summary>
      public override string ClassMapColumn {
        // This returns null because classMaps is also null, so no column decides the object type.
        get {return null ;} 
      }

      /// <summary>
      /// 
      /// Returns the unique indexes of this entity object.
      /// 
      /// </summary>
      public override String[] UniqueIndexes { 
        get { return uniqueindexes; }
      }

      /// <summary>
      /// 
      /// Returns the property names of the given unique index.
      /// 
      /// </summary>
      public override String[] GetUniqueIndexColumns(String uniqueIndex) {
          // This returns null for every name, which is consistent with the uniqueindexes array
          // being empty.
          return null;
      }
      /// <summary>
      /// 
      /// Retuns a collection of extended properties
      /// 
      /// </summary>
      public override StringDictionary ExtendedProperties
      {
            get {return extendedProperties;}
      }

      /// <summary>
      /// 
      /// Returns the descriptions for the relationships belonging to this entity.
      /// 
      /// </summary>
      protected override IDictionary GetRelationInfos() {
        // The table has no relations, so an empty Hashtable is returned rather than null.
        IDictionary result = new System.Collections.Hashtable(0);
        return result;
      }
      /// <summary>
      /// 
      /// Returns the PkInitializer used for creating new Primery Keys.
      /// 
      /// </summary>
      public override IPkInitializer GetPkInitializer() {
        // New keys are random Guids, which matches the Guid type of AmendmentSourceUid.
        return new NewGuidPkInitializer();
      }
      /// <summary>
      /// 
      /// This function is used to build an underlying DataTable when its needed.  This is used when CREATING a new
      /// database, From the schema. Used on rare occasions.
      /// 
      /// </summary>
      protected override void WriteBasicSchema(DataTable table) {
        DataColumn column;
        column = table.Columns.Add("AmendmentSourceUid", typeof(System.Guid));
		// Unique is set before PrimaryKey is assigned at the end; assigning the key also makes the
		// column unique and not null.
		column.Unique = true;
        column = table.Columns.Add("ExternalID", typeof(string));
        // Only ExternalID, Notes and LastModifiedByUid allow nulls here, which is the same set
        // that IsRequired reports as optional.
        column.AllowDBNull = true;
        column = table.Columns.Add("Inactive", typeof(bool));
        column = table.Columns.Add("Name", typeof(string));
        column = table.Columns.Add("UserDefined", typeof(short));
        column = table.Columns.Add("Notes", typeof(string));
        column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        // The key column must already exist when this runs, so this assignment must stay after the
        // Add calls.
        table.PrimaryKey = new DataColumn[]{table.Columns["AmendmentSourceUid"] };
      }
      /// <summary>
      /// 
      /// Returns true if the propName exists, false otherwise.
      /// 
      /// </summary>
      public override bool HasColumn(string propName){

         // The comparison is case-sensitive and ordinal, so "name" does not match "Name".
         foreach(string c in columns){
           if(c == propName) {
            return true;
           }
         }
         return false;
      }
      /// <summary>
      /// 
      /// This function returns a boolen value of TRUE if the propName is required to be NON NULL.   This is a check used for 
      /// the validation system, to verify NON NULLable columns have a none NULL value in the underlying datatable.
      /// 
      /// </summary>
      public override bool IsRequired(string propName) {
        // Keep this list in step with the nullability in WriteBasicSchema; a column that is
        // required here but allows DBNull would pass the schema and then fail validation.
        switch(propName){
         case "AmendmentSourceUid":
          return true;
         case "Inactive":
          return true;
         case "Name":
          return true;
         case "UserDefined":
          return true;
         case "LastModifiedDate":
          return true;
         default:
          return false;
        }
      }



     /// <summary>
     /// This function returns a boolen value of TRUE if the propName is marked as being a Hidden Property.
     /// Meaning, the UI should not allow this property to be accessed or viewed.
     /// </summary>
     public override bool IsHidden(string propName) {
        switch(propName){
         default:
          return false;
        }
     }
    /// <summary>
    /// This function returns a boolen value of TRUE if the propName has been marked to be Large.
    /// This was designed so the EntityObjectLoader could intelligently build the SQL statement for retrieving a
    /// list of entities and not retrieve these large properties by default.
    ///
    /// You can also change this value at runtime using the QualifierEx SetSelectedColumns and SetOmitColumns methods.
    /// </summary>
    public override bool IsLargeProperty(string propName) {
      switch(propName){
        default:
          return false;

      }
    }
        /// <summary>
        /// 
        /// This function returns the max number of bytes for a given propName.   This is used for the validation system to 
        /// verify the value set will fit into the at least the underlying DataTable.   This is also used to determine the length of a column
        /// during Database CREATE from schema.
        /// 
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
          // A return of -1 means no limit is checked; for example, a 101-character Name fails the
          // check, while Notes has no limit because it is stored as TEXT.
          switch(propName) {
           case "ExternalID":
            return 25;
           case "Name":
            return 100;
          default:
            return -1;
          }
        }
        /// <summary>
        /// 
        /// Returns the scale size of a numeric column.
        ///         
        /// </summary>
        public override int GetPropertyScale(string propName) {
          switch(propName) {
          default:
            return -1;
          }
        }
        /// <summary>
        /// 
        /// Returns the precision size of a numeric column.
        /// 
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
          // UserDefined is stored as TINYINT but exposed as short, so values must fit 0 to 255
          // even though a short allows more.
          switch(propName) {
           case "UserDefined":
            return 3;
          default:
            return -1;
          }
        }
        /// <summary>
        /// 
        /// This function is used to determine the DateTimeBehavior of a property.
        /// It returns DateTimeBehavior.None by default.
        /// 
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                    case "LastModifiedDate":
                        // LastModifiedDate is stored as UTC, so the value is converted from local
                        // time on the way in; the other columns are stored unchanged.
                        return DateTimeBehavior.Utc;
                    default:
                        return DateTimeBehavior.None;
                }
        }

        /// <summary>
        /// 
        /// This function is used to determint the column DataType. It is used by the ObjectContext for creating SqlParameters using the
        /// SqlTypeFactory.   It is used by the ObjectContext in verifying table schemas and also on rare occassions used when creating
        /// the "FindAll" TableAdapters in the ITappsGenerator.
        /// 
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
          switch(propName) {
           case "AmendmentSourceUid":
            return "UNIQUEIDENTIFIER";
           case "ExternalID":
            return "VARCHAR";
           case "Inactive":
            return "BIT";
           case "Name":
            return "VARCHAR";
           case "UserDefined":
            // The database type is TINYINT, but GetPropertyType reports short, so the two must
            // stay mapped as a pair.
            return "TINYINT";
           case "Notes":
            return "TEXT";
           case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
           case "LastModifiedDate":
            return "DATETIME";
          }
          // An unknown name throws here, while GetPropertyType falls back to the base class
          // instead.
          throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// 
        /// Returns the property type of a given propID.
        /// 
        /// </summary>
        public override Type GetPropertyType(string propName) {
          switch(propName) {
           case "AmendmentSourceUid":
            return typeof(System.Guid);
           case "ExternalID":
            return typeof(String);
           case "Inactive":
            return typeof(Boolean);
           case "Name":
            return typeof(String);
           case "UserDefined":
            return typeof(short);
           case "Notes":
            return typeof(String);
           case "LastModifiedByUid":
            return typeof(System.Guid);
           case "LastModifiedDate":
            return typeof(System.DateTime);
          }
          // Unknown names go to the base class rather than throwing, which differs from
          // GetPropertyTypeName.
          return base.GetPropertyType(propName);
        }
        /// <summary>
        /// 
        /// This function returns the relation info of the relation column specified by the propName parameter.
        /// 
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
          switch(propName) {
          default:
            return null;
          }
        }
        /// <summary>
        /// 
        /// This function returns the root name used when writing xml properties.
        /// 
        /// </summary>
        public override String GetXmlPropertyRootName(string propName) {
          switch(propName) {
          }
          // With no cases, this throws for every property name.
          throw new ApplicationException("Unable to find property " + propName);
        }
		}
}
