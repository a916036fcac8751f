/*
 * Maps the view ViewProcedureVaccine onto the Neo entity model and gives typed, read-only access
 * to its rows. ViewProcedureVaccineMap supplies the column names, CLR and database types, sizes,
 * required flags and the single Guid key, and WriteBasicSchema turns them into the DataTable that
 * the rows live in. ViewProcedureVaccineBase reads each column of its DataRow through GetRowValue,
 * while GetProperty, IsDBNullValue and IsComplete test the row for DBNull before or instead of
 * those typed reads. ViewProcedureVaccineRelation and ViewProcedureVaccineFactory copy, sort, find
 * or load rows through their base classes and the context, and cast the results to lists of
 * ViewProcedureVaccine. Column names are plain strings repeated in every member, so the arrays,
 * the schema, the switches, the getters and the null checks have to be kept in step.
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
/// The map for the read-only view ViewProcedureVaccine, with one row per vaccine and vaccine-type
/// link together with its procedure and age group. Column names repeat across the arrays, the
/// schema and the switches, and all of them must change together.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
public class ViewProcedureVaccineMap : EntityMap
{
    /// <summary>
    /// The link id RelVaccineTypeofVaccineUid is the only key. VaccineUid and ProcedureUid may
    /// repeat across rows.
    /// </summary>
    private static readonly String[] pkcolumns = new String[]
    {
  "RelVaccineTypeofVaccineUid"  };
    /// <summary>
    /// Columns and attributes keep the same fourteen names in the same order. HasColumn reads this
    /// array.
    /// </summary>
    private static readonly String[] columns = new String[]
    {
  "RelVaccineTypeofVaccineUid",
  "VaccineUid",
  "TypeofVaccineUid",
  "ProcedureUid",
  "Inactive",
  "ExternalID",
  "Name",
  "AgeGroupUid",
  "DisplayOrder",
  "UserDefined",
  "Notes",
  "Code",
  "TypeofVaccineName",
  "AgeGroupName"  };
    /// <summary>
    /// attributes is a separate array from columns even though it holds the same strings, so an
    /// edit to one is not seen through the other. Attributes hands out this array, while Columns
    /// and HasColumn use the other one.
    /// </summary>
    private static readonly String[] attributes = new String[]
    {
  "RelVaccineTypeofVaccineUid",
  "VaccineUid",
  "TypeofVaccineUid",
  "ProcedureUid",
  "Inactive",
  "ExternalID",
  "Name",
  "AgeGroupUid",
  "DisplayOrder",
  "UserDefined",
  "Notes",
  "Code",
  "TypeofVaccineName",
  "AgeGroupName"  };
    /// <summary>
    /// Relations returns this empty array rather than null. GetRelationInfos and
    /// GetPropertyRelationInfo agree with it by also reporting no relations.
    /// </summary>
    private static readonly String[] relations = new String[]
    {
    };
    /// <summary>
    /// Empty, so UniqueIndexes returns a zero-length array. Adding an index means adding its name
    /// here and a matching case in GetUniqueIndexColumns.
    /// </summary>
    private static readonly String[] uniqueindexes = new String[]
    {
               };
    /// <summary>
    /// LargeProperties returns this empty array, and IsLargeProperty would have to list the same
    /// names if one were added.
    /// </summary>
    private static readonly String[] largeProperties = new String[]
    {
                                                                            };
    /// <summary>
    /// Static, so one StringDictionary is shared by every instance of this map. Nothing shown adds
    /// entries to it, and ExtendedProperties returns this same mutable object to every caller, so
    /// an entry added through any one caller is seen by all of them.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
 
    /// <summary>
    /// Returns a typed list. A null input gives an empty list, not null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // The concrete EntityObjectList<ViewProcedureVaccine> is the same type that ObjectTypeList
      // reports, and the cast on the next line succeeds because it is applied to this object.
      IEntityObjectList mylist = new EntityObjectList<ViewProcedureVaccine>();
      // For a non-null sequence every element goes into the list. For null the AddRange step is
      // skipped, which gives the same result as an empty sequence.
      if (list != null)
        ((EntityObjectCollection<ViewProcedureVaccine>)mylist).AddRange(list);
      return mylist;
    }
    
    /// <summary>
    /// ViewProcedureVaccine is the class whose protected internal constructor takes a DataRow and
    /// an ObjectContext and hands them to ViewProcedureVaccineBase, whose getters read this map's
    /// columns.
    /// </summary>
    public override Type ObjectType { get { return typeof(ViewProcedureVaccine); } }
    /// <summary>
    /// Must name the same list type that CreateEntityList builds. If only one of the two were
    /// changed, they would disagree.
    /// </summary>
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewProcedureVaccine>); } }
    
    public override String TableName
    {
      get
      {
        // The literal is written out rather than derived from ObjectType, so renaming the class
        // leaves this name unchanged, and the reverse.
        return "ViewProcedureVaccine";
      }
    }
    
    public override String[] PrimaryKeyColumns
    {
      get
      {
        // The same static array comes back on every call. Arrays are mutable, so callers must
        // treat it as read-only: writing into it would change the key for every later user of the
        // map.
        return pkcolumns;
      }
    }
    /// <summary>
    /// HasColumn loops over this property, not the field, so a subclass overriding Columns also
    /// changes what HasColumn accepts.
    /// </summary>
    public override String[] Columns { get { return columns; } }
    
    public override String[] Attributes { get { return attributes; } }
    public override String[] Relations { get { return relations; } }
    public override String[] LargeProperties { get { return largeProperties; } }
    
    /// <summary>
    /// There are no subclass mappings, so every row maps to ViewProcedureVaccine.
    /// </summary>
    private static readonly IDictionary<Object, Type> classMaps = null;
    public override IDictionary<Object, Type> ClassMaps
    {
      // Returns null, not an empty dictionary, and ClassMapColumn is null alongside it.
      get { return classMaps; }
    }
    /// <summary>
    /// This is a view with only the default commands, so it is not meant as a write target.
    /// </summary>
    public override bool IsView { get { return true; } }
    /// <summary>
    /// IsView is true but IsUDFView is false, so only one of the two view flags is set for this
    /// map.
    /// </summary>
    public override bool IsUDFView { get { return false; } }
    /// <summary>
    /// All three custom command flags are false, so the map declares no command of its own for
    /// insert, update or delete.
    /// </summary>
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    /// <summary>
    /// Null, consistent with ClassMaps. Both would have to be given values together if rows were
    /// ever to map to more than one type.
    /// </summary>
    public override String ClassMapColumn { get { return null; } }

    /// <summary>
    /// Returns the empty uniqueindexes array rather than null, unlike GetUniqueIndexColumns, which
    /// returns null for every name.
    /// </summary>
    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    /// <summary>
    /// There are no unique indexes, so every name gives null.
    /// </summary>
    public override String[] GetUniqueIndexColumns(string uniqueIndex)
    {
      // A switch with only a default label. A null name also lands on default, because a switch on
      // a string treats null as matching no case.
      switch (uniqueIndex)
      {
        default:
                  // Returning null here signals no such index. The empty UniqueIndexes array means
                  // callers have no index name to ask for in the first place.
                  return null;
      }

    }

    public override StringDictionary ExtendedProperties
    {
      // Hands out the shared static dictionary itself, not a copy.
      get { return extendedProperties; }
    }

    protected override IDictionary GetRelationInfos()
    {
      // A fresh Hashtable with initial capacity 0 is built on each call, so a caller that changes
      // it does not affect later calls.
      IDictionary retVal =  new Hashtable(0);
      return retVal;
    }
    
    /// <summary>
    /// New objects get a fresh Guid for the link key.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      // A new initializer object is returned on each call. It fits because
      // RelVaccineTypeofVaccineUid, the sole key column, is Guid both in WriteBasicSchema and in
      // GetPropertyType.
      return new NewGuidPkInitializer();
    }
    
    /// <summary>
    /// Builds the DataTable shape. Nullability comes from IsRequired rather than from these
    /// columns, because the DataColumn default already allows DBNull. The types must agree with
    /// GetPropertyType and with the typed getters on ViewProcedureVaccineBase.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      // dc always holds the column added last, so each Unique or AllowDBNull line applies only to
      // the Add just above it. Moving such a line moves the setting to another column.
      DataColumn dc;
      
      // Unique plus the primary key means a duplicate link id in loaded data throws a
      // ConstraintException.
      dc = table.Columns.Add("RelVaccineTypeofVaccineUid", typeof(Guid));
      // When table.PrimaryKey is assigned at the end, ADO.NET also sets AllowDBNull to false on
      // this column, so a row with a null link id cannot be added to the table.
      dc.Unique = true;
      // VaccineUid, TypeofVaccineUid and ProcedureUid accept DBNull in the table even though
      // IsRequired and IsComplete treat them as required. The requirement is checked through those
      // members, not by the DataTable.
      dc = table.Columns.Add("VaccineUid", typeof(Guid));
      dc = table.Columns.Add("TypeofVaccineUid", typeof(Guid));
      dc = table.Columns.Add("ProcedureUid", typeof(Guid));
      // Inactive is a bool for the BIT column. GetProperty turns a DBNull here into null instead
      // of false.
      dc = table.Columns.Add("Inactive", typeof(bool));
      dc = table.Columns.Add("ExternalID", typeof(String));
      // ExternalID is limited to 25 characters by GetPropertyMaxSize, but MaxLength is not set on
      // the DataColumn, so the table itself does not reject longer strings.
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Name", typeof(String));
      // Name may be DBNull and is capped at 100 characters by GetPropertyMaxSize, a limit the
      // DataColumn does not enforce.
      dc.AllowDBNull = true;
      // AgeGroupUid may be null, although AgeGroupName is listed as required.
      dc = table.Columns.Add("AgeGroupUid", typeof(Guid));
      // Setting AllowDBNull to true restates the DataColumn default. IsDBNullValue and GetProperty
      // are the members that report a missing AgeGroupUid as DBNull or null.
      dc.AllowDBNull = true;
      // DisplayOrder is Int32, matching INTEGER in GetPropertyTypeName and the 10 digits in
      // GetPropertyPrecision.
      dc = table.Columns.Add("DisplayOrder", typeof(Int32));
      // UserDefined is Int16 to agree with GetPropertyType and with the UserDefined getter, which
      // reads it with GetRowValue<System.Int16>, while the database type is TINYINT.
      dc = table.Columns.Add("UserDefined", typeof(Int16));
      dc = table.Columns.Add("Notes", typeof(String));
      // Notes has no size limit in the map: GetPropertyMaxSize returns -1 for it.
      dc.AllowDBNull = true;
      // Code is required by IsRequired and IsComplete, and GetPropertyMaxSize caps it at 30
      // characters.
      dc = table.Columns.Add("Code", typeof(String));
      dc = table.Columns.Add("TypeofVaccineName", typeof(String));
      // TypeofVaccineName may be DBNull and has a limit of 100 characters in GetPropertyMaxSize.
      dc.AllowDBNull = true;
      // AgeGroupName is required and capped at 50. It is the last column added, so the primary key
      // on the next line is set with every column already in place.
      dc = table.Columns.Add("AgeGroupName", typeof(String));
      // The key column is looked up by name, and this string must match the Add call exactly,
      // because the string indexer of DataColumnCollection returns null for a name it does not
      // find.
      table.PrimaryKey = new DataColumn[]
      {
  table.Columns["RelVaccineTypeofVaccineUid"]  };
      }
      
      public override bool HasColumn(String propName)
      {
        // Walks all fourteen names with ordinal, case-sensitive string equality. For example,
        // "ProcedureUid" returns true on the fourth comparison, and a null propName matches no
        // entry and returns false.
        foreach (String col in Columns)
          {
            if (col == propName)
              return true;
              }
              // Reached only when no column matches, for example an empty string or a name with
              // different casing.
              return false;
              }
              /// <summary>
              /// The required set here is the same set of columns that IsComplete checks for
              /// DBNull. A change to one should be matched in the other.
              /// </summary>
              public override bool IsRequired(String propName)
              {
                // Nine names return true. The other five columns, ExternalID, Name, AgeGroupUid,
                // Notes and TypeofVaccineName, are exactly the ones WriteBasicSchema marks with
                // AllowDBNull = true.
                switch (propName)
                  {
                    case "RelVaccineTypeofVaccineUid":
              { return true; }
              case "VaccineUid":
              { return true; }
              case "TypeofVaccineUid":
              { return true; }
              case "ProcedureUid":
              { return true; }
              case "Inactive":
              { return true; }
              case "DisplayOrder":
              { return true; }
              case "UserDefined":
              { return true; }
              case "Code":
              { return true; }
              case "AgeGroupName":
              { return true; }
          }
          // Optional columns, names that are not columns, and null all return false.
          return false;
          }
          
          public override  bool IsHidden(String propName)
          {
            // The switch has no cases, so every name, including null, reaches the return false
            // below and no column is hidden.
            switch (propName)
              {
                          }
                          return false;
                          }
                          public override  bool IsLargeProperty(String propName)
                          {
                            // No cases, so Notes is not reported as a large property even though
                            // its database type is TEXT.
                            switch (propName)
                              {
                              }
                              return false;
                              }
                              /// <summary>
                              /// VARCHAR lengths. Columns not listed, including Notes (TEXT),
                              /// return -1.
                              /// </summary>
                              public override int GetPropertyMaxSize(String propName)
                              {
                                // Exactly the five VARCHAR columns have a case. For example,
                                // "AgeGroupName" returns 50 and "VaccineUid" falls through to -1.
                                switch (propName)
                                  {
                                    case "ExternalID":
                              {
                                return 25;
                                }
                                case "Name":
                              {
                                return 100;
                                }
                                case "Code":
                              {
                                return 30;
                                }
                                case "TypeofVaccineName":
                              {
                                return 100;
                                }
                                case "AgeGroupName":
                              {
                                return 50;
                                }
                          }
                          // Guid, bool, integer and TEXT columns, unknown names and null all
                          // return -1.
                          return -1;
                          }
                          
                          public override int GetPropertyScale(String propName)
                          {
                            // No column declares a scale, so every name returns -1.
                            switch (propName)
                              {
                                        }
                                        return -1;
                                        }
                                        
                                        /// <summary>
                                        /// DisplayOrder has 10 digits of precision, the full width
                                        /// of Int32, and UserDefined has 3 digits for its TINYINT.
                                        /// </summary>
                                        public override int GetPropertyPrecision(String propName)
                                        {
                                          switch (propName)
                                            {
                                              case "DisplayOrder":
                                        {
                                          return 10;
                                          }
                                          case "UserDefined":
                                        {
                                          return 3;
                                          }
                                    }
                                    // Names other than DisplayOrder and UserDefined, including the
                                    // Guid and string columns, return -1.
                                    return -1;
                                    }
                                    
                                    public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
                                    {
                                      // No column holds a date or time, so the switch has no cases
                                      // and every name gets DateTimeBehavior.None.
                                      switch (propName)
                                        {
                                                            }
                                                            return DateTimeBehavior.None;
                                                            }
                                                            
                                                            /// <summary>
                                                            /// Database type names. An unknown name throws, so a
                                                            /// new column needs a case here.
                                                            /// </summary>
                                                            public override String GetPropertyTypeName(String propName)
                                                            {
                                                              // All fourteen columns have a case here. The names
                                                              // must match the types in GetPropertyType and
                                                              // WriteBasicSchema: UNIQUEIDENTIFIER pairs with
                                                              // Guid, BIT with bool, VARCHAR and TEXT with String,
                                                              // INTEGER with Int32, and TINYINT with Int16.
                                                              switch (propName)
                                                                {
                                                                  case "RelVaccineTypeofVaccineUid":
                                                            {
                                                              return "UNIQUEIDENTIFIER";
                                                              }
                                                              case "VaccineUid":
                                                            {
                                                              return "UNIQUEIDENTIFIER";
                                                              }
                                                              case "TypeofVaccineUid":
                                                            {
                                                              return "UNIQUEIDENTIFIER";
                                                              }
                                                              case "ProcedureUid":
                                                            {
                                                              return "UNIQUEIDENTIFIER";
                                                              }
                                                              case "Inactive":
                                                            {
                                                              return "BIT";
                                                              }
                                                              case "ExternalID":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "Name":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              // AgeGroupUid is a UNIQUEIDENTIFIER like the other
                                                              // link columns, but it is the only Guid column that
                                                              // the schema allows to be DBNull.
                                                              case "AgeGroupUid":
                                                            {
                                                              return "UNIQUEIDENTIFIER";
                                                              }
                                                              case "DisplayOrder":
                                                            {
                                                              return "INTEGER";
                                                              }
                                                              case "UserDefined":
                                                            {
                                                              return "TINYINT";
                                                              }
                                                              // Notes is the only TEXT column and, unlike every
                                                              // VARCHAR column, has no case in GetPropertyMaxSize.
                                                              case "Notes":
                                                            {
                                                              return "TEXT";
                                                              }
                                                              case "Code":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "TypeofVaccineName":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                              case "AgeGroupName":
                                                            {
                                                              return "VARCHAR";
                                                              }
                                                        }
                                                        // For example, "Foo" throws with the message "Unable
                                                        // to find property Foo". A null name gives the same
                                                        // message with nothing after the last word.
                                                        throw new ApplicationException("Unable to find property " + propName);
                                                        }
                                                        /// <summary>
                                                        /// An unknown name falls back to the base class
                                                        /// instead of throwing.
                                                        /// </summary>
                                                        public override Type GetPropertyType(String propName)
                                                        {
                                                          // Returns the CLR type for each column. These must
                                                          // be the same types that WriteBasicSchema passes to
                                                          // Columns.Add and that the typed getters use with
                                                          // GetRowValue.
                                                          switch (propName)
                                                            {
                                                              case "RelVaccineTypeofVaccineUid":
                                                        {
                                                          return typeof(Guid);
                                                          }
                                                          case "VaccineUid":
                                                        {
                                                          return typeof(Guid);
                                                          }
                                                          case "TypeofVaccineUid":
                                                        {
                                                          return typeof(Guid);
                                                          }
                                                          case "ProcedureUid":
                                                        {
                                                          return typeof(Guid);
                                                          }
                                                          case "Inactive":
                                                        {
                                                          return typeof(bool);
                                                          }
                                                          case "ExternalID":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "Name":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "AgeGroupUid":
                                                        {
                                                          return typeof(Guid);
                                                          }
                                                          case "DisplayOrder":
                                                        {
                                                          return typeof(Int32);
                                                          }
                                                          case "UserDefined":
                                                        {
                                                          return typeof(Int16);
                                                          }
                                                          case "Notes":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "Code":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "TypeofVaccineName":
                                                        {
                                                          return typeof(String);
                                                          }
                                                          case "AgeGroupName":
                                                        {
                                                          return typeof(String);
                                                          }
                                                    }
                                                    // Whatever the base returns for a name outside the
                                                    // fourteen columns is passed on unchanged.
                                                    return base.GetPropertyType(propName);
                                                    }
                                                    
                                                    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
                                                    {
                                                      // Every name, null included, reaches the return null
                                                      // below.
                                                      switch (propName)
                                                        {
                                                                              }
                                                                              return null;
                                                                              }
                                                                              
                                                                              /// <summary>
                                                                              /// Every call throws, because no XML root names are
                                                                              /// defined.
                                                                              /// </summary>
                                                                              public override String GetXmlPropertyRootName(String propName)
                                                                              {
                                                                                switch (propName)
                                                                                  {
                                                                              }
                                                                              // The message carries the requested name, so the
                                                                              // exception shows which property was asked for.
                                                                              throw new ApplicationException("Unable to find property " + propName);
                                                                              }

                                                                              }
                                                                               /// <summary>
                                                                               /// Typed, read-only access to one row of the view.
                                                                               /// The getters read straight from the underlying
                                                                               /// DataRow through GetRowValue.
                                                                               /// </summary>
                                                                               [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewProcedureVaccineBase : EntityObject<ViewProcedureVaccine>
    {
      /// <summary>
      /// Nothing extra runs when the object is newly created. The view has no defaults to set.
      /// </summary>
      public ViewProcedureVaccineBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
          if (IsCreated)
            {
            }
            }

            /// <summary>
            /// The link id and primary key. The table cannot hold two rows with the same value, and
            /// GetProperty boxes it without a DBNull check.
            /// </summary>
            public virtual System.Guid RelVaccineTypeofVaccineUid
            {
              get
              {
                // The second argument of GetRowValue is false for the key and the other Guid
                // columns. True is passed only for Inactive, DisplayOrder, UserDefined, Code and
                // AgeGroupName.
                return (System.Guid)GetRowValue<System.Guid>("RelVaccineTypeofVaccineUid", false);
                }
                }

                /// <summary>
                /// VaccineUid is required by IsRequired and is read as a Guid from a
                /// UNIQUEIDENTIFIER column.
                /// </summary>
                public virtual System.Guid VaccineUid
                {
                  get
                  {
                    return (System.Guid)GetRowValue<System.Guid>("VaccineUid", false);
                    }
                    }

                    /// <summary>
                    /// TypeofVaccineUid is required, even though TypeofVaccineName in the same row
                    /// may be DBNull.
                    /// </summary>
                    public virtual System.Guid TypeofVaccineUid
                    {
                      get
                      {
                        return (System.Guid)GetRowValue<System.Guid>("TypeofVaccineUid", false);
                        }
                        }

                        /// <summary>
                        /// ProcedureUid is required and Guid-typed. Factory lookups do not use it,
                        /// since FindObject and ReplaceObject take only the link id.
                        /// </summary>
                        public virtual System.Guid ProcedureUid
                        {
                          get
                          {
                            return (System.Guid)GetRowValue<System.Guid>("ProcedureUid", false);
                            }
                            }

                            /// <summary>
                            /// Inactive is read as Boolean from a BIT column. GetProperty checks
                            /// the row for DBNull before it reaches this getter.
                            /// </summary>
                            public virtual System.Boolean Inactive
                            {
                              get
                              {
                                return (System.Boolean)GetRowValue<System.Boolean>("Inactive", true);
                                }
                                }

                                /// <summary>
                                /// ExternalID is one of the five optional columns. GetProperty
                                /// returns null for it when the row holds DBNull, before this
                                /// getter runs.
                                /// </summary>
                                public virtual System.String ExternalID
                                {
                                  get
                                  {
                                    return (System.String)GetRowValue<System.String>("ExternalID", false);
                                    }
                                    }

                                    /// <summary>
                                    /// Name may be DBNull in this view, unlike the required Code,
                                    /// and it has a 100-character limit in the map.
                                    /// </summary>
                                    public virtual System.String Name
                                    {
                                      get
                                      {
                                        return (System.String)GetRowValue<System.String>("Name", false);
                                        }
                                        }

                                        /// <summary>
                                        /// AgeGroupUid allows DBNull but is typed as a non-nullable
                                        /// Guid. GetProperty checks it for DBNull first,
                                        /// like the other nullable columns.
                                        /// </summary>
                                        public virtual System.Guid AgeGroupUid
                                        {
                                          get
                                          {
                                            return (System.Guid)GetRowValue<System.Guid>("AgeGroupUid", false);
                                            }
                                            }

                                            /// <summary>
                                            /// DisplayOrder is a required Int32. GetProperty still
                                            /// checks it for DBNull, so a missing value comes back
                                            /// from there as null rather than 0.
                                            /// </summary>
                                            public virtual System.Int32 DisplayOrder
                                            {
                                              get
                                              {
                                                return (System.Int32)GetRowValue<System.Int32>("DisplayOrder", true);
                                                }
                                                }

                                                /// <summary>
                                                /// UserDefined is read as Int16 to match the schema
                                                /// type, and every TINYINT value from 0 to 255 fits.
                                                /// </summary>
                                                public virtual System.Int16 UserDefined
                                                {
                                                  get
                                                  {
                                                    return (System.Int16)GetRowValue<System.Int16>("UserDefined", true);
                                                    }
                                                    }

                                                    /// <summary>
                                                    /// Notes may be DBNull and is read as String.
                                                    /// GetPropertyMaxSize gives it no limit.
                                                    /// </summary>
                                                    public virtual System.String Notes
                                                    {
                                                      get
                                                      {
                                                        return (System.String)GetRowValue<System.String>("Notes", false);
                                                        }
                                                        }

                                                        /// <summary>
                                                        /// Code is required and read as String, with a
                                                        /// 30-character limit in the map.
                                                        /// </summary>
                                                        public virtual System.String Code
                                                        {
                                                          get
                                                          {
                                                            return (System.String)GetRowValue<System.String>("Code", true);
                                                            }
                                                            }

                                                            /// <summary>
                                                            /// TypeofVaccineName is optional, so GetProperty may
                                                            /// return null for it.
                                                            /// </summary>
                                                            public virtual System.String TypeofVaccineName
                                                            {
                                                              get
                                                              {
                                                                return (System.String)GetRowValue<System.String>("TypeofVaccineName", false);
                                                                }
                                                                }

                                                                /// <summary>
                                                                /// IsComplete returns false whenever this column
                                                                /// holds DBNull.
                                                                /// </summary>
                                                                public virtual System.String AgeGroupName
                                                                {
                                                                  get
                                                                  {
                                                                    return (System.String)GetRowValue<System.String>("AgeGroupName", true);
                                                                    }
                                                                    }
                                                                    /// <summary>
                                                                    /// Reads the row under the context's read lock for
                                                                    /// this table, so that the null test does not
                                                                    /// interleave with a writer. A name that is not a
                                                                    /// column returns false instead of throwing.
                                                                    /// </summary>
                                                                    public override bool IsDBNullValue(string propName)
                                                                    {
                                                                      // The switch expression maps each of the fourteen
                                                                      // column names to a DBNull comparison on Row. The
                                                                      // lambda runs inside PerformUsingReadLock, keyed by
                                                                      // emap.TableName, and its bool is returned. For
                                                                      // example, on a row whose Notes is DBNull,
                                                                      // IsDBNullValue("Notes") is true and
                                                                      // IsDBNullValue("notes") is false, because the arms
                                                                      // match case-sensitively.
                                                                      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (propName switch {
                                                                        "RelVaccineTypeofVaccineUid" => Row["RelVaccineTypeofVaccineUid"] == DBNull.Value,
                                                                        "VaccineUid" => Row["VaccineUid"] == DBNull.Value,
                                                                        "TypeofVaccineUid" => Row["TypeofVaccineUid"] == DBNull.Value,
                                                                        "ProcedureUid" => Row["ProcedureUid"] == DBNull.Value,
                                                                        "Inactive" => Row["Inactive"] == DBNull.Value,
                                                                        "ExternalID" => Row["ExternalID"] == DBNull.Value,
                                                                        "Name" => Row["Name"] == DBNull.Value,
                                                                        "AgeGroupUid" => Row["AgeGroupUid"] == DBNull.Value,
                                                                        "DisplayOrder" => Row["DisplayOrder"] == DBNull.Value,
                                                                        "UserDefined" => Row["UserDefined"] == DBNull.Value,
                                                                        "Notes" => Row["Notes"] == DBNull.Value,
                                                                        "Code" => Row["Code"] == DBNull.Value,
                                                                        "TypeofVaccineName" => Row["TypeofVaccineName"] == DBNull.Value,
                                                                        "AgeGroupName" => Row["AgeGroupName"] == DBNull.Value,
                                                                        _ => false}));
                                                                        }
                                                                        /// <summary>
                                                                        /// True only when every required column holds a
                                                                        /// value. This is the same set IsRequired lists. The
                                                                        /// check reads the row without the read lock that
                                                                        /// IsDBNullValue takes.
                                                                        /// </summary>
                                                                        public override bool IsComplete
                                                                        {
                                                                          get
                                                                          {
                                                                            // The && chain stops at the first required column
                                                                            // that holds DBNull, in the order written. For
                                                                            // example, a row with Notes and AgeGroupUid as
                                                                            // DBNull but all nine required values set gives
                                                                            // true, and the same row with Code as DBNull gives
                                                                            // false.
                                                                            return Row["RelVaccineTypeofVaccineUid"] != DBNull.Value && Row["VaccineUid"] != DBNull.Value && Row["TypeofVaccineUid"] != DBNull.Value && Row["ProcedureUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Code"] != DBNull.Value && Row["AgeGroupName"] != DBNull.Value;
                                                                            }
                                                                            }

                                                                            /// <summary>
                                                                            /// Boxes the typed value by name. Columns that can
                                                                            /// hold DBNull return null first, so the typed getter
                                                                            /// is never asked to convert DBNull. Unknown names go
                                                                            /// to the base class.
                                                                            /// </summary>
                                                                            public override object GetProperty(string propName)
                                                                            {
                                                                              // A null or unknown name matches no case and goes to
                                                                              // base.GetProperty at the end.
                                                                              switch (propName)
                                                                                {
                                                                                  // The four key and link Guid columns skip the DBNull
                                                                                  // check. The schema leaves them without AllowDBNull
                                                                                  // set to true, and IsRequired treats them as
                                                                                  // required.
                                                                                  case "RelVaccineTypeofVaccineUid":
                                                                            {
                                                                              Object retVal;
                                                                              // The Guid value is boxed into retVal, so this case
                                                                              // never returns null.
                                                                              retVal = RelVaccineTypeofVaccineUid;
                                                                              return retVal;
                                                                              }
                                                                              case "VaccineUid":
                                                                            {
                                                                              Object retVal;
                                                                              // Same pattern as the link id: the value is read and
                                                                              // boxed with no DBNull test.
                                                                              retVal = VaccineUid;
                                                                              return retVal;
                                                                              }
                                                                              case "TypeofVaccineUid":
                                                                            {
                                                                              Object retVal;
                                                                              retVal = TypeofVaccineUid;
                                                                              return retVal;
                                                                              }
                                                                              case "ProcedureUid":
                                                                            {
                                                                              Object retVal;
                                                                              retVal = ProcedureUid;
                                                                              return retVal;
                                                                              }
                                                                              case "Inactive":
                                                                            {
                                                                              Object retVal;
                                                                              // The test reads Row directly, not through
                                                                              // IsDBNullValue, so no read lock is taken for this
                                                                              // check or for the ones below it.
                                                                              if (Row["Inactive"] == DBNull.Value)
                                                                              {
                                                                                return null;
                                                                                }
                                                                                // Reached only when the row holds a value, so the
                                                                                // typed getter never sees DBNull. A stored false
                                                                                // comes back as a boxed false, not null.
                                                                                retVal = Inactive;
                                                                                return retVal;
                                                                                }
                                                                                case "ExternalID":
                                                                              {
                                                                                Object retVal;
                                                                                // ExternalID returns null for DBNull, and otherwise
                                                                                // returns the string that the getter reads.
                                                                                if (Row["ExternalID"] == DBNull.Value)
                                                                                {
                                                                                  return null;
                                                                                  }
                                                                                  retVal = ExternalID;
                                                                                  return retVal;
                                                                                  }
                                                                                  case "Name":
                                                                                {
                                                                                  Object retVal;
                                                                                  // Name gets the same guard, since the schema lets it
                                                                                  // be DBNull.
                                                                                  if (Row["Name"] == DBNull.Value)
                                                                                  {
                                                                                    return null;
                                                                                    }
                                                                                    retVal = Name;
                                                                                    return retVal;
                                                                                    }
                                                                                    case "AgeGroupUid":
                                                                                  {
                                                                                    Object retVal;
                                                                                    // For AgeGroupUid this test is what lets GetProperty
                                                                                    // report a missing value as null, since the typed
                                                                                    // getter can only return a Guid.
                                                                                    if (Row["AgeGroupUid"] == DBNull.Value)
                                                                                    {
                                                                                      return null;
                                                                                      }
                                                                                    retVal = AgeGroupUid;
                                                                                    return retVal;
                                                                                    }
                                                                                    case "DisplayOrder":
                                                                                  {
                                                                                    Object retVal;
                                                                                    // A stored DisplayOrder of 5 returns a boxed Int32
                                                                                    // 5, and DBNull returns null rather than 0.
                                                                                    if (Row["DisplayOrder"] == DBNull.Value)
                                                                                    {
                                                                                      return null;
                                                                                      }
                                                                                      retVal = DisplayOrder;
                                                                                      return retVal;
                                                                                      }
                                                                                      case "UserDefined":
                                                                                    {
                                                                                      Object retVal;
                                                                                      // A stored UserDefined of 200 comes back as a boxed
                                                                                      // Int16 200.
                                                                                      if (Row["UserDefined"] == DBNull.Value)
                                                                                      {
                                                                                        return null;
                                                                                        }
                                                                                        retVal = UserDefined;
                                                                                        return retVal;
                                                                                        }
                                                                                        case "Notes":
                                                                                      {
                                                                                        Object retVal;
                                                                                        if (Row["Notes"] == DBNull.Value)
                                                                                        {
                                                                                          return null;
                                                                                          }
                                                                                          retVal = Notes;
                                                                                          return retVal;
                                                                                          }
                                                                                          case "Code":
                                                                                        {
                                                                                          Object retVal;
                                                                                          // Code is required, yet GetProperty still guards it
                                                                                          // against DBNull in the same way as the optional
                                                                                          // columns.
                                                                                          if (Row["Code"] == DBNull.Value)
                                                                                          {
                                                                                            return null;
                                                                                            }
                                                                                            retVal = Code;
                                                                                            return retVal;
                                                                                            }
                                                                                            case "TypeofVaccineName":
                                                                                          {
                                                                                            Object retVal;
                                                                                            if (Row["TypeofVaccineName"] == DBNull.Value)
                                                                                            {
                                                                                              return null;
                                                                                              }
                                                                                              retVal = TypeofVaccineName;
                                                                                              return retVal;
                                                                                              }
                                                                                              case "AgeGroupName":
                                                                                            {
                                                                                              Object retVal;
                                                                                              if (Row["AgeGroupName"] == DBNull.Value)
                                                                                              {
                                                                                                return null;
                                                                                                }
                                                                                                retVal = AgeGroupName;
                                                                                                return retVal;
                                                                                                }
                                                                                        }
                                                                                        // Reached for names outside the fourteen columns,
                                                                                        // including null, and whatever the base class
                                                                                        // returns for them is passed on.
                                                                                        return base.GetProperty(propName);
                                                                                        }
                                                                                        }
                                                                                        /// <summary>
                                                                                        /// Typed wrapper over a relation's object set, so
                                                                                        /// callers get lists of ViewProcedureVaccine instead
                                                                                        /// of base entity lists.
                                                                                        /// </summary>
                                                                                        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewProcedureVaccineRelation : ObjectRelationBase<ViewProcedureVaccine>
    {
  /// <summary>
  /// Passes the owning entity and the relation name straight to ObjectRelationBase.
  /// </summary>
  public ViewProcedureVaccineRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
          }
          /// <summary>
          /// This overload also hands the update and delete Rule values to the base class, and
          /// nothing here reads them.
          /// </summary>
          public ViewProcedureVaccineRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
            {
            }

            /// <summary>
            /// Copies the current members into a new list and marks it read-only. The relation
            /// itself is not changed.
            /// </summary>
            public new IEntityObjectList<ViewProcedureVaccine> GetReadOnlyList()
            {
              // The list is requested from the context's EntityMapFactory, the same source all
              // four list methods here use, and is then handed to the base copy step.
              IEntityObjectList<ViewProcedureVaccine> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureVaccine>();
              CopyToListAndMakeReadOnly(retVal);
              return retVal;
              }

              /// <summary>
              /// Returns a sorted copy, ordered by one property in the given direction. The
              /// relation's own order is left alone.
              /// </summary>
              public new IEntityObjectList<ViewProcedureVaccine> GetSortedList(string propName, SortDirection dir)
              {
                IEntityObjectList<ViewProcedureVaccine> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureVaccine>();
                // CopyToListAndSort fills retVal and orders it by propName in direction dir.
                CopyToListAndSort(retVal, propName, dir);
                return retVal;
                }

                /// <summary>
                /// Sorts by several properties in turn, with one direction applying to all of them.
                /// </summary>
                public new IEntityObjectList<ViewProcedureVaccine> GetSortedList(string[] propertyNames, SortDirection dir)
                {
                  IEntityObjectList<ViewProcedureVaccine> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureVaccine>();
                  // The whole propertyNames array and the single direction are passed together to
                  // the base overload.
                  CopyToListAndSort(retVal, propertyNames, dir);
                  return retVal;
                  }

                  public new IEntityObjectList<ViewProcedureVaccine> GetSortedList(IComparer comparer)
                  {
                    // The caller's comparer decides the order, and no property name or direction
                    // is involved.
                    IEntityObjectList<ViewProcedureVaccine> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureVaccine>();
                    CopyToListAndSort(retVal, comparer);
                    return retVal;
                    }

                    /// <summary>
                    /// Filters using a qualifier format string with parameters. The result is cast,
                    /// so the base class must return a list of this entity type.
                    /// </summary>
                    public new IEntityObjectList<ViewProcedureVaccine> Find(string qualifierFormat, params object[] parameters)
                    {
                      // An explicit cast to the interface: a null result passes through as null,
                      // and a list that does not implement IEntityObjectList<ViewProcedureVaccine>
                      // throws InvalidCastException.
                      return (IEntityObjectList<ViewProcedureVaccine>)base.Find(qualifierFormat, parameters);
                      }

                      }
                      /// <summary>
                      /// Loads and looks up ViewProcedureVaccine rows through the context. Each
                      /// key-based call takes one Guid, because the primary key is the single
                      /// column RelVaccineTypeofVaccineUid.
                      /// </summary>
                      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewProcedureVaccineFactory : ObjectFactoryView<ViewProcedureVaccine> 
    {
      /// <summary>
      /// Passes the context to ObjectFactoryView, the base that serves every lookup below.
      /// </summary>
      public ViewProcedureVaccineFactory(ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Despite its name, this calls ReloadObject with the one-element key array, refreshing the
        /// object for that link id.
        /// </summary>
        public ViewProcedureVaccine ReplaceObject(System.Guid arg0)
        {
          // The one-element array lines up with pkcolumns, which holds only
          // RelVaccineTypeofVaccineUid. The result is cast, so a null from the base comes back as
          // null.
          return (ViewProcedureVaccine)base.ReloadObject(new object[]
          {
      arg0      });
      }
      
      /// <summary>
      /// Looks up by the single key value and returns whatever the base FindObject returns for that
      /// key.
      /// </summary>
      public ViewProcedureVaccine FindObject(System.Guid arg0)
      {
        // Wraps arg0 the same way as ReplaceObject, so the array matches PrimaryKeyColumns. The
        // cast lets a null result through as null.
        return (ViewProcedureVaccine)base.FindObject(new object[]
        {
    arg0    });
    }

    public new IEntityObjectList<ViewProcedureVaccine> Find(Qualifier q)
    {
// No cast is needed, so base.Find(Qualifier) already returns the typed list, and new hides the
// base method with the same signature.
return base.Find(q);
}

/// <summary>
/// Builds the qualifier from the format and its parameters first, so a malformed format fails here
/// before any query runs.
/// </summary>
public IEntityObjectList<ViewProcedureVaccine> Find(string qualifierFormat, params object[] parameters)
{
  Qualifier q = Qualifier.Format(qualifierFormat, parameters);
  // Calls the same base.Find as Find(Qualifier) once the qualifier is built.
  return base.Find(q);
  }

  /// <summary>
  /// Runs the named stored procedure and casts its result to this entity's list type. The procedure
  /// has to return rows shaped like this view.
  /// </summary>
  public IEntityObjectList<ViewProcedureVaccine> FetchEntityList(string sSPName, params object[] args)
  {
    // args is passed on as the params array, and a call with only sSPName passes an empty array. A
    // null result comes back as null through the cast.
    return (IEntityObjectList<ViewProcedureVaccine>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ViewProcedureVaccine> FindAllObjects()
    {
      // Casts the base result, and no filter is applied here to the rows the base returns.
      return (IEntityObjectList<ViewProcedureVaccine>)base.FindAllObjects();
      }

      /// <summary>
      /// Goes through the context rather than the factory, and casts its result to this entity's
      /// list type.
      /// </summary>
      public IEntityObjectList<ViewProcedureVaccine> ReplaceEntityList(string sSPName, params object[] args)
      {
        // Unlike FetchEntityList, this calls ReplaceEntityList on the context, not a factory
        // method, with the same procedure name and arguments.
        return (IEntityObjectList<ViewProcedureVaccine>)base.Context.ReplaceEntityList(sSPName, args);
        }
        }
        }
