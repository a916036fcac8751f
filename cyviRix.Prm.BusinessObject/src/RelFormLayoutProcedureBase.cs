using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    //------ RelFormLayoutProcedureBase Class -----------------

    /// <summary>
    ///  AUTO-GENERATEd CODE - DO NOT MODIFY
    /// 
    ///  RelFormLayoutProcedureBase object corresponding to table RelFormLayoutProcedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelFormLayoutProcedureBase : EntityObject<RelFormLayoutProcedure>
    {
        /// <summary>
        /// Row defaults are filled only for newly created objects. Rows loaded from the database
        /// keep their stored values.
        /// </summary>
        public RelFormLayoutProcedureBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // Defaults are written under the table's write lock, so other users of the same
                // context never see a half-initialised row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                                // A key already present in the row is kept. A new Guid is made
                                // only when the key is DBNull.
                                if (Row["RelFormLayoutProcedureUid"] == DBNull.Value) Row["RelFormLayoutProcedureUid"] = System.Guid.NewGuid(); // Required by 'RelFormLayoutProcedureUid'
                                // Stored as UTC, which the LastModifiedDate getter converts back
                                // to local time.
                                if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                                // New rows default UserDefined to 1, which also lets IsComplete
                                // pass for that column.
                                if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                });
            }
            // Relations are registered for every instance, new or loaded, so relation navigation
            // works either way.
            AddRelation("FormLayout", base.EntityMap.GetRelationInfo("FormLayout"));
            AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
        }


        #region Accessors

        /// <summary>
        ///  Gets or sets the value of the RelFormLayoutProcedureUid property associated with the UniqueIdentifier column RelFormLayoutProcedureUid.
        /// </summary>
        public virtual System.Guid RelFormLayoutProcedureUid
        {
            get
            {
                return 
                          
                          GetRowValue<System.Guid>("RelFormLayoutProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelFormLayoutProcedureUid", value, true);
            }
        }

        /// <summary>
        ///  Gets or sets the value of the FormLayoutUid property associated with the UniqueIdentifier column FormLayoutUid.
        /// </summary>
        public virtual System.Guid FormLayoutUid
        {
            get
            {
                return 
                          
                          GetRowValue<System.Guid>("FormLayoutUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("FormLayoutUid", value, true);
            }
        }

        /// <summary>
        ///  Gets or sets the value of the ProcedureUid property associated with the UniqueIdentifier column ProcedureUid.
        /// </summary>
        public virtual System.Guid ProcedureUid
        {
            get
            {
                return 
                          
                          GetRowValue<System.Guid>("ProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProcedureUid", value, true);
            }
        }

        /// <summary>
        ///  Gets or sets the value of the LastModifiedByUid property associated with the UniqueIdentifier column LastModifiedByUid.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return 
                          
                          GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        ///  Gets or sets the value of the LastModifiedDate property associated with the DateTime column LastModifiedDate.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The column holds UTC. The getter returns local time, so a stored 15:00 UTC reads
                // as 10:00 on a machine at UTC-5.
                DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unchanged, because converting it could shift
                // it outside the valid range.
                return d == DateTime.MinValue ? d : d.ToLocalTime();
            }
            set
            {
                // The value goes through Convert.ChangeType, so a DateTime of any Kind is
                // accepted.
                DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Local input is stored as UTC. MinValue is again left as is.
                SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
            }
        }

        /// <summary>
        ///  Gets or sets the value of the UserDefined property associated with the Short column UserDefined.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get
            {
                return 
                          
                          GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

        #endregion

        #region Relation properties

        #region FormLayout

        /// <summary>
        /// Gets the FormLayout object related to this object using the foreign key column FormLayoutUid.
        /// There must be an existing relationship before using this property.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListFormLayout FormLayout
        {
            get
            {
                // Only the key read is taken under the read lock. The related object is resolved
                // after the lock is released.
                object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["FormLayoutUid"]);
                // A DBNull foreign key gives null instead of a lookup.
                return key == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.ListFormLayout)GetRelatedObject("ListFormLayout", key);
            }
            set
            {
                SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
            }
        }

        /// <summary>
        /// Gets the FormLayout object related to this object using the foreign key column FormLayoutUid.
        /// This automatically sets up the relationship if there isn't one.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListFormLayout FormLayoutPreferred
        {
            get
            {
                // Unlike FormLayout, this loads the layout through the context with
                // PreferDatabase, inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                        object key = Row["FormLayoutUid"];
                        return key == DBNull.Value ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListFormLayout>(key, Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
            }
        }

        #endregion

        #region Procedure

        /// <summary>
        /// Gets the Procedure object related to this object using the foreign key column ProcedureUid.
        /// There must be an existing relationship before using this property.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListProcedure Procedure
        {
            get
            {
                // Same pattern as FormLayout: read the key under the lock, then resolve it outside
                // the lock.
                object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ProcedureUid"]);
                return key == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.ListProcedure)GetRelatedObject("ListProcedure", key);
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }

        /// <summary>
        /// Gets the Procedure object related to this object using the foreign key column ProcedureUid.
        /// This automatically sets up the relationship if there isn't one.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListProcedure ProcedurePreferred
        {
            get
            {
                // Loads through the context with PreferDatabase while holding the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                        object key = Row["ProcedureUid"];
                        return key == DBNull.Value ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListProcedure>(key, Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }

        #endregion


        #endregion

        #region EntityObject Members

        /// <summary>
        /// Overrides the base implementation. 
        /// Returns true if the property is a DBNull value.
        /// </summary>
        /// <param name="propName">Name of the property to test.</param>
        /// <returns>True if DBNull</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock, so every check sees one consistent row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                    switch (propName)
                    {
                        case "RelFormLayoutProcedureUid":
                            return Row["RelFormLayoutProcedureUid"] == DBNull.Value;
                        case "FormLayoutUid":
                            return Row["FormLayoutUid"] == DBNull.Value;
                        case "ProcedureUid":
                            return Row["ProcedureUid"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                        case "UserDefined":
                            return Row["UserDefined"] == DBNull.Value;
                        default:
                            // Names that are not columns, including relation names, report false
                            // instead of throwing.
                            return false;
                    }
            });
        }

        /// <summary>
        /// Overrides the base implementation. 
        /// Indicates that the row has all the required information for updating purposes.
        /// </summary>
        /// <returns>True if complete</returns>
        public override bool IsComplete
        {
            // LastModifiedDate and LastModifiedByUid are not checked, so a row can be complete
            // without them. The row is read here without taking the lock.
            get
            {
                if (Row["RelFormLayoutProcedureUid"] == DBNull.Value) return false;
                if (Row["FormLayoutUid"] == DBNull.Value) return false;
                if (Row["ProcedureUid"] == DBNull.Value) return false;
                if (Row["UserDefined"] == DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// This allows dynamic indexing of the entity object with property names. 
        /// </summary>
        /// <param name="propName">The name of the property being accessed.</param>
        /// <returns>The value of the property or aggregate properties as an object.</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                            case "RelFormLayoutProcedureUid":
                                return RelFormLayoutProcedureUid;
                            case "FormLayoutUid":
                                return FormLayoutUid;
                            case "ProcedureUid":
                                return ProcedureUid;
                            case "LastModifiedByUid":
                                return LastModifiedByUid;
                            case "LastModifiedDate":
                                // Nullable columns return null for DBNull, so callers can tell
                                // "unset" apart from a default value.
                                return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
                            case "UserDefined":
                                return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);

                // Relation names resolve through the FormLayout property, which needs an existing
                // relationship, not through FormLayoutPreferred.
                case "FormLayout":
                    return FormLayout;
                case "Procedure":
                    return Procedure;
            }

            return base.GetProperty(propName);
        }

        /// <summary>
        /// This allows dynamic indexing of the entity object with property names. 
        /// </summary>
        /// <param name="propName">The name of the property being accessed.</param>
        /// <param name="value">The value of the property being set as an object.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelFormLayoutProcedureUid":
                    // A null value becomes Guid.Empty, never DBNull, so IsDBNullValue stays false
                    // after setting null through this method.
                    this.RelFormLayoutProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "FormLayoutUid":
                    this.FormLayoutUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "ProcedureUid":
                    this.ProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // Null clears the column to DBNull directly, bypassing the property setter and
                    // its UTC conversion.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                        break;
                    }
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "UserDefined":
                    // Null clears UserDefined to DBNull, after which IsComplete reports false.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                        break;
                    }
                    // Convert.ChangeType throws OverflowException for numbers outside the Int16
                    // range.
                    this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
    }

    #region Relationship class

    /// <summary>
    /// RelFormLayoutProcedureRelation
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelFormLayoutProcedureRelation : ObjectRelationBase<RelFormLayoutProcedure>
    {
        public RelFormLayoutProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public RelFormLayoutProcedureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        ///  Replaces the related objects with what is stored in the database.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> GetReadOnlyList()
        {
            // Each call builds a new list, so later changes to the relation do not reach lists
            // already returned.
            Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
                
        /// <summary>
        /// Returns a sorted version of the reverse-relation.
        /// </summary>
        /// <param name="propName">Name of property to sort on.</param>
        /// <param name="dir">Direction in which to sort.</param>
        /// <returns>A sorted list of related objects.</returns>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure>();
            // Sorting is done on the copy. The relation's own order is left unchanged.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a reverse-relation sorted by one or more property names.
        /// </summary>
        /// <param name="propertyNames">Array of property names to sort on.</param>
        /// <param name="dir">Direction in which to sort.</param>
        /// <returns>A sorted list of related objects.</returns>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Return the related properties sorted by a comparer.
        /// </summary>
        /// <param name="comparer">Comparer to sort by</param>
        /// <returns>A sorted list of related objects.</returns>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.RelFormLayoutProcedure>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Performs a dynamic query on the related objects.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns>An entity object list of related objects which fit the query criteria</returns>
        public IEntityObjectList<RelFormLayoutProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a list typed for RelFormLayoutProcedure.
            return (IEntityObjectList<RelFormLayoutProcedure>) base.Find(qualifierFormat, parameters);
        }
    }

    #endregion

    #region Factory class

    /// <summary>
    /// RelFormLayoutProcedureFactory
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelFormLayoutProcedureFactory : ObjectFactoryTable<RelFormLayoutProcedure> 
    {
        public RelFormLayoutProcedureFactory(ObjectContext context) : base(context) { }

        #region Object Creation Methods
        /// <summary>
        /// Creates a RelFormLayoutProcedure object and a corresponding underlying row.
        /// This also adds the object and row to the collections.
        /// </summary>
        /// <returns>The new RelFormLayoutProcedure object.</returns>
        public RelFormLayoutProcedure CreateObject(System.Guid pkvalue)
        {
            // The key goes in a one-element array, matching the single primary-key column.
            return CreateObject(new object[] { pkvalue });
        }


        /// <summary>
        ///  Creates a RelFormLayoutProcedure object representing the RelFormLayoutProcedure object from the database corresponding to the supplied parameters.
        /// </summary>
        /// <param name="arg0">Unique Identifier</param>
        /// <returns>The newly replaced object</returns>
        public RelFormLayoutProcedure ReplaceObject(System.Guid arg0)
        {
            // This reloads the object from the database, replacing the copy held in the context.
            return ReloadObject(new object[] { arg0});
        }


        /// <summary>
        ///  Finds an RelFormLayoutProcedure object based on the supplied parameters, or returns null if the object is not found.
        /// </summary>
        /// <param name="arg0">Unique Identifier</param>
        /// <returns>The RelFormLayoutProcedure object found.</returns>
        public RelFormLayoutProcedure FindObject(System.Guid arg0)
        {
            // Returns null when no row has this key.
            return base.FindObject(new object[] {arg0});
        }


        /// <summary>
        /// Creates a list of RelFormLayoutProcedure objects which meet a   
        /// specific database table qualification.  If no Qualifier  
        /// is provided, it creates a list of all the RelFormLayoutProcedure objects   
        /// available in the database.
        /// </summary>
        /// <param name="q">Qualifier object</param>
        /// <returns>A list of RelFormLayoutProcedure objects.</returns>
        public IEntityObjectList<RelFormLayoutProcedure> Find(Qualifier q)
        {
            return base.Find(q);
        }


        /// <summary>
        /// Creates a list of RelFormLayoutProcedure objects which meet a   
        /// specific database table qualification.  If no Qualifier  
        /// is provided, it creates a list of all the RelFormLayoutProcedure objects   
        /// available in the database.
        /// </summary>
        /// <returns>A list of RelFormLayoutProcedure objects.</returns>
        public IEntityObjectList<RelFormLayoutProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier before the query
            // runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        #endregion

        #region Dynamic Query Methods
        /// <summary>
        /// Dynamic query which fetchs a list of RelFormLayoutProcedure objects.
        /// </summary>
        /// <returns>Returns a list of RelFormLayoutProcedure objects</returns>
        public IEntityObjectList<RelFormLayoutProcedure> FetchEntityList(string sSPName, params object[] args)
        {
            // The named stored procedure must return rows of this table, or the cast fails.
            return (IEntityObjectList<RelFormLayoutProcedure>)FindStoredProcedure(sSPName, args);
        }

        #endregion

        #region More Queries


        //----- FindAll
        /// <summary>
        /// Fetches a list of all RelFormLayoutProcedure objects.
        /// </summary>
        /// <returns>An entity object list of RelFormLayoutProcedure objects</returns>
        public IEntityObjectList<RelFormLayoutProcedure> FindAllObjects()
        {
            return (IEntityObjectList<RelFormLayoutProcedure>)base.FindAllObjects();
        }

        /// <summary>
        /// Replaces the content of the entity list with objects fetched from the database from a dynamic SP query.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns>An entity list of new objects that contain no user information</returns>
        public IEntityObjectList<RelFormLayoutProcedure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes to the context directly, not through the factory base, and it replaces the
            // list's content with freshly fetched objects.
            return (IEntityObjectList<RelFormLayoutProcedure>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Creates a list of RelFormLayoutProcedure objects which meet a   
        /// specific database table qualification.  This also restricts the number of rows starting from top.
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns>A list of RelFormLayoutProcedure objects.</returns>
        public IEntityObjectList<RelFormLayoutProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps the rows returned, counting from the top of the result.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelFormLayoutProcedure>)base.FindWithLimit(limit, q);
        }

        #endregion
    }

    #endregion
}
