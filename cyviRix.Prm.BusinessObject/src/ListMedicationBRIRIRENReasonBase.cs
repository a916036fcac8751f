using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated base for the ListMedicationBRIRIRENReason entity: it sets defaults on creation, wires
    /// up relations and gives null-aware access to the row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMedicationBRIRIRENReasonBase : EntityObject<ListMedicationBRIRIRENReason>
    {
        private readonly MedicationSIGRelation _MedicationSIGMedicationBRIRIRENReason;

        public ListMedicationBRIRIRENReasonBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows and only where the caller left a
            // column DBNull, so key values passed to CreateObject are kept. The write lock is on
            // the table name, so it serialises with other rows of the same table.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["MedicationBRIRIRENReasonUid"] == DBNull.Value)
                    {
                        Row["MedicationBRIRIRENReasonUid"] = System.Guid.NewGuid();
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The value is stored in UTC. The LastModifiedDate getter converts it to
                        // local time.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        Row["UserDefined"] = 1;
                    }
                });
            }
            // The relation object is built after the defaults are set, so it sees the final key.
            // The name must match the relation info in the entity map, or GetRelationInfo will not
            // find it.
            _MedicationSIGMedicationBRIRIRENReason = new MedicationSIGRelation(this, "MedicationSIGMedicationBRIRIRENReason", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<MedicationSIG>("MedicationSIGMedicationBRIRIRENReason", EntityMap.GetRelationInfo("MedicationSIGMedicationBRIRIRENReason"), _MedicationSIGMedicationBRIRIRENReason);
			// Description has no relation object of its own. It is resolved on demand from
			// DescriptionUid by the Description property.
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
        }

        /// <summary>Gets or Sets the MedicationBRIRIRENReasonUid column value.</summary>
        public virtual System.Guid MedicationBRIRIRENReasonUid
        {
            // The second argument to GetRowValue is true for the columns IsComplete requires and
            // false for optional ones. Optional Guid columns such as DescriptionUid and
            // LastModifiedByUid are among the false ones.
            get { return GetRowValue<System.Guid>("MedicationBRIRIRENReasonUid", false); }
            set { SetRowValue<System.Guid>("MedicationBRIRIRENReasonUid", value, true); }
        }

        /// <summary>
        /// Gets or Sets the ExternalID column value.
        /// </summary>
        public virtual string ExternalID
        {
            get   { return GetRowValue<string>("ExternalID", false); }
            set   { SetRowValue<string>("ExternalID", value, false); }
        }

        /// <summary>
        /// Gets or sets the Inactive column value.
        /// Do not use this property in any data binding.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get   { return GetRowValue<System.Boolean>("Inactive", true); }
            set   { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// Gets or Sets the Name column value.
        /// Do not use this property in any data binding.
        /// </summary>
        public virtual string Name
        {
            get   { return GetRowValue<string>("Name", true); }
            set   { SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        /// Gets or Sets the Notes column value.
        /// </summary>
        public virtual string Notes
        {
            get   { return GetRowValue<string>("Notes", false); }
            set   { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Gets or Sets the SnomedConceptID column value.
        /// </summary>
        public virtual string SnomedConceptID
        {
            get   { return GetRowValue<string>("SnomedConceptID", false); }
            set   { SetRowValue<string>("SnomedConceptID", value, false); }
        }
        
        /// <summary>
        /// Gets or Sets the DescriptionUid column value.
        /// </summary>
        public virtual System.Guid DescriptionUid
        {
            get   { return GetRowValue<System.Guid>("DescriptionUid", false); }
            set   { SetRowValue<System.Guid>("DescriptionUid", value, false); }
        }
        
        /// <summary>
        /// Gets or Sets the LastModifiedByUid column value.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get   { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set   { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Gets or Sets the LastModifiedDate column value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime lastModifiedDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is passed through unconverted because ToLocalTime on it could shift it
                // below the range, or give a misleading date. The same applies to ToUniversalTime
                // in the setter.
                return (lastModifiedDate == DateTime.MinValue) ? lastModifiedDate : lastModifiedDate.ToLocalTime();
            }
            set
            {
                // ChangeType on a value that is already a DateTime returns the same value. It
                // stays here for symmetry with SetProperty.
                DateTime newVal = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (newVal == DateTime.MinValue) ? newVal : newVal.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Gets or Sets the UserDefined column value.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get   { return GetRowValue<System.Int16>("UserDefined", true); }
            set   { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets or sets the MasterSnomedDescription object by performing a find relationship on DescriptionUid to DescriptionUid
        /// </summary>
        public virtual MasterSnomedDescription Description
        {
            get {
                // Only the key read happens under the read lock. The related lookup runs after the
                // lock is released.
                object descriptionUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["DescriptionUid"];
                });
                // A DBNull key gives null, not a lookup. This getter goes through the relation
                // cache, while DescriptionPreferred loads from the table.
                return (descriptionUid != DBNull.Value) ? (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", descriptionUid) : null;
            }
            set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
        }

        /// <summary>
        /// Gets or sets the MasterSnomedDescription object by performing a find by primary key on DescriptionUid
        /// </summary>
        public virtual MasterSnomedDescription DescriptionPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object descriptionUid = Row["DescriptionUid"];
                    // ReadAll lets the context load the description from the database when it is
                    // not already in memory. The whole lookup runs inside the read lock.
                    return (descriptionUid != DBNull.Value) ? Context.GetObjectFromTable<MasterSnomedDescription>(descriptionUid, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
        }

        /// <summary>
        /// Gets the relation to the object list.
        /// </summary>
        public MedicationSIGRelation MedicationSIGMedicationBRIRIRENReason
        {
            get { return _MedicationSIGMedicationBRIRIRENReason; }
        }

        /// <summary>
        /// Unknown property names report false, meaning "not null", rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "MedicationBRIRIRENReasonUid": return this.Row["MedicationBRIRIRENReasonUid"] == DBNull.Value;
                    case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return this.Row["Inactive"] == DBNull.Value;
                    case "Name": return this.Row["Name"] == DBNull.Value;
                    case "Notes": return this.Row["Notes"] == DBNull.Value;
                    case "SnomedConceptID": return this.Row["SnomedConceptID"] == DBNull.Value;
                    case "DescriptionUid": return this.Row["DescriptionUid"] == DBNull.Value;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Gets a value indicating whether all required fields have a value
        /// </summary>
        public override bool IsComplete
        {
            // LastModifiedDate is not checked, even though the map marks it required, because the
            // constructor fills it on creation.
            get
            {
                // Unlike IsDBNullValue, these row reads are taken without the entity lock.
                return
                    this.Row["MedicationBRIRIRENReasonUid"] != DBNull.Value &&
                    this.Row["Inactive"] != DBNull.Value &&
                    this.Row["Name"] != DBNull.Value &&
                    this.Row["UserDefined"] != DBNull.Value &&
                    true;
            }
        }
        
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid properties return Guid.Empty-like values straight from the row helper, not
                // null. The string, bool, date and number properties return null when the column
                // is DBNull.
                case "MedicationBRIRIRENReasonUid": return MedicationBRIRIRENReasonUid;
                case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : (object) ExternalID;
                case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive;
                case "Name": return (Row["Name"] == DBNull.Value) ? null : (object) Name;
                case "Notes": return (Row["Notes"] == DBNull.Value) ? null : (object) Notes;
                case "SnomedConceptID": return (Row["SnomedConceptID"] == DBNull.Value) ? null : (object) SnomedConceptID;
                case "DescriptionUid": return DescriptionUid;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
                case "Description": return Description;
                default: return base.GetProperty(propName);
            }
        }
        
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null Guid is written as Guid.Empty, not DBNull. So clearing DescriptionUid
                // this way leaves an empty Guid, which the Description getter will try to look up.
                case "MedicationBRIRIRENReasonUid": MedicationBRIRIRENReasonUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // A null value writes DBNull directly under the write lock and skips the typed
                // setter, whose non-nullable type could not hold null.
                case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; }); } else {ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));} break;
                case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; }); } else {Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));} break;
                case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; }); } else {Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));} break;
                case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; }); } else {Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));} break;
                case "SnomedConceptID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SnomedConceptID"] = System.DBNull.Value; }); } else {SnomedConceptID = (System.String)System.Convert.ChangeType(value, typeof(System.String));} break;
                case "DescriptionUid": DescriptionUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); } else {LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));} break;
                // ChangeType to Int16 throws OverflowException for values outside -32768 to 32767.
                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; }); } else {UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));} break;
                default: base.SetProperty(propName, value); break;
            }

        }
    }
    
    [ExcludeFromCodeCoverage]
    public class ListMedicationBRIRIRENReasonRelation : ObjectRelationBase<ListMedicationBRIRIRENReason>
    {

        public ListMedicationBRIRIRENReasonRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public ListMedicationBRIRIRENReasonRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }


        /// <summary>
        /// Return a read-only, non-expanding EntityObjectList of the objects in this relation.
        /// </summary>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> GetReadOnlyList()
        {
            // The list is filled from the relation and then frozen, so later changes to the
            // relation do not show up in it.
            Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationBRIRIRENReason>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns an expanding Entity object list sorted by the property name with the given direction where ListMedicationBRIRIRENReason.MedicationBRIRIRENReasonUid=aListMedicationBRIRIRENReason.MedicationBRIRIRENReasonUid.
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="dir"></param>
        /// <returns>Sorted Entity object list.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationBRIRIRENReason>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns an expanding Entity object list sorted by the array of property names with the given direction where ListMedicationBRIRIRENReason.MedicationBRIRIRENReasonUid=aListMedicationBRIRIRENReason.MedicationBRIRIRENReasonUid.
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="dir"></param>
        /// <returns>Sorted Entity object list.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationBRIRIRENReason>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns an expanding Entity object list sorted by the property name with the given direction where ListMedicationBRIRIRENReason.MedicationBRIRIRENReasonUid=aListMedicationBRIRIRENReason.MedicationBRIRIRENReasonUid.
        /// </summary>
        /// <param name="comparer"></param>
        /// <returns>Sorted Entity object list.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationBRIRIRENReason>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Finds objects with a certain value in this relation.
        /// Note: Curly brackets {} are reserved for qualifier format.
        /// Use square brackets [] instead in SqlExpression where needed.
        /// </summary>
        ///<param name="qualifierFormat">e.g. S_ID = {0} AND S_Name = {1}</param>
        ///<param name="parameters">Provide an object each for {0}, {1}, etc. in the qualifier format</param>
        ///<returns>The objects found in a list limited by the find limit.</returns>
        public new Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> Find(string qualifierFormat, params object[] parameters) { return (Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason>)base.Find(qualifierFormat, parameters); }

        
    }

    /// <summary>
    /// Represents and maintains ListMedicationBRIRIRENReason objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMedicationBRIRIRENReasonFactory : ObjectFactoryTable<ListMedicationBRIRIRENReason>
    {
        /// <summary>
        /// Default constructur for ListMedicationBRIRIRENReasonFactory
        /// </summary>
        /// <param name="context">ObjectContext this factory uses.</param>
        public ListMedicationBRIRIRENReasonFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        // Create Methods

        /// <summary>
        /// Create a new ListMedicationBRIRIRENReason with the pkValues given
        /// </summary>
        /// <param name="pkvalue">The pk value.</param>
        /// <returns>A newly created object.</returns>
        public ListMedicationBRIRIRENReason CreateObject(System.Guid pkvalue)
        {
            // The key array must hold exactly one Guid, in PrimaryKeyColumns order.
            return base.CreateObject(new object[]{pkvalue});
        }

        // Find Methods

        /// <summary>
        /// Reloads an object from the database or adds the object if it doesn't exist.
        /// </summary>
        /// <param name="arg0">Column MedicationBRIRIRENReasonUid is of type UNIQUEIDENTIFIER</param>
        /// <returns>A read-only ListMedicationBRIRIRENReason.</returns>
        public ListMedicationBRIRIRENReason ReplaceObject(System.Guid arg0)
        {
           // This returns the reloaded object whether it came from the database or was newly
           // added.
           return base.ReloadObject(new object[]{arg0});
        }

        /// <summary>
        /// Checks if an object with the key given exists in the ListMedicationBRIRIRENReason table.
        /// </summary>
        /// <param name="arg0">Column MedicationBRIRIRENReasonUid is of type UNIQUEIDENTIFIER</param>
        /// <returns>The ListMedicationBRIRIRENReason if it exists, otherwise null.</returns>
        public ListMedicationBRIRIRENReason FindObject(System.Guid arg0)
        {
           return base.FindObject(new object[]{arg0});
        }

        /// <summary>
        /// Find objects using a qualifier.
        /// </summary>
        /// <param name="q">Look at Qualifier definition for more help.</param>
        /// <returns>The objects found in a list limited by the find limit.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Find objects using a simple string.  Use curly brackets to indicate parameters.
        /// Example, MyCol = {0} AND YourCol = {1}.
        /// Note: Curly brackets {} are reserved for qualifier format.
        /// Use square brackets [] instead in SqlExpression where needed.
        /// </summary>
        /// <param name="qualifierFormat">Example, MyCol = {0} AND YourCol = {1}</param>
        /// <param name="parameters">Objects to be placed in curly brackets</param>
        /// <returns>The objects found in a list limited by the find limit.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> Find(string qualifierFormat, params object[] parameters)
        {
            // The placeholders {0}, {1} are bound as parameters by Qualifier.Format, not spliced
            // into the text.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Calls a stored procedure given the arguments and returns the result.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">Object array containing 0 or more arguments.</param>
        /// <returns>Object array as result from stored procedure.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure must return rows shaped like this table, or the cast and mapping will
            // fail.
            return (Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all objects in the ListMedicationBRIRIRENReason table.
        /// </summary>
        /// <returns>The objects found in a list limited by the find limit.</returns>
        public new Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason>)base.FindAllObjects();
        }

        /// <summary>
        /// Calls a stored procedure given the arguments and returns the result.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">Object array containing 0 or more arguments.</param>
        /// <returns>Object array as result from stored procedure after ObjectContext performs a ReplaceEntityList.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The result goes through the context's ReplaceEntityList, so rows already in memory
            // are replaced by the fetched values.
            return (Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Find objects using a simple string with a limit.
        /// Use curly brackets to indicate parameters.
        /// Example, MyCol = {0} AND YourCol = {1}
        /// Note: Curly brackets {} are reserved for qualifier format.
        /// Use square brackets [] instead in SqlExpression where needed.
        /// </summary>
        /// <param name="limit">The number of objects being returned.</param>
        /// <param name="qualifierFormat">Example, MyCol = {0} AND YourCol = {1}</param>
        /// <param name="parameters">Objects to be placed in curly brackets</param>
        /// <returns>The objects found in a list limited by the limit given.</returns>
        public Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit replaces the default find limit that Find applies.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListMedicationBRIRIRENReason>)base.FindWithLimit(limit, q);
        }

    }
}
