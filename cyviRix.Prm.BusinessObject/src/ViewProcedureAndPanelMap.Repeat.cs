/*
 * Holds the mapping metadata that the Neo EntityMap base uses for ViewProcedureAndPanel, which is
 * marked as a database view with nine columns, a single Guid key named Uid and no relations.
 * Static arrays hold the key, column, attribute, relation, unique-index and large-property names,
 * and the overriding properties return those shared arrays. Per-property questions are answered by
 * string switches on the exact property name. Unmatched names get a default: false, -1, null or
 * DateTimeBehavior.None, the base result in GetPropertyType, or an ApplicationException in
 * GetPropertyTypeName and GetXmlPropertyRootName. WriteBasicSchema builds a DataTable whose column
 * names, order and CLR types match the columns array and GetPropertyType, so a column added to one
 * of them has to be added to all of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Map class for the ViewProcedureAndPanel entity. Every answer is fixed in code, so instances
/// carry no state of their own.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
public class ViewProcedureAndPanelMap : EntityMap
{
    /// <summary>
    /// Uid is the only key column. WriteBasicSchema sets the same column as the DataTable primary
    /// key, so the two must name the same column.
    /// </summary>
    private static readonly String[] pkcolumns = new String[]
    {
  "Uid"  };
    /// <summary>
    /// Column names in schema order. HasColumn scans this array, and WriteBasicSchema adds the
    /// columns in the same order.
    /// </summary>
    private static readonly String[] columns = new String[]
    {
  "Uid",
  "ExternalID",
  "Inactive",
  "Code",
  "Name",
  "IDDescription",
  "Notes",
  "UserDefined",
  "IsPanel"  };
    /// <summary>
    /// Same nine names in the same order as columns, because each property here maps to a column of
    /// the same name.
    /// </summary>
    private static readonly String[] attributes = new String[]
    {
  "Uid",
  "ExternalID",
  "Inactive",
  "Code",
  "Name",
  "IDDescription",
  "Notes",
  "UserDefined",
  "IsPanel"  };
    /// <summary>
    /// No relations are declared. This matches the empty table from GetRelationInfos and the null
    /// from GetPropertyRelationInfo.
    /// </summary>
    private static readonly String[] relations = new String[]
    {
    };
    /// <summary>
    /// No unique indexes are declared, so GetUniqueIndexColumns has no names to resolve.
    /// </summary>
    private static readonly String[] uniqueindexes = new String[]
    {
               };
    /// <summary>
    /// No property is large. This agrees with IsLargeProperty, which returns false for every name.
    /// </summary>
    private static readonly String[] largeProperties = new String[]
    {
                                                                            };
    /// <summary>
    /// A single static dictionary shared by every instance of this map. ExtendedProperties returns
    /// this same object, so any entry a caller adds is seen through all instances.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
 
    /// <summary>
    /// Wraps entities in a typed list. A null argument gives an empty list rather than an
    /// exception.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // The list is created as EntityObjectList but filled through a cast to
      // EntityObjectCollection, so that cast must succeed for AddRange to be reachable.
      IEntityObjectList mylist = new EntityObjectList<ViewProcedureAndPanel>();
      if (list != null)
        ((EntityObjectCollection<ViewProcedureAndPanel>)mylist).AddRange(list);
      return mylist;
    }
    
    /// <summary>
    /// Both type properties tie the map to ViewProcedureAndPanel and its typed list, matching what
    /// CreateEntityList builds.
    /// </summary>
    public override Type ObjectType { get { return typeof(ViewProcedureAndPanel); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewProcedureAndPanel>); } }
    
    public override String TableName
    {
      get
      {
        // Database object name. IsView marks it as a view rather than a table.
        return "ViewProcedureAndPanel";
      }
    }
    
    public override String[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }
    public override String[] Columns { get { return columns; } }
    
    public override String[] Attributes { get { return attributes; } }
    public override String[] Relations { get { return relations; } }
    public override String[] LargeProperties { get { return largeProperties; } }
    
    /// <summary>
    /// Stays null, like ClassMapColumn, so the map sets no discriminator column or subclass lookup.
    /// </summary>
    private static readonly IDictionary<Object, Type> classMaps = null;
    public override IDictionary<Object, Type> ClassMaps
    {
      get { return classMaps; }
    }
    /// <summary>
    /// Flags this as a plain view, not a UDF view, with no custom insert, update or delete commands
    /// and an empty database suffix.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override String ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    /// <summary>
    /// No index names are known, so every name, including null, reaches default and returns null.
    /// </summary>
    public override String[] GetUniqueIndexColumns(string uniqueIndex)
    {
      switch (uniqueIndex)
      {
        default:
                  return null;
      }

    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Returns a new empty Hashtable on every call, so callers never share or change one relation
    /// table.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary retVal =  new Hashtable(0);
      return retVal;
    }
    
    /// <summary>
    /// A new initializer on every call. Its name points to new Guid keys, which fits Uid being the
    /// Guid key column.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    
    /// <summary>
    /// Builds the in-memory schema. Each type here must match GetPropertyType, e.g. UserDefined is
    /// Int16 in both. Where this method sets AllowDBNull (ExternalID, Code, Notes, IsPanel), the
    /// columns are the ones IsRequired reports as not required.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      
      dc = table.Columns.Add("Uid", typeof(Guid));
      // Uid is flagged unique and then becomes the primary key below, matching pkcolumns.
      dc.Unique = true;
      dc = table.Columns.Add("ExternalID", typeof(String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Inactive", typeof(bool));
      dc = table.Columns.Add("Code", typeof(String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Name", typeof(String));
      dc = table.Columns.Add("IDDescription", typeof(String));
      dc = table.Columns.Add("Notes", typeof(String));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("UserDefined", typeof(Int16));
      dc = table.Columns.Add("IsPanel", typeof(bool));
      dc.AllowDBNull = true;
      // The key uses the Uid column object already added above, so it must come after the column
      // is created.
      table.PrimaryKey = new DataColumn[]
      {
  table.Columns["Uid"]  };
      }
      
      /// <summary>
      /// Linear, case-sensitive search of Columns using string equality. For example, "Name"
      /// returns true, while "name" and null return false.
      /// </summary>
      public override bool HasColumn(String propName)
      {
        foreach (String col in Columns)
          {
            if (col == propName)
              return true;
              }
              return false;
              }
              /// <summary>
              /// Exactly five properties are required: Uid, Inactive, Name, IDDescription and
              /// UserDefined. Other known columns and any unknown name return false.
              /// </summary>
              public override bool IsRequired(String propName)
              {
                switch (propName)
                  {
                    case "Uid":
              { return true; }
              case "Inactive":
              { return true; }
              case "Name":
              { return true; }
              case "IDDescription":
              { return true; }
              case "UserDefined":
              { return true; }
          }
          return false;
          }
          
          /// <summary>
          /// No case labels, so every name, known or not, counts as not hidden.
          /// </summary>
          public override  bool IsHidden(String propName)
          {
            switch (propName)
              {
                          }
                          return false;
                          }
                          /// <summary>
                          /// No case labels, so this returns false for all names, in line with the
                          /// empty largeProperties array.
                          /// </summary>
                          public override  bool IsLargeProperty(String propName)
                          {
                            switch (propName)
                              {
                              }
                              return false;
                              }
                              /// <summary>
                              /// Only the four VARCHAR columns have a length: ExternalID 25, Code
                              /// 30, Name 750, IDDescription 783. Every other name gets -1, e.g.
                              /// Notes, which is TEXT, or a misspelled name.
                              /// </summary>
                              public override int GetPropertyMaxSize(String propName)
                              {
                                switch (propName)
                                  {
                                    case "ExternalID":
                              {
                                return 25;
                                }
                                case "Code":
                              {
                                return 30;
                                }
                                case "Name":
                              {
                                return 750;
                                }
                                case "IDDescription":
                              {
                                return 783;
                                }
                          }
                          return -1;
                          }
                          
                          /// <summary>
                          /// No property has a scale, so every name gets -1.
                          /// </summary>
                          public override int GetPropertyScale(String propName)
                          {
                            switch (propName)
                              {
                                        }
                                        return -1;
                                        }
                                        
                                        /// <summary>
                                        /// Only UserDefined has a precision. Its value of 3 matches
                                        /// the three digits of TINYINT's largest value, 255. Every
                                        /// other name gets -1.
                                        /// </summary>
                                        public override int GetPropertyPrecision(String propName)
                                        {
                                          switch (propName)
                                            {
                                              case "UserDefined":
                                        {
                                          return 3;
                                          }
                                    }
                                    return -1;
                                    }
                                    
                                    /// <summary>
                                    /// No case labels and no date columns in this map, so every
                                    /// name gets DateTimeBehavior.None.
                                    /// </summary>
                                    public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
                                    {
                                      switch (propName)
                                        {
                                                            }
                                                            return DateTimeBehavior.None;
                                                            }
                                                            
                                                            /// <summary>
                                                            /// Returns the SQL type name for each of the nine
                                                            /// columns. Unlike the size and precision lookups, an
                                                            /// unknown name is treated as an error rather than
                                                            /// given a default.
                                                            /// </summary>
                                                            public override String GetPropertyTypeName(String propName)
                                                            {
                                                              switch (propName)
                                                                {
                                                                  case "Uid":
                                                            {
                                                              return "UNIQUEIDENTIFIER";
                                                              }
                                                              case "ExternalID":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "Inactive":
                                                            {
                                                              return "BIT";
                                                              }
                                                              case "Code":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "Name":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "IDDescription":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "Notes":
                                                            {
                                                              return "TEXT";
                                                              }
                                                              case "UserDefined":
                                                            {
                                                              return "TINYINT";
                                                              }
                                                              case "IsPanel":
                                                            {
                                                              return "BIT";
                                                              }
                                                        }
                                                        // The message contains the requested name, so a
                                                        // misspelled property shows up in the exception
                                                        // text, e.g. "Unable to find property Nmae".
                                                        throw new ApplicationException("Unable to find property " + propName);
                                                        }
                                                        /// <summary>
                                                        /// Returns the CLR type for each column, matching
                                                        /// WriteBasicSchema. UserDefined is Int16 even though
                                                        /// its SQL type is TINYINT, and Int16 holds that
                                                        /// range of 0 to 255.
                                                        /// </summary>
                                                        public override Type GetPropertyType(String propName)
                                                        {
                                                          switch (propName)
                                                            {
                                                              case "Uid":
                                                        {
                                                          return typeof(Guid);
                                                          }
                                                          case "ExternalID":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "Inactive":
                                                        {
                                                          return typeof(bool);
                                                          }
                                                          case "Code":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "Name":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "IDDescription":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "Notes":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "UserDefined":
                                                        {
                                                          return typeof(Int16);
                                                          }
                                                          case "IsPanel":
                                                        {
                                                          return typeof(bool);
                                                          }
                                                    }
                                                    // Names not listed here are passed to the base map
                                                    // rather than rejected here.
                                                    return base.GetPropertyType(propName);
                                                    }
                                                    
                                                    /// <summary>
                                                    /// No relations exist, so every name gets null.
                                                    /// </summary>
                                                    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
                                                    {
                                                      switch (propName)
                                                        {
                                                                              }
                                                                              return null;
                                                                              }
                                                                              
                                                                              /// <summary>
                                                                              /// The switch has no cases, so every call throws
                                                                              /// ApplicationException, including calls with the
                                                                              /// nine known names such as "Uid".
                                                                              /// </summary>
                                                                              public override String GetXmlPropertyRootName(String propName)
                                                                              {
                                                                                switch (propName)
                                                                                  {
                                                                              }
                                                                              throw new ApplicationException("Unable to find property " + propName);
                                                                              }

                                                                              }
                                                                              }
