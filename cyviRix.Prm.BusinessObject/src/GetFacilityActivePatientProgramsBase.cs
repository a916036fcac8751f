/*
 * Wraps one DataRow of a facility-level active patient programs view as a read-only entity,
 * together with a relation wrapper for lists of them and a factory that finds them. Each typed
 * property reads its column through GetRowValue and has no setter. GetProperty maps names onto
 * those properties and turns DBNull into null for most columns. IsDBNullValue checks columns under
 * the context's read lock, while IsComplete and GetProperty read Row directly. The relation class
 * copies its objects into fresh lists from the context's entity map factory, and the factory turns
 * keys, qualifiers or stored procedure names into typed results by delegating to its base class
 * and casting the result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Visual Studio Code Object Template
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GetFacilityActivePatientProgramsBase : Neo.Framework.EntityObject<GetFacilityActivePatientPrograms>
    {

        /// <summary>
        /// The row and context go to the base entity, which supplies the Row, Context and
        /// GetRowValue members used below.
        /// </summary>
        public GetFacilityActivePatientProgramsBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }

        // DB Property PatientProgramUid:DB Column PatientProgramUid

        public virtual Guid PatientProgramUid
        {
            get
            {
                // Every property has only a getter, so values come from the row as loaded and this
                // class offers no way to change them.
                return GetRowValue<Guid>("PatientProgramUid", false);
            }
        }

        // DB Property ExternalID:DB Column ExternalID

        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
        }

        // DB Property Name:DB Column Name

        public virtual String Name
        {
            get
            {
                // Name, Inactive, UserDefined, LastModifiedDate and Color pass true as the second
                // GetRowValue argument, and the others pass false; these five are the map's
                // required columns apart from the key.
                return GetRowValue<String>("Name", true);
            }
        }

        // DB Property Notes:DB Column Notes

        public virtual String Notes
        {
            get
            {
                return GetRowValue<String>("Notes", false);
            }
        }

        // DB Property ToolbarText:DB Column ToolbarText

        public virtual String ToolbarText
        {
            get
            {
                return GetRowValue<String>("ToolbarText", false);
            }
        }

        // DB Property Inactive:DB Column Inactive

        public virtual Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
        }

        // DB Property UserDefined:DB Column UserDefined

        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
        }

        // DB Property LastModifiedByUid:DB Column LastModifiedByUid

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
        }

        // DB Property LastModifiedDate:DB Column LastModifiedDate

        public virtual DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is returned unchanged so callers can still recognise it. Any
                // other value goes through ToLocalTime, which treats a Utc or Unspecified value as
                // UTC, so 12:00 read at UTC+2 comes back as 14:00.
                DateTime dateTime = GetRowValue<DateTime>("LastModifiedDate", true);
                if (!(dateTime == DateTime.MinValue)) return dateTime.ToLocalTime();
                return dateTime;
            }
        }

        // DB Property Color:DB Column Color

        public virtual Int32 Color
        {
            get
            {
                return GetRowValue<Int32>("Color", true);
            }
        }

        // Begin DateTime Properties

        public virtual Neo.Core.NeoDate RPPEffectiveDate
        {
            get
            {
                // GetRowValue is asked for a NeoDate here, although the map's DataTable column for
                // this date is typed DateTime.
                return GetRowValue<Neo.Core.NeoDate>("RPPEffectiveDate", false);
            }
        }

        public virtual Neo.Core.NeoDate RPPExpirationDate
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>("RPPExpirationDate", false);
            }
        }
        /// <summary>
        /// Runs the switch inside PerformUsingReadLock on the context's entity lock, passing emap's
        /// table name, and returns the lambda's result.
        /// </summary>
        public override bool IsDBNullValue(string propName) { return
EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, ()=>
                    { switch(propName)
{
            case "PatientProgramUid":
                // Each case compares the raw row value with DBNull.Value by reference, which works
                // because DBNull has a single instance.
                return Row["PatientProgramUid"] == System.DBNull.Value;
            case "ExternalID":
                return Row["ExternalID"] == System.DBNull.Value;
            case "Name":
                return Row["Name"] == System.DBNull.Value;
            case "Notes":
                return Row["Notes"] == System.DBNull.Value;
            case "ToolbarText":
                return Row["ToolbarText"] == System.DBNull.Value;
            case "Inactive":
                return Row["Inactive"] == System.DBNull.Value;
            case "UserDefined":
                return Row["UserDefined"] == System.DBNull.Value;
            case "LastModifiedByUid":
                return Row["LastModifiedByUid"] == System.DBNull.Value;
            case "LastModifiedDate":
                return Row["LastModifiedDate"] == System.DBNull.Value;
            case "Color":
                return Row["Color"] == System.DBNull.Value;
                    case "RPPEffectiveDate":
                return Row["RPPEffectiveDate"] == System.DBNull.Value;
            case "RPPExpirationDate":
                return Row["RPPExpirationDate"] == System.DBNull.Value;
            // An unknown property name reports false rather than throwing.
            default:
                return false;
            } });
        }

        public override bool IsComplete
        {
            get
            {
                // The entity counts as complete only when PatientProgramUid, Name, Inactive,
                // UserDefined and Color all hold non-DBNull values.
                return !(Row["PatientProgramUid"] == System.DBNull.Value ||
                    Row["Name"] == System.DBNull.Value ||
                    Row["Inactive"] == System.DBNull.Value ||
                    Row["UserDefined"] == System.DBNull.Value ||
                    Row["Color"] == System.DBNull.Value);
            }
        }

        /// <summary>
        /// Boxes the typed value for name-based access, returning null for columns that hold
        /// DBNull.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
            // PatientProgramUid and LastModifiedByUid skip the DBNull check and go straight to
            // their typed getters.
            case "PatientProgramUid":
                return this.PatientProgramUid;
            case "ExternalID":
                if (Row["ExternalID"] == System.DBNull.Value)
                    return null;
                return this.ExternalID;
            case "Name":
                if (Row["Name"] == System.DBNull.Value)
                    return null;
                return this.Name;
            case "Notes":
                if (Row["Notes"] == System.DBNull.Value)
                    return null;
                return this.Notes;
            case "ToolbarText":
                if (Row["ToolbarText"] == System.DBNull.Value)
                    return null;
                return this.ToolbarText;
            case "Inactive":
                if (Row["Inactive"] == System.DBNull.Value)
                    return null;
                return this.Inactive;
            case "UserDefined":
                if (Row["UserDefined"] == System.DBNull.Value)
                    return null;
                return this.UserDefined;
            case "LastModifiedByUid":
                return this.LastModifiedByUid;
            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == System.DBNull.Value)
                    return null;
                // Returns the local-time value produced by the LastModifiedDate getter, not the
                // raw stored value.
                return this.LastModifiedDate;
            case "Color":
                if (Row["Color"] == System.DBNull.Value)
                    return null;
                return this.Color;
            case "RPPEffectiveDate":
                if (Row["RPPEffectiveDate"] == System.DBNull.Value)
                    return null;
                return this.RPPEffectiveDate;
            case "RPPExpirationDate":
                if (Row["RPPExpirationDate"] == System.DBNull.Value)
                    return null;
                return this.RPPExpirationDate;
            }
            // Names not handled here are passed on to the base entity.
            return base.GetProperty(propName);
        }
    }

    // Visual Studio Code Relation Template

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GetFacilityActivePatientProgramsRelation : Neo.Framework.ObjectRelationBase<GetFacilityActivePatientPrograms>
    {

        #region Constructors

        /// <summary>
        /// Hands the owning entity and the relation name to ObjectRelationBase; the second overload
        /// also passes the update and delete Rule values.
        /// </summary>
        public GetFacilityActivePatientProgramsRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public GetFacilityActivePatientProgramsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Each call builds a new list through the context's EntityMapFactory, copies the
        /// relation's objects into it and then makes it read-only.
        /// </summary>
        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActivePatientPrograms>();
            CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Copies the objects into a new list and sorts it by one property in the given direction;
        /// the overloads below sort by several property names or with a caller's comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActivePatientPrograms>();
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActivePatientPrograms>();
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<GetFacilityActivePatientPrograms>();
            CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> Find(string qualifierFormat, params object[] parameters)
        {
            // Forwards the format and parameters to the base Find and casts the result; a list of
            // another type would raise InvalidCastException.
            return (Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }

    // Visual Studio Code Object Factory Template

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GetFacilityActivePatientProgramsFactory : Neo.Framework.ObjectFactoryUDFView<GetFacilityActivePatientPrograms>
    {

        /// <summary>
        /// Passes the context to the base UDF-view factory, which supplies ReloadObject,
        /// FindObject, FindStoredProcedure and FindAllObjects.
        /// </summary>
        public GetFacilityActivePatientProgramsFactory(Neo.Core.ObjectContext context) : base (context)
        {
        }

        public GetFacilityActivePatientPrograms ReplaceObject(object[] eMapArgs, Guid arg0)
        {
            // Wraps the Guid in a one-element array to match the single key column and passes
            // eMapArgs through unchanged.
            return base.ReloadObject(eMapArgs, new object[] { arg0 });
        }

        public GetFacilityActivePatientPrograms FindObject(Guid arg0)
        {
            // Uses the same one-element key array as ReplaceObject; a null result from the base
            // passes through the cast as null.
            return (GetFacilityActivePatientPrograms)base.FindObject(new object[] { arg0 });
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms>)base.Find(q);
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> Find(string qualifierFormat, params object[] parameters)
        {
            // Formats the string into a Qualifier first and then calls Find(Qualifier), so both
            // overloads share one query path.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms>)Find(q);
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args and casts the list it returns.
            return (Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms>)FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context.ReplaceEntityList rather than the factory base, passing the
            // procedure name and arguments unchanged.
            return (Neo.Core.IEntityObjectList<GetFacilityActivePatientPrograms>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
