/*
 * Gives getter-only typed access to rows of the ViewFindContinuityOfCareDocumentType view: a uid,
 * name, internal name, last-modified details, a user-defined flag and an inactive flag. The entity
 * class reads each value from its DataRow and uses the context's read lock keyed by the map's
 * table name for DBNull checks. LastModifiedDate is converted to local time on read. The relation
 * and factory classes narrow the framework's generic list, sort, find and stored-procedure calls
 * to this entity type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity over one row of the view, with typed getters plus name-based GetProperty and
    /// IsDBNullValue for generic framework code.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindContinuityOfCareDocumentTypeBase : EntityObject<ViewFindContinuityOfCareDocumentType>
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////
        // constructors
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public ViewFindContinuityOfCareDocumentTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool created = IsCreated; }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // methods
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public virtual Guid ViewUid { get { return GetRowValue<Guid>("ViewUid", false); } }
        public virtual String Name { get { return GetRowValue<String>("Name", true); } }
        public virtual String InternalName { get { return GetRowValue<String>("InternalName", true); } }
        public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } }
        /// <summary>
        /// ToLocalTime treats a value of unspecified kind as UTC, so a stored 14:00 reads as 09:00
        /// on a UTC-5 machine. DateTime.MinValue is returned unchanged to keep the empty sentinel
        /// recognizable.
        /// </summary>
        public virtual DateTime LastModifiedDate { get { DateTime val = GetRowValue<DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); } }
        /// <summary>
        /// Exposed as Int16, not bool, so callers compare it numerically.
        /// </summary>
        public virtual Int16 UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } }
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", false); } }
        /// <summary>
        /// Tells an absent Inactive value apart from false. It checks the raw cell for DBNull under
        /// the table's read lock, gives null in that case, and otherwise gives the Inactive
        /// getter's value.
        /// </summary>
        public virtual bool? InactiveNull { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row[@"Inactive"]; return val == DBNull.Value ? default(bool?) : (bool?)Inactive; }); } }

        /// <summary>
        /// An unknown property name yields false rather than an error.
        /// </summary>
        public override bool IsDBNullValue(string propName) { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return propName == "ViewUid" ? Row["ViewUid"] == DBNull.Value : propName == "Name" ? Row["Name"] == DBNull.Value : propName == "InternalName" ? Row["InternalName"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : propName == "Inactive" ? Row["Inactive"] == DBNull.Value : false; }); }
        /// <summary>
        /// Requires ViewUid, Name, InternalName and UserDefined to be non-null. LastModifiedByUid,
        /// LastModifiedDate and Inactive may be null.
        /// </summary>
        public override bool IsComplete { get { return Row["ViewUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["InternalName"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; } }
        /// <summary>
        /// ViewUid and LastModifiedByUid are boxed from their getters with no DBNull check. The
        /// other properties give null for DBNull, and unknown names go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) { return propName == "ViewUid" ? (object) ViewUid : propName == "Name" ? Row["Name"] == DBNull.Value ? null : (object) Name : propName == "InternalName" ? Row["InternalName"] == DBNull.Value ? null : (object) InternalName : propName == "LastModifiedByUid" ? (object) LastModifiedByUid : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined : propName == "Inactive" ? Row["Inactive"] == DBNull.Value ? null : (object) Inactive : base.GetProperty(propName); }
    }

    /// <summary>
    /// Typed wrapper over a relation targeting this view. Its list methods fill a fresh typed list
    /// made by the context's entity map factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindContinuityOfCareDocumentTypeRelation : ObjectRelationBase<ViewFindContinuityOfCareDocumentType>
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////
        // constructors
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public ViewFindContinuityOfCareDocumentTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete rules through to the base relation.
        /// </summary>
        public ViewFindContinuityOfCareDocumentTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // methods
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> GetReadOnlyList()
        {
            // A new list per call keeps each caller's read-only copy separate.
            IEntityObjectList<ViewFindContinuityOfCareDocumentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindContinuityOfCareDocumentType>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts on one named property in the given direction.
        /// </summary>
        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindContinuityOfCareDocumentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindContinuityOfCareDocumentType>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Orders by several property names in turn, all in one direction.
        /// </summary>
        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindContinuityOfCareDocumentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindContinuityOfCareDocumentType>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Order is decided by the caller's comparer.
        /// </summary>
        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindContinuityOfCareDocumentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindContinuityOfCareDocumentType>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the base result to this entity's list type.
            return (IEntityObjectList<ViewFindContinuityOfCareDocumentType>) base.Find(qualifierFormat, parameters);
        }

    }

    /// <summary>
    /// Fetch entry points for the view, returning this entity type instead of the generic base
    /// types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindContinuityOfCareDocumentTypeFactory : ObjectFactoryView<ViewFindContinuityOfCareDocumentType>
    {
        public ViewFindContinuityOfCareDocumentTypeFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Calls ReloadObject, not FindObject, with the Guid key.
        /// </summary>
        public ViewFindContinuityOfCareDocumentType ReplaceObject(Guid arg0) { return ReloadObject(arg0); }

        public new ViewFindContinuityOfCareDocumentType FindObject(Guid arg0) { return base.FindObject(arg0); }

        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// Turns the format and parameters into a Qualifier before calling the Qualifier-based
        /// Find.
        /// </summary>
        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> Find(string qualifierFormat, params object[] parameters) { return base.Find(Qualifier.Format(qualifierFormat, parameters)); }
        /// <summary>
        /// Runs the named stored procedure and casts the rows to this entity's list type.
        /// </summary>
        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewFindContinuityOfCareDocumentType>) base.FindStoredProcedure(sSPName, args); }

        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> FindAllObjects() { return (IEntityObjectList<ViewFindContinuityOfCareDocumentType>) base.FindAllObjects(); }

        /// <summary>
        /// Goes through the Context's ReplaceEntityList rather than a factory base method.
        /// </summary>
        public new IEntityObjectList<ViewFindContinuityOfCareDocumentType> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewFindContinuityOfCareDocumentType>) base.Context.ReplaceEntityList(sSPName, args); }
    }

}
