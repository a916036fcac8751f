using Neo.Core;
using Neo.Core.Util;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   #region BASE CLASS

   /// <summary>
   /// Base class for RelMedicationStateScheduledDrugName.
   /// Each table in the database will have a corresponding business
   /// object that inherits from this class.  If you need to change
   /// this file, generate it using the code gen then copy it somewhere
   /// else.  Now make your changes.  If you generate again you don't
   /// want to overwrite it.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelMedicationStateScheduledDrugNameBase : EntityObject<RelMedicationStateScheduledDrugName>
   {
      /// <summary>
      /// Defaults are written only for newly created rows. Rows loaded from the database keep their
      /// stored values even when a column is DBNull.
      /// </summary>
      public RelMedicationStateScheduledDrugNameBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
         if (IsCreated)
         {
            // Row writes go through the context's per-table write lock, the same lock the readers
            // below take as a read lock.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
               // Set any defaults.
               if (Row["Inactive"] == DBNull.Value)
               {
                  Row["Inactive"] = false;
               }

               if (Row["UserDefined"] == DBNull.Value)
               {
                  // UserDefined defaults to 1 for new rows. The column is Int16 in the schema and
                  // TINYINT in the database, so callers must stay within 0 to 255 or the save can
                  // overflow.
                  Row["UserDefined"] = 1;
               }

               if (Row["LastModifiedDate"] == DBNull.Value)
               {
                  // New rows are stamped in UTC, matching the setter below, which stores UTC and
                  // converts to local time on read.
                  Row["LastModifiedDate"] = DateTime.UtcNow;
               }
            });
         }


         // The relation is registered on every instance, including loaded rows, so the
         // MedicationStateScheduled properties can resolve the related object.
         this.AddRelation("MedicationStateScheduled", EntityMap.GetRelationInfo("MedicationStateScheduled"));
      }

      /// <summary>
      /// RelMedicationStateScheduledDrugNameUid's Property.
      /// </summary>
      public virtual System.Guid RelMedicationStateScheduledDrugNameUid
      {
         get
         {
             return this.GetRowValue<System.Guid>("RelMedicationStateScheduledDrugNameUid", false);
         }
         set
         {
             this.SetRowValue<System.Guid>("RelMedicationStateScheduledDrugNameUid", value, true);
         }
      }
      /// <summary>
      /// MedicationStateScheduledUid's Property.
      /// </summary>
      public virtual System.Guid MedicationStateScheduledUid
      {
         get
         {
             return this.GetRowValue<System.Guid>("MedicationStateScheduledUid", false);
         }
         set
         {
             this.SetRowValue<System.Guid>("MedicationStateScheduledUid", value, true);
         }
      }
      /// <summary>
      /// DrugNameUid's Property.
      /// </summary>
      public virtual System.Guid DrugNameUid
      {
         get
         {
             return this.GetRowValue<System.Guid>("DrugNameUid", false);
         }
         set
         {
             this.SetRowValue<System.Guid>("DrugNameUid", value, true);
         }
      }
      /// <summary>
      /// Inactive's Property.
      /// </summary>
      public virtual bool Inactive
      {
         get
         {
             // Passing true here, as with UserDefined and LastModifiedDate, marks a column that
             // may hold DBNull on a loaded row. GetProperty checks DBNull before calling this
             // getter for those columns.
             return this.GetRowValue<bool>("Inactive", true);
         }
         set
         {
             this.SetRowValue<bool>("Inactive", value, true);
         }
      }
      /// <summary>
      /// UserDefined's Property.
      /// </summary>
      public virtual short UserDefined
      {
         get
         {
             return this.GetRowValue<short>("UserDefined", true);
         }
         set
         {
             this.SetRowValue<short>("UserDefined", value, true);
         }
      }
      /// <summary>
      /// Notes's Property.
      /// </summary>
      public virtual string Notes
      {
         get
         {
             return this.GetRowValue<string>("Notes", false);
         }
         set
         {
             // Notes is the only writable column set with false, and its schema column allows
             // DBNull. SetProperty writes DBNull directly when the value is null.
             this.SetRowValue<string>("Notes", value, false);
         }
      }
      /// <summary>
      /// LastModifiedByUid's Property.
      /// </summary>
      public virtual System.Guid LastModifiedByUid
      {
         get
         {
             return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
         }
         set
         {
             // LastModifiedByUid is nullable in the schema, but this typed setter cannot store
             // DBNull. SetProperty maps null to Guid.Empty instead.
             this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
         }
      }
      /// <summary>
      /// LastModifiedDate's Property.
      /// </summary>
      public virtual System.DateTime LastModifiedDate
      {
         get
         {
             System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
             //default DateTime.MinValue, which is before DteTime.MinValue for local time zones
             if (dt == System.DateTime.MinValue) return dt;
             // A stored MinValue is returned unconverted, so an unset date stays MinValue instead
             // of shifting by the local offset to a value outside the DateTime range.
             return dt.ToLocalTime();
         }
         set
         {
             // The value is stored as UTC and the getter converts it back to local time, so a
             // round trip through this property keeps the caller's local time. MinValue is stored
             // as is for the same range reason as in the getter.
             System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
            //default DateTime.MinValue.ToUniversalTime will fail because it is before DteTime.MinValue for eastern zones
            SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue? dt: dt.ToUniversalTime(), true);
         }
      }
      /// <summary>
      /// Gets the MedicationStateScheduled object that this RelMedicationStateScheduledDrugName belongs to.
      /// </summary>
      public virtual ListMedicationStateScheduled MedicationStateScheduled
      {
         get
         {
             // Only the key read is done under the read lock. The related-object lookup runs after
             // the lock is released.
             object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MedicationStateScheduledUid"] );
             if (fkValue != DBNull.Value)
             {
               // A DBNull key returns null without a lookup. Any stored Guid, including
               // Guid.Empty, is looked up.
               return (ListMedicationStateScheduled)GetRelatedObject("ListMedicationStateScheduled", fkValue);
             }
             else
             {
               return null;
             }
         }
         set
         {
            // Both setters assign through SetRelatedObject using the same key column, so they
            // behave the same and differ only in how they read.
            SetRelatedObject(value, "MedicationStateScheduledUid", "MedicationStateScheduledUid");
         }
      }
      /// <summary>
      /// Gets the MedicationStateScheduled object that this RelMedicationStateScheduledDrugName belongs to.
      /// Use this if you prefer that the new ListMedicationStateScheduled be read from the preferred
      /// database if it is a different one that the current context database.
      /// </summary>
      public virtual ListMedicationStateScheduled MedicationStateScheduledPreferred
      {
         get
         {
             // Unlike MedicationStateScheduled, the whole lookup runs inside the read lock and
             // loads the object with the Preferred load rule.
             return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
               {
                   object fkValue = Row["MedicationStateScheduledUid"];
                   if (fkValue != DBNull.Value)
                   {
                       return Context.GetObjectFromTable<ListMedicationStateScheduled>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                   }
                   else
                   {
                       return null;
                   }
               });
         }
         set
         {
            SetRelatedObject(value, "MedicationStateScheduledUid", "MedicationStateScheduledUid");
         }
      }

      /// <summary>
      /// This reports true only for a known column that currently holds DBNull. Unknown property
      /// names return false and do not throw.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelMedicationStateScheduledDrugNameUid":
                        return Row["RelMedicationStateScheduledDrugNameUid"] == DBNull.Value;
                    case "MedicationStateScheduledUid":
                        return Row["MedicationStateScheduledUid"] == DBNull.Value;
                    case "DrugNameUid":
                        return Row["DrugNameUid"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
      }

      /// <summary>
      /// Notes, LastModifiedByUid and LastModifiedDate are not checked, so a row can be complete
      /// while they are DBNull. IsRequired, however, lists LastModifiedDate as required.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
            // The row is read without taking the entity lock, unlike IsDBNullValue.
            if (Row["RelMedicationStateScheduledDrugNameUid"] == DBNull.Value) return false;
            if (Row["MedicationStateScheduledUid"] == DBNull.Value) return false;
            if (Row["DrugNameUid"] == DBNull.Value) return false;
            if (Row["Inactive"] == DBNull.Value) return false;
            if (Row["UserDefined"] == DBNull.Value) return false;
            return true;
         }
      }      /// <summary>
      /// This allows a generic way to get a specific property from
      /// a business object.  This will properly marshal the return
      /// value to the most appropriate logical type.
      /// </summary>
      public override object GetProperty(string propName)
      {
         switch (propName)
         {
         case "RelMedicationStateScheduledDrugNameUid":
            return RelMedicationStateScheduledDrugNameUid;
         case "MedicationStateScheduledUid":
            return MedicationStateScheduledUid;
         case "DrugNameUid":
            return DrugNameUid;
         case "Inactive":
            // Nullable-capable columns return null for DBNull, so callers can tell an unset value
            // from false, 0 or MinValue. Guid columns go straight to the typed getter.
            if (Row["Inactive"] == DBNull.Value) return null;
            return Inactive;
         case "UserDefined":
            if (Row["UserDefined"] == DBNull.Value) return null;
            return UserDefined;
         case "Notes":
            if (Row["Notes"] == DBNull.Value) return null;
            return Notes;
         case "LastModifiedByUid":
            return LastModifiedByUid;
         case "LastModifiedDate":
            if (Row["LastModifiedDate"] == DBNull.Value) return null;
            return LastModifiedDate;
         case "MedicationStateScheduled":
            return MedicationStateScheduled;
         default:
            return base.GetProperty(propName);
         }
      }

      /// <summary>
      /// This allows a generic way to set a specific property for
      /// a business object.  This will properly marshal the input
      /// value to the most appropriate logical type.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
         switch (propName)
         {
         case "RelMedicationStateScheduledDrugNameUid":
            // A null value becomes Guid.Empty, not DBNull, for all Guid columns. Clearing a key
            // through this path therefore leaves Guid.Empty in the row.
            RelMedicationStateScheduledDrugNameUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
            break;
         case "MedicationStateScheduledUid":
            MedicationStateScheduledUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
            break;
         case "DrugNameUid":
            DrugNameUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
            break;
         case "Inactive":
           // A null value writes DBNull under the write lock and bypasses the typed setter.
           if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
           else
            Inactive = (bool)Convert.ChangeType(value, typeof(bool));
            break;
         case "UserDefined":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
          else
            UserDefined = (short)Convert.ChangeType(value, typeof(short));
            break;
         case "Notes":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
          else
            Notes = (string)Convert.ChangeType(value, typeof(string));
            break;
         case "LastModifiedByUid":
            LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
            break;
         case "LastModifiedDate":
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
          else
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            break;
         default:
            // Unknown names go to the base class. The return only leaves the method, the same way
            // the break statements do.
            base.SetProperty(propName, value);
            return;
         }
      }

   }
   #endregion

   #region INTERFACE CLASS

   /// <summary>
   /// This defines the list of objects that point to the
   /// RelMedicationStateScheduledDrugName object using its RelMedicationStateScheduledDrugNameUid property as a Foreign Key.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelMedicationStateScheduledDrugNameRelation : ObjectRelationBase<RelMedicationStateScheduledDrugName>
   {
      public RelMedicationStateScheduledDrugNameRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
      {
      }

      public RelMedicationStateScheduledDrugNameRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
      {
      }

      /// <summary>
      /// Each of these helpers builds a new list from the map factory and copies the relation's
      /// members into it. Changes to the returned list do not change the relation.
      /// </summary>
      public IEntityObjectList<RelMedicationStateScheduledDrugName> GetReadOnlyList()
      {
         IEntityObjectList<RelMedicationStateScheduledDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationStateScheduledDrugName>();
         this.CopyToListAndMakeReadOnly(list);
         return list;
      }

      public IEntityObjectList<RelMedicationStateScheduledDrugName> GetSortedList(string propName, Neo.Core.SortDirection dir)
      {
         IEntityObjectList<RelMedicationStateScheduledDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationStateScheduledDrugName>();
         this.CopyToListAndSort(list, propName, dir);
         return list;
      }

      public IEntityObjectList<RelMedicationStateScheduledDrugName> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
      {
         IEntityObjectList<RelMedicationStateScheduledDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationStateScheduledDrugName>();
         this.CopyToListAndSort(list, propertyNames, dir);
         return list;
      }

      public IEntityObjectList<RelMedicationStateScheduledDrugName> GetSortedList(System.Collections.IComparer comparer)
      {
         IEntityObjectList<RelMedicationStateScheduledDrugName> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationStateScheduledDrugName>();
         this.CopyToListAndSort(list, comparer);
         return list;
      }

      /// <summary>
      /// Use this only if you don't plan adding new objects to the resulting list,
      /// or you don't plan on calling Save() on this list of objects.
      /// </summary>
      public new IEntityObjectList<RelMedicationStateScheduledDrugName> Find(string qualifierFormat, params object[] parameters)
      {
         // This shadows the base Find with the new keyword, so the typed result is returned only
         // when the call is made through this type.
         return (IEntityObjectList<RelMedicationStateScheduledDrugName>) base.Find(qualifierFormat, parameters);
      }
   }
   #endregion

   #region FACTORY CLASS

   /// <summary>
   /// Factory class for RelMedicationStateScheduledDrugName.
   /// Each table in the database will have a corresponding business
   /// object that inherits from this class.  If you need to change
   /// this file, generate it using the code gen then copy it somewhere
   /// else.  Now make your changes.  If you generate again you don't
   /// want to overwrite it.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelMedicationStateScheduledDrugNameFactory : ObjectFactoryTable<RelMedicationStateScheduledDrugName>
   {

      public RelMedicationStateScheduledDrugNameFactory(ObjectContext context) : base(context)
      {
      }
      /// <summary>
      /// Creates a new RelMedicationStateScheduledDrugName and appends it
      /// to the context.  The returned object will never be null.
      /// </summary>
      public RelMedicationStateScheduledDrugName CreateObject(System.Guid pkvalue)
      {
         // The caller supplies the key. GetPkInitializer below generates new Guids only where the
         // framework asks for one.
         return base.CreateObject(new object[] { pkvalue });
      }
      /// <summary>
      /// This will wipe away any changes you may have made
      /// and restore the original data from the database.
      /// </summary>
      public RelMedicationStateScheduledDrugName ReplaceObject(System.Guid arg0)
      {
        // Reloads from the database and discards unsaved changes to that object in the context.
        return base.ReloadObject(new object[] { arg0 });
      }
      /// <summary>
      /// Attempts to find an existing object in the local context.
      /// This will not traverse to the database.  Return null if not found.
      /// </summary>
      public RelMedicationStateScheduledDrugName FindObject(System.Guid arg0)
      {
        // Only the local context is searched, and the result is null when nothing is found.
        return FindObject(new object[] { arg0 });
      }
      /// <summary>
      /// Finds an object with the database that matches the given
      /// qualifier.  Returns a list of IEntityObject objects.
      ///
      /// Please see Qualifier class for more details on this.
      /// See Qualifier.Compose(...) for instructions on accessing
      /// properties and relations on Foreign Keys.
      /// </summary>
      public IEntityObjectList<RelMedicationStateScheduledDrugName> Find(Neo.Core.Qualifier q)
      {
         return base.Find(q);
      }
      public IEntityObjectList<RelMedicationStateScheduledDrugName> Find(string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }
      /// <summary>
      /// Finds a list of objects with the database using
      /// the specified stored procedure.  Returns a list of
      /// RelMedicationStateScheduledDrugName objects.
      /// Nulls are not allowed.
      /// </summary>
      public IEntityObjectList<RelMedicationStateScheduledDrugName> FetchEntityList(string sSPName, params object[] args)
      {
         // The stored procedure arguments are passed through as given.
         return (IEntityObjectList<RelMedicationStateScheduledDrugName>)FindStoredProcedure(sSPName, args);
      }
      /// <summary>
      /// Fetches all objects from the database.
      ///
      /// Returns a list of RelMedicationStateScheduledDrugName objects, or empty list, but never null.
      /// </summary>
      public IEntityObjectList<RelMedicationStateScheduledDrugName> FindAllObjects()
      {
         return (IEntityObjectList<RelMedicationStateScheduledDrugName>)base.FindAllObjects();
      }
      /// <summary>
      /// This will wipe away any changes you may have made
      /// and restore the original data from the database.
      /// </summary>
      public IEntityObjectList<RelMedicationStateScheduledDrugName> ReplaceEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<RelMedicationStateScheduledDrugName>)this.Context.ReplaceEntityList(sSPName, args);
      }
      /// <summary>
      /// Find the top limit number of objects with the database that matches the given
      /// qualifier.  Returns a list of RelMedicationStateScheduledDrugName objects.
      ///
      /// Please see Qualifier class for more details on this.
      /// </summary>
      public IEntityObjectList<RelMedicationStateScheduledDrugName> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
         // The qualifier format string is parsed by Qualifier.Format before the limit is applied.
         return (IEntityObjectList<RelMedicationStateScheduledDrugName>) FindWithLimit(limit, q);
      }
   }
   #endregion

   #region MAP CLASS

   /// <summary>
   /// An entity map object for the RelMedicationStateScheduledDrugName entity.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelMedicationStateScheduledDrugNameMap : EntityMap
   {
      /// <summary>
      /// Creates a list object used to hold RelMedicationStateScheduledDrugName objects.
      /// This function is faster than calling the list's constructor directly.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         EntityObjectList<RelMedicationStateScheduledDrugName> el = new EntityObjectList<RelMedicationStateScheduledDrugName>();

         // A null source yields an empty list rather than an exception.
         if (list != null)
         {
            el.AddRange(list);
         }

         return el;
      }

      /// <summary>
      /// Returns the System.Type of the RelMedicationStateScheduledDrugName class.
      /// </summary>
      public override Type ObjectType
      {
         get { return typeof(RelMedicationStateScheduledDrugName); }
      }

      /// <summary>
      /// Returns the System.Type of the Neo type safe list RelMedicationStateScheduledDrugName class.
      /// </summary>
      public override Type ObjectTypeList
      {
         get { return typeof(EntityObjectList<RelMedicationStateScheduledDrugName>); }
      }

      /// <summary>
      /// Returns the database table name this map represents.
      /// </summary>
      public override string TableName
      {
         get { return "RelMedicationStateScheduledDrugName"; }
      }

      /// <summary>
      /// Returns an array of Primary Key columns.
      /// </summary>
      public override string[] PrimaryKeyColumns
      {
         get { return RelMedicationStateScheduledDrugNameMap.pkcolumns; }
      }
      private static readonly string[] pkcolumns = new string[]{"RelMedicationStateScheduledDrugNameUid"};

      /// <summary>
      /// Returns a list of column names in the table.
      /// </summary>
      public override string[] Columns
      {
         get { return RelMedicationStateScheduledDrugNameMap.columns; }
      }
      /// <summary>
      /// This order must match the properties and the columns added in WriteBasicSchema, because
      /// HasColumn scans this array.
      /// </summary>
      private static readonly string[] columns = new string[]{"RelMedicationStateScheduledDrugNameUid","MedicationStateScheduledUid","DrugNameUid","Inactive","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};

      /// <summary>
      /// Returns a list of property names for this class.
      /// This is in case each column in the database does
      /// not have one-to-one mapping to a property name.
      /// </summary>
      public override string[] Attributes
      {
         get { return RelMedicationStateScheduledDrugNameMap.attributes; }
      }
      /// <summary>
      /// Property names match column names one to one, so the same strings work for both.
      /// </summary>
      private static readonly string[] attributes = new string[]{"RelMedicationStateScheduledDrugNameUid","MedicationStateScheduledUid","DrugNameUid","Inactive","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};

      /// <summary>
      /// Returns a list of relations for this entity.  This is
      /// the name of the class this entity has a relationship
      /// with.  This list includes all relations, including
      /// ones not using a legitimate foreign key.
      /// </summary>
      public override string[] Relations
      {
         get { return RelMedicationStateScheduledDrugNameMap.relations; }
      }
      private static readonly string[] relations = new string[]{"MedicationStateScheduled"};

      /// <summary>
      /// Returns a list of columns that are named indices.
      /// </summary>
      public override string[] UniqueIndexes
   {
    get { return RelMedicationStateScheduledDrugNameMap.uniqueindexes; }
    }
    /// <summary>
    /// The index covers all three Guids, including the primary key, so uniqueness here adds nothing
    /// beyond the key itself.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[]{"IX_RelMedicationStateScheduledDrugName_conceptId"};
    /// <summary>
    /// Returns a list of columns that make up a specific unique index.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
       switch (uniqueIndex)
       {
          case "IX_RelMedicationStateScheduledDrugName_conceptId": return new string[]{"DrugNameUid","MedicationStateScheduledUid","RelMedicationStateScheduledDrugNameUid"};
          // Unknown index names return null, not an empty array.
          default: return null;
       }
    }
    /// <summary>
    /// Returns a list of large properties.
    /// </summary>
      public override string[] LargeProperties
      {
         get { return RelMedicationStateScheduledDrugNameMap.largeProperties; }
      }
      /// <summary>
      /// Empty, which matches IsLargeProperty always returning false even for the TEXT Notes
      /// column.
      /// </summary>
      private static readonly string[] largeProperties = new string[0];
      /// <summary>
      /// Returns a list of any extended properties you added
      /// to the database in a "description" attribute.
      /// </summary>
      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
         get { return RelMedicationStateScheduledDrugNameMap.extendedProperties; }
      }
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

      protected override System.Collections.IDictionary GetRelationInfos()
      {
         // Capacity 1 matches the single relation listed in relations.
         System.Collections.IDictionary infos = new System.Collections.Hashtable(1);
         infos.Add("MedicationStateScheduled", new RelationInfo(Factory, typeof(ListMedicationStateScheduled), typeof(RelMedicationStateScheduledDrugName), "MedicationStateScheduledUid", "MedicationStateScheduledUid"));
         return infos;
      }

      /// <summary>
      /// There is no class-map column, so ClassMaps and ClassMapColumn are both null.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
      /// <summary>
      /// Returns the class map.
      /// </summary>
      public override IDictionary<object, Type> ClassMaps
      {
         get
         {
            return RelMedicationStateScheduledDrugNameMap.classMaps;
         }
      }
      /// <summary>
      /// Returns false if this list represents a view in the database or in code.
      /// </summary>
      public override bool IsView
      {
         get { return false; }
      }

      /// <summary>
      /// Returns false if this list represents a view in the database, but has
      /// corresponding UDF methods on it to emulate a reference table.
      /// </summary>
      public override bool IsUDFView
      {
         get { return false; }
      }

      /// <summary>
      /// Returns false to indicate that this entity's update updateCommand is
      /// managed internally by the Neo Context.Save() method.
      ///
      /// Returns true if updates to this entity are handled by the client
      /// application and eNeo will not issue the INSERT command.  It is up to the
      /// client using provide this functionality.
      /// </summary>
      public override bool CustomUpdateCommand
      {
         get { return false; }
      }

      /// <summary>
      /// Returns false to indicate that this entity's insert updateCommand is
      /// managed internally by the Neo Context.Save() method.
      ///
      /// Returns true if updates to this entity are handled by the client
      /// application and eNeo will not issue the INSERT command.  It is up to the
      /// client using provide this functionality.
      /// </summary>
      public override bool CustomInsertCommand
      {
         get { return false; }
      }

      /// <summary>
      /// Returns false to indicate that this entity's delete updateCommand is
      /// managed internally by the Neo Context.Save() method.
      ///
      /// Returns true if updates to this entity are handled by the client
      /// application and eNeo will not issue the INSERT command.  It is up to the
      /// client using provide this functionality.
      /// </summary>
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
         get { return classMapColumn; }
      }

      private static readonly string classMapColumn = null;

      /// <summary>
      /// Returns a PK initializer used to generate PKs for this table.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
         // Each new key is a fresh Guid.
         return new NewGuidPkInitializer();
      }

      protected override void WriteBasicSchema(DataTable table)
      {
         //Primary Key Column
         DataColumn dc = table.Columns.Add("RelMedicationStateScheduledDrugNameUid", typeof(System.Guid));
         // Unique is also implied by the primary key set at the end. Every other column keeps the
         // DataColumn default of allowing DBNull unless set otherwise.
         dc.Unique = true;

         dc = table.Columns.Add("MedicationStateScheduledUid", typeof(System.Guid));
         dc = table.Columns.Add("DrugNameUid", typeof(System.Guid));
         dc = table.Columns.Add("Inactive", typeof(bool));
         dc = table.Columns.Add("UserDefined", typeof(System.Int16));
         dc = table.Columns.Add("Notes", typeof(string));
         dc.AllowDBNull = true;

         dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
         dc.AllowDBNull = true;

         dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

         table.PrimaryKey = new DataColumn[] {
               table.Columns["RelMedicationStateScheduledDrugNameUid"]
            };
      }

      protected override void WriteRelations(DataTable table)
      {
         // The relation is added only once per DataSet, and only if the parent table is already
         // loaded. If the parent table is added later, this method must run again to create the
         // link.
         if (table.DataSet.Relations["ListMedicationStateScheduled*RelMedicationStateScheduledDrugName.MedicationStateScheduledUid"] == null &&
            table.DataSet.Tables.Contains("ListMedicationStateScheduled"))
         {
            System.Data.DataRelation dr = table.DataSet.Relations.Add("ListMedicationStateScheduled*RelMedicationStateScheduledDrugName.MedicationStateScheduledUid", table.DataSet.Tables["ListMedicationStateScheduled"].Columns["MedicationStateScheduledUid"], table.DataSet.Tables["RelMedicationStateScheduledDrugName"].Columns["MedicationStateScheduledUid"]);
            // Deleting a parent schedule row cascades and deletes these link rows in the DataSet.
            // Key updates are not propagated to children.
            dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
      }

      /// <summary>
      /// Returns true if the specified column belongs to this entity map
      /// </summary>
      public override bool HasColumn(string propName)
      {
         // The comparison is ordinal and case-sensitive.
         foreach (string col in columns)
         {
            if (col == propName)
            {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Returns true if the given column is required.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         switch (propName)
         {
         case "RelMedicationStateScheduledDrugNameUid":
            return true;
         case "MedicationStateScheduledUid":
            return true;
         case "DrugNameUid":
            return true;
         case "Inactive":
            return true;
         case "UserDefined":
            return true;
         // LastModifiedDate is required here, but IsComplete does not check it. New rows get a
         // value from the constructor.
         case "LastModifiedDate":
            return true;
         default:
            return false;
         }
      }

      /// <summary>
      /// Returns true if the given column should be hidden from the user.
      /// This is akin to how an ID column should be hidden, but the primary
      /// key should not be completely avoided by the UI... it should be left visible.
      /// </summary>
      public override bool IsHidden(string propName)
      {
         switch (propName)
         {
         default:
            return false;
         }
      }

      /// <summary>
      /// Returns true if the given column is large.
      /// </summary>
      public override bool IsLargeProperty(string propName)
      {
         switch (propName)
         {
         default:
            return false;
         }
      }

      /// <summary>
      /// Returns the maximum size of the data in the column.
      ///
      /// Returns -1 if not applicable.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch (propName)
         {
         default:
            return -1;
         }
      }

      ///<summary>
      /// Returns the scale value of the column.
      ///  
      /// Returns -1 if not applicable.
      /// </summary>
      public override int GetPropertyScale(string propName)
      {
         switch (propName)
         {
         default:
            return -1;
         }
      }

      ///<summary>
      /// Returns the precision value of the column.
      ///  
      /// Returns -1 if not applicable.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         switch (propName)
         {
         case "UserDefined":
            // A precision of 3 digits fits the TINYINT range of 0 to 255, which is narrower than
            // the Int16 property type.
            return 3;
         default:
            return -1;
         }
      }

      /// <summary>
      /// Returns the DateTimeBehavior for the column.
      /// Or FullBehavior if its not a date time.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
         case "LastModifiedDate":
            // This agrees with the property storing UTC and returning local time.
            return DateTimeBehavior.Local;
         default:
            return DateTimeBehavior.None;
         }
      }

      /// <summary>
      /// Returns the database type the given property is
      /// with <T-SQL> syntax.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
         case "RelMedicationStateScheduledDrugNameUid":
            return "UNIQUEIDENTIFIER";
         case "MedicationStateScheduledUid":
            return "UNIQUEIDENTIFIER";
         case "DrugNameUid":
            return "UNIQUEIDENTIFIER";
         case "Inactive":
            return "BIT";
         case "UserDefined":
            return "TINYINT";
         case "Notes":
            return "TEXT";
         case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
         case "LastModifiedDate":
            return "DATETIME";
         default:
            // Unknown names throw here, whereas GetPropertyType defers to the base class.
            throw new System.ApplicationException("Unable to find property " + propName);
         }
      }

      /// <summary>
      /// Returns the System.Type for the given column.
      /// </summary>
      public override System.Type GetPropertyType(string propName)
      {
         switch (propName)
         {
         case "RelMedicationStateScheduledDrugNameUid":
            return typeof(System.Guid);
         case "MedicationStateScheduledUid":
            return typeof(System.Guid);
         case "DrugNameUid":
            return typeof(System.Guid);
         case "Inactive":
            return typeof(bool);
         case "UserDefined":
            return typeof(System.Int16);
         case "Notes":
            return typeof(string);
         case "LastModifiedByUid":
            return typeof(System.Guid);
         case "LastModifiedDate":
            return typeof(System.DateTime);
         default:
            return base.GetPropertyType(propName);
         }
      }


      /// <summary>
      /// Returns a RelationInfo object for the given column.  This will
      /// return null if the column is not a foreign key.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch (propName)
         {
         case "MedicationStateScheduledUid":
            // This builds a new RelationInfo identical to the one in GetRelationInfos on each
            // call.
            return new RelationInfo(Factory, typeof(ListMedicationStateScheduled), typeof(RelMedicationStateScheduledDrugName), "MedicationStateScheduledUid", "MedicationStateScheduledUid");
         default:
            return null;
         }
      }

      /// <summary>
      /// Returns a default property name used for when XML data is formatted by the context.
      /// This method is called for any property marked as XML TYPE in the database.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
         switch(propName)
         {
         // No column is XML typed, so every name throws.
         default: throw new ApplicationException("Unable to find property " + propName );
         }
      }
   }
   #endregion

}
